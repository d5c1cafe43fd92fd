/*
 * Command-line sample that configures the shared SDK from three arguments (token, host API URL,
 * device ID) and prints the device with its host and port. It then attaches a printing delegate to
 * an intercom screen, fires the answer and hang-up callbacks by selector, and detaches the
 * delegate.
 */
using System;
using Foundation;
using ObjCRuntime;
using Shared.IOS.PelraVel;
using UIKit;

// Fewer than three arguments print the usage line to standard error and exit with code 1. Any
// extra arguments are ignored.
if (args.Length < 3) {
	Console.Error.WriteLine ("usage: TOKEN HOST-API-URL DEVICE-ID");
	return 1;
}
var sdk = Runtime.Class<LCApiKit> ().SharedInstance ();
sdk.SdkHostApi = args[1];
sdk.InitSDKOpenApi (args[0]);
sdk.CurrentDeviceId = args[2];
Console.WriteLine ($"device {sdk.CurrentDeviceId} on {sdk.LCSDKHost}:{sdk.LCSDKPort}");

var intercom = Runtime.Alloc<LCOnIntercomViewController> ();
intercom.Constructor (new NSCoder ());
var callDelegate = new PrintingDelegate ();
intercom.MLCCallDelegate = callDelegate;
Runtime.Send (intercom.WeakMLCCallDelegate, "onAnswerAction");
// The hang-up selector ends in a colon because it takes one argument, the call duration. Here that
// is 95, passed as nint.
Runtime.Send (intercom.WeakMLCCallDelegate, "onHangUpAction:", (nint) 95);
intercom.MLCCallDelegate = null;
return 0;

class PrintingDelegate : NSObject, LCCallDelegate
{
	public void OnAnswerAction () => Console.WriteLine ("answered");
	public void OnHangUpAction (nint callDuration) => Console.WriteLine ($"hung up after {callDuration} s");
	public void OnRejectCallAction () => Console.WriteLine ("rejected");
	public void OnScreenshotSuccessfulAction (UIImage image) => Console.WriteLine ("screenshot");
	public void OnUnlockAction () => Console.WriteLine ("unlocked");
}
