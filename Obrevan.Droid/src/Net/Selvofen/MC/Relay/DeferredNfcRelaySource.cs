using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Relay
{
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/relay/DeferredNfcRelaySource", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class DeferredNfcRelaySource : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/relay/DeferredNfcRelaySource", typeof (DeferredNfcRelaySource));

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

		protected DeferredNfcRelaySource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='DeferredNfcRelaySource']/constructor[@name='DeferredNfcRelaySource' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "([B)V", "")]
		public unsafe DeferredNfcRelaySource (byte[] uid)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_uid = JNIEnv.NewArray (uid);
			try {
				const string __id = "([B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
					GC.KeepAlive (uid);
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_getNfcRelay;
#pragma warning restore 0169

		static Delegate GetGetNfcRelayHandler ()
		{
			if (cb_getNfcRelay == null)
				cb_getNfcRelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNfcRelay);
			return cb_getNfcRelay;
		}

		static IntPtr n_GetNfcRelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Relay.DeferredNfcRelaySource __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.DeferredNfcRelaySource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NfcRelay);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='DeferredNfcRelaySource']/method[@name='getNfcRelay' and count(parameter)=0]"
		public virtual unsafe global::Net.Selvofen.MC.Relay.NfcRelay NfcRelay {
			[Register ("getNfcRelay", "()Lnet/selvofen/mc/relay/NfcRelay;", "GetGetNfcRelayHandler")]
			get {
				const string __id = "getNfcRelay.()Lnet/selvofen/mc/relay/NfcRelay;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.NfcRelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate cb_complete_Lcom_obrevan_mobile_concurrent_AsyncResult_;
#pragma warning restore 0169

		static Delegate GetComplete_Lcom_obrevan_mobile_concurrent_AsyncResult_Handler ()
		{
			if (cb_complete_Lcom_obrevan_mobile_concurrent_AsyncResult_ == null)
				cb_complete_Lcom_obrevan_mobile_concurrent_AsyncResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Complete_Lcom_obrevan_mobile_concurrent_AsyncResult_);
			return cb_complete_Lcom_obrevan_mobile_concurrent_AsyncResult_;
		}

		static void n_Complete_Lcom_obrevan_mobile_concurrent_AsyncResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Net.Selvofen.MC.Relay.DeferredNfcRelaySource __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.DeferredNfcRelaySource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obrevan.Mobile.Concurrent.IAsyncResult? result = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IAsyncResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.Complete (result);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='DeferredNfcRelaySource']/method[@name='complete' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.AsyncResult']]"
		[Register ("complete", "(Lcom/obrevan/mobile/concurrent/AsyncResult;)V", "GetComplete_Lcom_obrevan_mobile_concurrent_AsyncResult_Handler")]
		public virtual unsafe void Complete (global::Com.Obrevan.Mobile.Concurrent.IAsyncResult? result)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("complete.(Lcom/obrevan/mobile/concurrent/AsyncResult;)V", this, __args);
			} finally {
				GC.KeepAlive (result);
			}
		}

#pragma warning disable 0169
		static Delegate cb_completeOn_Lcom_obrevan_mobile_concurrent_Promise_;
#pragma warning restore 0169

		static Delegate GetCompleteOn_Lcom_obrevan_mobile_concurrent_Promise_Handler ()
		{
			if (cb_completeOn_Lcom_obrevan_mobile_concurrent_Promise_ == null)
				cb_completeOn_Lcom_obrevan_mobile_concurrent_Promise_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CompleteOn_Lcom_obrevan_mobile_concurrent_Promise_);
			return cb_completeOn_Lcom_obrevan_mobile_concurrent_Promise_;
		}

		static void n_CompleteOn_Lcom_obrevan_mobile_concurrent_Promise_ (IntPtr jnienv, IntPtr native__this, IntPtr native_promise)
		{
			global::Net.Selvofen.MC.Relay.DeferredNfcRelaySource __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.DeferredNfcRelaySource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obrevan.Mobile.Concurrent.IPromise? promise = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (native_promise, JniHandleOwnership.DoNotTransfer);
			__this.CompleteOn (promise);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='DeferredNfcRelaySource']/method[@name='completeOn' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.Promise']]"
		[Register ("completeOn", "(Lcom/obrevan/mobile/concurrent/Promise;)V", "GetCompleteOn_Lcom_obrevan_mobile_concurrent_Promise_Handler")]
		public virtual unsafe void CompleteOn (global::Com.Obrevan.Mobile.Concurrent.IPromise? promise)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((promise == null) ? IntPtr.Zero : ((global::Java.Lang.Object) promise).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("completeOn.(Lcom/obrevan/mobile/concurrent/Promise;)V", this, __args);
			} finally {
				GC.KeepAlive (promise);
			}
		}

