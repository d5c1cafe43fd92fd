using System;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace Shared.IOS.PelraVel
{
	// @interface LCApiKit : NSObject
	[BaseType (typeof(NSObject))]
	interface LCApiKit
	{
		// -(void)initSDKOpenApi:(NSString * _Nonnull)lcToken;
		[Export ("initSDKOpenApi:")]
		void InitSDKOpenApi (string lcToken);

		// +(LCApiKit * _Nullable)sharedInstance;
		[Static]
		[NullAllowed, Export ("sharedInstance")]
		LCApiKit SharedInstance ();

		// @property (copy, nonatomic) NSString * _Nonnull currentDeviceId;
		[Export ("currentDeviceId", ArgumentSemantic.Strong)]
		string CurrentDeviceId { get; set; }

		// @property (copy, nonatomic) NSString * _Nonnull currentDeviceName;
		[Export ("currentDeviceName", ArgumentSemantic.Strong)]
		string CurrentDeviceName { get; set; }

		// @property (copy, nonatomic) NSString * _Nonnull currentDevicePlayToken;
		[Export ("currentDevicePlayToken", ArgumentSemantic.Strong)]
		string CurrentDevicePlayToken { get; set; }

		// @property (copy, nonatomic) NSString * _Nonnull currentPsk;
		[Export ("currentPsk", ArgumentSemantic.Strong)]
		string CurrentPsk { get; set; }

		// @property (nonatomic) BOOL isChinaMainland;
		[Export ("isChinaMainland")]
		bool IsChinaMainland { get; set; }

		// @property (readonly, copy, nonatomic) NSString * _Nonnull LCSDKHost;
		[Export ("LCSDKHost")]
		string LCSDKHost { get; }

		// @property (readonly, nonatomic) NSInteger LCSDKPort;
		[Export ("LCSDKPort")]
		nint LCSDKPort { get; }

		// @property (copy, nonatomic) NSString * _Nonnull lcSdkToken;
		[Export ("lcSdkToken", ArgumentSemantic.Strong)]
		string LcSdkToken { get; set; }

		// @property (copy, nonatomic) NSString * _Nonnull sdkHostApi;
		[Export ("sdkHostApi", ArgumentSemantic.Strong)]
		string SdkHostApi { get; set; }
	}

	/// <summary>
	/// Empty interface the binding generator uses to stand for any object adopting LCCallDelegate;
	/// members are declared on LCCallDelegate, and all five are required, so an implementation must
	/// override each one.
	/// </summary>
	interface ILCCallDelegate {}

	// @protocol LCCallDelegate
	[BaseType (typeof(NSObject))]
	[Model]
	[Protocol]
	interface LCCallDelegate
	{
		// @required -(void)onAnswerAction;
		[Abstract]
		[Export ("onAnswerAction")]
		void OnAnswerAction ();

		// @required -(void)onHangUpAction:(NSInteger)callDuration;
		[Abstract]
		[Export ("onHangUpAction:")]
		void OnHangUpAction (nint callDuration);

		// @required -(void)onRejectCallAction;
		[Abstract]
		[Export ("onRejectCallAction")]
		void OnRejectCallAction ();

		// @required -(void)onScreenshotSuccessfulAction:(UIImage * _Nonnull)image;
		[Abstract]
		[Export ("onScreenshotSuccessfulAction:")]
		void OnScreenshotSuccessfulAction (UIImage image);

		// @required -(void)onUnlockAction;
		[Abstract]
		[Export ("onUnlockAction")]
		void OnUnlockAction ();
	}

	// @interface LCOnIntercomViewController : UIViewController
	[BaseType (typeof(UIViewController))]
	interface LCOnIntercomViewController
	{
		// -(instancetype _Nonnull)initWithCoder:(NSCoder * _Nonnull)coder __attribute__((objc_designated_initializer));
		[Export ("initWithCoder:")]
		[DesignatedInitializer]
		IntPtr Constructor (NSCoder coder);

		// @property (nonatomic, weak) id <LCCallDelegate> _Nullable mLCCallDelegate;
		[NullAllowed, Export ("mLCCallDelegate", ArgumentSemantic.Weak)]
		[Protocolize]
		NSObject WeakMLCCallDelegate { get; set; }

		/// <summary>
		/// Typed view of WeakMLCCallDelegate; the native property is weak, so the controller never
		/// keeps the delegate alive and the app must hold its own reference or callbacks stop
		/// arriving once it is collected. Assigning here replaces whatever was set through the weak
		/// property.
		/// </summary>
		[Wrap ("WeakMLCCallDelegate")]
		[NullAllowed]
		LCCallDelegate MLCCallDelegate { get; set; }
	}

	// @interface LCOnMonitorViewController : UIViewController
	[BaseType (typeof(UIViewController))]
	interface LCOnMonitorViewController
	{
		// -(instancetype _Nonnull)initWithCoder:(NSCoder * _Nonnull)coder __attribute__((objc_designated_initializer));
		[Export ("initWithCoder:")]
		[DesignatedInitializer]
		IntPtr Constructor (NSCoder coder);

		// @property (nonatomic, weak) id <LCCallDelegate> _Nullable mLCCallDelegate;
		[NullAllowed, Export ("mLCCallDelegate", ArgumentSemantic.Weak)]
		[Protocolize]
		NSObject WeakMLCCallDelegate { get; set; }

		/// <summary>
		/// Same weak-reference rule as the intercom screen: keep the delegate referenced for as
		/// long as the monitor screen can report actions, and clear it with null when done.
		/// </summary>
		[Wrap ("WeakMLCCallDelegate")]
		[NullAllowed]
		LCCallDelegate MLCCallDelegate { get; set; }
	}
}
