// Stand-in for the iOS binding toolchain, Objective-C runtime, UIKit and native SDK, absent off iOS.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Foundation;

namespace Foundation
{
	/// <summary>
	/// In this stub NSObject has no handle and no members. The Foundation class instead wraps a
	/// native object handle.
	/// </summary>
	public class NSObject
	{
	}

	public class NSCoder : NSObject
	{
	}

	public class ExportAttribute : Attribute
	{
		/// <summary>
		/// This stub drops the semantic argument. The .NET for iOS ExportAttribute keeps it in its
		/// ArgumentSemantic property.
		/// </summary>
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
	public class UIViewController : NSObject
	{
	}

	public class UIImage : NSObject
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
		/// <summary>
		/// This stub ignores the type. The binding generator's BaseTypeAttribute keeps it in its
		/// BaseType property.
		/// </summary>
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

	// Serves every interface of the binding definition by the selectors of its [Export]s.
	public class Runtime : DispatchProxy
	{
		static readonly Dictionary<Type, object> classes = new ();
		static nint handles;

		// The native SDK's own methods, by selector.
		static readonly Dictionary<string, Func<Runtime, MethodInfo, object[], object>> natives = new () {
			["sharedInstance"] = (r, m, a) => r.shared ??= Create (m.ReturnType, typeof (Runtime)),
			["initSDKOpenApi:"] = (r, m, a) => r.values["lcSdkToken"] = a[0],
			["LCSDKHost"] = (r, m, a) => r.HostApi ().Host,
			["LCSDKPort"] = (r, m, a) => (nint) r.HostApi ().Port,
			["initWithCoder:"] = (r, m, a) => r.handle,
		};

		readonly Dictionary<string, object> values = new ();
		readonly IntPtr handle = ++handles;
		object shared;

		public static T Class<T> () => (T) (classes.GetValueOrDefault (typeof (T)) ?? (classes[typeof (T)] = Create (typeof (T), typeof (Runtime))));

		public static T Alloc<T> () => (T) Create (typeof (T), typeof (Runtime));

		public static object Send (object receiver, string selector, params object[] args)
		{
			var method = receiver.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.FirstOrDefault (m => m.GetCustomAttribute<ExportAttribute> ()?.Selector == selector);
			return method.Invoke (receiver, args);
		}

		Uri HostApi () => new Uri ((string) values.GetValueOrDefault ("sdkHostApi"));

		protected override object Invoke (MethodInfo method, object[] args)
		{
			var property = method.DeclaringType.GetProperties ().FirstOrDefault (p => p.GetMethod == method || p.SetMethod == method);
			MemberInfo member = (MemberInfo) property ?? method;
			var wrap = member.GetCustomAttribute<WrapAttribute> ();
			var selector = (wrap == null ? member : method.DeclaringType.GetProperty (wrap.PropertyName)).GetCustomAttribute<ExportAttribute> ().Selector;
			if (member.IsDefined (typeof (StaticAttribute)) != classes.ContainsValue (this))
				throw new InvalidOperationException ("unrecognized selector " + selector);
			var parameters = method.GetParameters ();
			for (var i = 0; i < args.Length; i++)
				if (args[i] == null && !((ICustomAttributeProvider) property ?? parameters[i]).IsDefined (typeof (NullAllowedAttribute), false))
					throw new ArgumentNullException (parameters[i].Name);
			if (natives.TryGetValue (selector, out var native))
				return native (this, method, args);
			if (property == null)
				return null;
			if (args.Length == 1)
				return values[selector] = args[0];
			return values.GetValueOrDefault (selector) ?? (method.ReturnType.IsValueType ? Activator.CreateInstance (method.ReturnType) : null);
		}
	}
}