#pragma warning disable 0169
		static Delegate cb_replace_Lnet_selvofen_mc_relay_NfcRelay_;
#pragma warning restore 0169

		static Delegate GetReplace_Lnet_selvofen_mc_relay_NfcRelay_Handler ()
		{
			if (cb_replace_Lnet_selvofen_mc_relay_NfcRelay_ == null)
				cb_replace_Lnet_selvofen_mc_relay_NfcRelay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Replace_Lnet_selvofen_mc_relay_NfcRelay_);
			return cb_replace_Lnet_selvofen_mc_relay_NfcRelay_;
		}

		static void n_Replace_Lnet_selvofen_mc_relay_NfcRelay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newNfcRelay)
		{
			global::Net.Selvofen.MC.Relay.DeferredNfcRelaySource __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.DeferredNfcRelaySource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Relay.NfcRelay? newNfcRelay = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.NfcRelay> (native_newNfcRelay, JniHandleOwnership.DoNotTransfer);
			__this.Replace (newNfcRelay);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='DeferredNfcRelaySource']/method[@name='replace' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.relay.NfcRelay']]"
		[Register ("replace", "(Lnet/selvofen/mc/relay/NfcRelay;)V", "GetReplace_Lnet_selvofen_mc_relay_NfcRelay_Handler")]
		public virtual unsafe void Replace (global::Net.Selvofen.MC.Relay.NfcRelay? newNfcRelay)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((newNfcRelay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newNfcRelay).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("replace.(Lnet/selvofen/mc/relay/NfcRelay;)V", this, __args);
			} finally {
				GC.KeepAlive (newNfcRelay);
			}
		}

#pragma warning disable 0169
		static Delegate cb_replaceAndAwaitAsync_Lnet_selvofen_mc_relay_NfcRelay_;
#pragma warning restore 0169

		static Delegate GetReplaceAndAwaitAsync_Lnet_selvofen_mc_relay_NfcRelay_Handler ()
		{
			if (cb_replaceAndAwaitAsync_Lnet_selvofen_mc_relay_NfcRelay_ == null)
				cb_replaceAndAwaitAsync_Lnet_selvofen_mc_relay_NfcRelay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReplaceAndAwaitAsync_Lnet_selvofen_mc_relay_NfcRelay_);
			return cb_replaceAndAwaitAsync_Lnet_selvofen_mc_relay_NfcRelay_;
		}

		static IntPtr n_ReplaceAndAwaitAsync_Lnet_selvofen_mc_relay_NfcRelay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newNfcRelay)
		{
			global::Net.Selvofen.MC.Relay.DeferredNfcRelaySource __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.DeferredNfcRelaySource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Relay.NfcRelay? newNfcRelay = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.NfcRelay> (native_newNfcRelay, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReplaceAndAwaitAsync (newNfcRelay));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.relay']/class[@name='DeferredNfcRelaySource']/method[@name='replaceAndAwaitAsync' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.relay.NfcRelay']]"
		[Register ("replaceAndAwaitAsync", "(Lnet/selvofen/mc/relay/NfcRelay;)Lcom/obrevan/mobile/concurrent/Promise;", "GetReplaceAndAwaitAsync_Lnet_selvofen_mc_relay_NfcRelay_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TInner"})]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ReplaceAndAwaitAsync (global::Net.Selvofen.MC.Relay.NfcRelay? newNfcRelay)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((newNfcRelay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newNfcRelay).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("replaceAndAwaitAsync.(Lnet/selvofen/mc/relay/NfcRelay;)Lcom/obrevan/mobile/concurrent/Promise;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (newNfcRelay);
			}
		}

	}
}
