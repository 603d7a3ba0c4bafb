/*
 * Binds the SDK's Java class com.obrevan.mobile.concurrent.CancellationTokenSource: the source of a
 * cancellation token handed to the SDK's async calls, whose RequestCancellation cancels that token.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Concurrent {

	[global::Android.Runtime.Register ("com/obrevan/mobile/concurrent/CancellationTokenSource", DoNotGenerateAcw=true)]
	public class CancellationTokenSource : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/concurrent/CancellationTokenSource", typeof (CancellationTokenSource));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CancellationTokenSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CancellationTokenSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::Com.Obrevan.Mobile.Concurrent.ICancellationToken Token {
			[Register ("getToken", "()Lcom/obrevan/mobile/concurrent/CancellationToken;", "")]
			get {
				const string __id = "getToken.()Lcom/obrevan/mobile/concurrent/CancellationToken;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("requestCancellation", "()V", "")]
		public unsafe void RequestCancellation ()
		{
			const string __id = "requestCancellation.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
