// Stand-in for the iOS binding toolchain, the Objective-C runtime, UIKit and the native SDK,
// none of which exists off iOS: only the types and members the binding definition uses.
using System;

namespace Foundation
{
	public class NSObject
	{
	}

	public class NSCoder : NSObject
	{
	}

	public class ExportAttribute : Attribute
	{
		public ExportAttribute (string selector, ObjCRuntime.ArgumentSemantic semantic = default)
		{
			Selector = selector;
		}

		public string Selector { get; }
	}

	public class ModelAttribute : Attribute
	{
	}

	public class ProtocolAttribute : Attribute
	{
	}
}

namespace UIKit
{
	public class UIViewController : Foundation.NSObject
	{
	}

	public class UIImage : Foundation.NSObject
	{
	}
}

namespace CoreGraphics
{
}

namespace ObjCRuntime
{
	public enum ArgumentSemantic { Strong, Weak }

	public class BaseTypeAttribute : Attribute
	{
		public BaseTypeAttribute (Type type)
		{
		}
	}

	public class StaticAttribute : Attribute
	{
	}

	public class NullAllowedAttribute : Attribute
	{
	}

	public class AbstractAttribute : Attribute
	{
	}

	public class DesignatedInitializerAttribute : Attribute
	{
	}

	public class ProtocolizeAttribute : Attribute
	{
	}

	public class WrapAttribute : Attribute
	{
		public WrapAttribute (string propertyName)
		{
			PropertyName = propertyName;
		}

		public string PropertyName { get; }
	}
}
