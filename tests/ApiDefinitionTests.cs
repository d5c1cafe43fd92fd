/*
 * xUnit tests that drive the bound SDK types through Runtime. One test checks that the shared SDK
 * instance is a singleton that keeps its host, token and device settings and rejects a null token.
 * The other checks that two screens get distinct handles and that a delegate set through either
 * the strong or the weak property receives each call action in order.
 */
using System;
using Foundation;
using ObjCRuntime;
using Shared.IOS.PelraVel;
using UIKit;
using Xunit;

public class ApiDefinitionTests
{
	[Fact]
	public void SetsUpTheSdkForADevice ()
	{
		var sdk = Runtime.Class<LCApiKit> ().SharedInstance ();
		Assert.Same (sdk, Runtime.Class<LCApiKit> ().SharedInstance ());
		sdk.SdkHostApi = "https://intercom.test:9443/api";
		sdk.InitSDKOpenApi ("token-1");
		sdk.CurrentDeviceId = "door-7";
		Assert.Equal (("token-1", "intercom.test", (nint) 9443, "door-7"), (sdk.LcSdkToken, sdk.LCSDKHost, sdk.LCSDKPort, sdk.CurrentDeviceId));
		Assert.Throws<ArgumentNullException> (() => sdk.InitSDKOpenApi (null));
	}

	[Fact]
	public void ScreensReportEachActionToTheirDelegate ()
	{
		var recorder = new Recorder ();
		var intercom = Runtime.Alloc<LCOnIntercomViewController> ();
		var monitor = Runtime.Alloc<LCOnMonitorViewController> ();
		// Each allocation is expected to carry its own handle, so the two constructors must not
		// return the same value.
		Assert.NotEqual (intercom.Constructor (new NSCoder ()), monitor.Constructor (new NSCoder ()));
		intercom.MLCCallDelegate = recorder;
		monitor.WeakMLCCallDelegate = recorder;
		Assert.Same (recorder, monitor.MLCCallDelegate);
		var screenDelegate = intercom.WeakMLCCallDelegate;
		Runtime.Send (screenDelegate, "onAnswerAction");
		Runtime.Send (screenDelegate, "onHangUpAction:", (nint) 42);
		Runtime.Send (screenDelegate, "onRejectCallAction");
		Runtime.Send (screenDelegate, "onScreenshotSuccessfulAction:", new UIImage ());
		Runtime.Send (screenDelegate, "onUnlockAction");
		// Recorder appends one entry per call, each followed by a space, so the hang-up shows up
		// as the bare duration 42.
		Assert.Equal ("answer 42 reject screenshot unlock ", recorder.Actions);
		intercom.MLCCallDelegate = null;
		monitor.MLCCallDelegate = null;
		// Setting the strong property to null must also clear the weak property on both screens.
		Assert.Null (intercom.WeakMLCCallDelegate ?? monitor.WeakMLCCallDelegate);
	}

	class Recorder : NSObject, LCCallDelegate
	{
		public string Actions;
		public void OnAnswerAction () => Actions += "answer ";
		public void OnHangUpAction (nint callDuration) => Actions += callDuration + " ";
		public void OnRejectCallAction () => Actions += "reject ";
		public void OnScreenshotSuccessfulAction (UIImage image) => Actions += "screenshot ";
		public void OnUnlockAction () => Actions += "unlock ";
	}
}
