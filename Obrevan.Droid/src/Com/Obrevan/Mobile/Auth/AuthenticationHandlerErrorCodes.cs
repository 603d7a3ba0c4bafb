/*
 * Exposes the Java class AuthenticationHandlerErrorCodes to managed code, with its single string
 * constant and a no-argument constructor that creates the backing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Auth {
	[global::Android.Runtime.RegisterAttribute ("com/obrevan/mobile/auth/AuthenticationHandlerErrorCodes", DoNotGenerateAcw=true)]
	public class AuthenticationHandlerErrorCodes : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected AuthenticationHandlerErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/auth/AuthenticationHandlerErrorCodes", typeof (AuthenticationHandlerErrorCodes));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// This concrete class answers with its own static class reference rather than a
			// per-instance runtime class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Because it is a C# const, callers get the value copied in at build time and read it
		/// without any JNI call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TokenRefreshFailed")]
		public const string TokenRefreshFailed = "AuthenticationErrorCodes.TokenRefreshFailed";

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe AuthenticationHandlerErrorCodes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creation is skipped.
			// Otherwise the no-argument Java constructor runs, and SetHandle takes ownership of
			// the new local reference before FinishCreateInstance.
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
