/*
 * Binds the SDK's Java class com.obrevan.mobile.concurrent.PromiseSource: the source of a promise
 * handed back to the SDK, which SetResult fulfils and SetException rejects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Concurrent {

	[global::Android.Runtime.Register ("com/obrevan/mobile/concurrent/PromiseSource", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class PromiseSource : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/concurrent/PromiseSource", typeof (PromiseSource));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PromiseSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PromiseSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise Promise {
			[Register ("getPromise", "()Lcom/obrevan/mobile/concurrent/Promise;", "")]
			get {
				const string __id = "getPromise.()Lcom/obrevan/mobile/concurrent/Promise;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("setException", "(Ljava/lang/Throwable;)V", "")]
		public unsafe void SetException (global::Java.Lang.Throwable exception)
		{
			const string __id = "setException.(Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : exception.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (exception);
			}
		}

		[Register ("setResult", "(Ljava/lang/Object;)V", "")]
		public unsafe void SetResult (global::Java.Lang.Object result)
		{
			const string __id = "setResult.(Ljava/lang/Object;)V";
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_result);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}
	}
}
