/*
 * Exposes the Java class RestErrorCodes. Its two error-code strings are managed constants, so
 * callers can compare against them without a JNI call. The rest is the usual peer plumbing plus a
 * no-argument constructor that creates a Java instance.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Rest
{
	[global::Android.Runtime.Register ("net/selvofen/mc/rest/RestErrorCodes", DoNotGenerateAcw=true)]
	public class RestErrorCodes : global::Java.Lang.Object
	{
		/// <summary>
		/// A C# const is copied into every assembly that uses it. If the Java value changes, this
		/// literal and the code that depends on it must be rebuilt to stay in step.
		/// </summary>
		[global::Android.Runtime.Register ("ServerError")]
		public const string ServerError = (string) "RestHandler.ServerError";

		/// <summary>
		/// Holds the unauthorized error code as a literal copy, in the same way as ServerError.
		/// </summary>
		[global::Android.Runtime.Register ("Unauthorized")]
		public const string Unauthorized = (string) "RestHandler.Unauthorized";

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/RestErrorCodes", typeof (RestErrorCodes));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RestErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RestErrorCodes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer already has one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
