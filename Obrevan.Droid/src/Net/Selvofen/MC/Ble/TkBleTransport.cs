/*
 * Exposes a Java transport class to managed code through JNI and implements the asynchronous data
 * connection interface on top of it. Each public method packs its arguments into JNI values, calls
 * the Java method with the matching signature on the peer object, and wraps any returned Java
 * promise as a managed IPromise. For each virtual method, a static getter lazily creates and
 * caches a delegate to a static n_ callback, so that Java calls on a managed subclass reach the
 * managed override. The constructor builds the Java peer from an inner connection and an int
 * window size. Byte arrays are copied into Java before a call and copied back after it, in both
 * directions.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Obrevan.Mobile.Concurrent;

namespace Net.Selvofen.MC.Ble
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='TkBleTransport']"
	[global::Android.Runtime.Register ("net/selvofen/mc/ble/TkBleTransport", DoNotGenerateAcw=true)]
	public class TkBleTransport : global::Java.Lang.Object, global::Net.Selvofen.MC.Nfc.IAsyncDataConnection {
		/// <summary>
		/// Per-type cache of the Java class reference and method IDs, looked up by the JNI
		/// signature strings below. Every property and invocation in this class goes through it, so
		/// the class path here must name the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/ble/TkBleTransport", typeof (TkBleTransport));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same member cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared member cache, so instance calls resolve against this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this gives the runtime this class's Java handle and managed
		/// type, which it compares with the instance's actual type when dispatching the virtual
		/// calls below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer value says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected TkBleTransport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lnet/selvofen/mc/ble/AsyncIoConnection;I)V", "")]
		public unsafe TkBleTransport (global::Net.Selvofen.MC.Ble.IAsyncIoConnection innerConnection, int suggestedWindowSizeNofFrames)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature selects the Java constructor that takes the inner connection and
			// an int.
			const string __id = "(Lnet/selvofen/mc/ble/AsyncIoConnection;I)V";

			// A handle is already present when the runtime is wrapping an existing Java object.
			// Returning here avoids creating a second Java peer for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null inner connection is passed to Java as a null reference, not rejected
				// here.
				__args [0] = new JniArgumentValue ((innerConnection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) innerConnection).Handle);
				__args [1] = new JniArgumentValue (suggestedWindowSizeNofFrames);
				// StartCreateInstance allocates the Java object. SetHandle must take over its
				// local reference before FinishCreateInstance runs the Java constructor, so that
				// the wrapper and the peer are bound when the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed wrapper of innerConnection alive until the Java call has
				// finished using the raw handle copied from it.
				global::System.GC.KeepAlive (innerConnection);
			}
		}

		/// <summary>
		/// Null until the runtime first asks for the handler. After that, the one delegate is
		/// reused for every registration.
		/// </summary>
		static Delegate cb_closeAsync;
		static Delegate GetCloseAsyncHandler ()
		{
			if (cb_closeAsync == null)
				cb_closeAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CloseAsync);
			return cb_closeAsync;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed wrapper for the Java object
		/// without taking over the reference, calls the virtual CloseAsync (which may be
		/// overridden), and returns the promise as a new local reference for Java.
		/// </summary>
		static IntPtr n_CloseAsync (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.TkBleTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CloseAsync ());
		}

		[global::Android.Runtime.Register ("closeAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetCloseAsyncHandler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise CloseAsync ()
		{
			const string __id = "closeAsync.()Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				// closeAsync takes no parameters, so no argument buffer is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference. A null Java result gives a
				// null IPromise.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the connectAsync callback, created on first request by the getter
		/// below.
		/// </summary>
		static Delegate cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		static Delegate GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Both the Java this and the token are looked up without taking over their references,
		/// because Java still owns them for the length of the call.
		/// </summary>
		static IntPtr n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cancellationToken)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.TkBleTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectAsync (cancellationToken));
		}

		[global::Android.Runtime.Register ("connectAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			const string __id = "connectAsync.(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null token is passed as a null Java reference, so how a missing token is
				// treated depends on the Java implementation.
				__args [0] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the token's wrapper alive until the Java call no longer needs its handle.
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		static Delegate cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		static Delegate GetReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Works the same way as the connect callback: it resolves the wrappers, calls the virtual
		/// ReceiveAsync, and hands Java a fresh local reference to the result.
		/// </summary>
		static IntPtr n_ReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cancellationToken)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.TkBleTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReceiveAsync (cancellationToken));
		}

		[global::Android.Runtime.Register ("receiveAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ReceiveAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			const string __id = "receiveAsync.(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with connect, a null token is passed on as a null reference. The received
				// data comes back only through the returned promise.
				__args [0] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		static Delegate cb_setReadTimeoutMs_J;
		static Delegate GetSetReadTimeoutMs_JHandler ()
		{
			if (cb_setReadTimeoutMs_J == null)
				cb_setReadTimeoutMs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetReadTimeoutMs_J);
			return cb_setReadTimeoutMs_J;
		}

		/// <summary>
		/// Java's long arrives as a C# long and is passed to the virtual setter unchanged.
		/// </summary>
		static void n_SetReadTimeoutMs_J (IntPtr jnienv, IntPtr native__this, long readTimeoutMs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.TkBleTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetReadTimeoutMs (readTimeoutMs);
		}

		[global::Android.Runtime.Register ("setReadTimeoutMs", "(J)V", "GetSetReadTimeoutMs_JHandler")]
		public virtual unsafe void SetReadTimeoutMs (long readTimeoutMs)
		{
			const string __id = "setReadTimeoutMs.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is passed through without any range check, so zero or negative values
				// mean whatever the Java setter makes of them.
				__args [0] = new JniArgumentValue (readTimeoutMs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setWriteTimeoutMs_J;
		static Delegate GetSetWriteTimeoutMs_JHandler ()
		{
			if (cb_setWriteTimeoutMs_J == null)
				cb_setWriteTimeoutMs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetWriteTimeoutMs_J);
			return cb_setWriteTimeoutMs_J;
		}

		/// <summary>
		/// Same pattern as the read timeout: it resolves the wrapper and forwards the value to the
		/// virtual SetWriteTimeoutMs.
		/// </summary>
		static void n_SetWriteTimeoutMs_J (IntPtr jnienv, IntPtr native__this, long writeTimeoutMs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.TkBleTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetWriteTimeoutMs (writeTimeoutMs);
		}

		[global::Android.Runtime.Register ("setWriteTimeoutMs", "(J)V", "GetSetWriteTimeoutMs_JHandler")]
		public virtual unsafe void SetWriteTimeoutMs (long writeTimeoutMs)
		{
			const string __id = "setWriteTimeoutMs.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# long maps directly to the Java long in the (J)V signature, so no conversion
				// happens.
				__args [0] = new JniArgumentValue (writeTimeoutMs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_transceiveAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
		static Delegate GetTransceiveAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_transceiveAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_transceiveAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TransceiveAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_transceiveAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// The Java byte array is copied into a new managed array before the managed method is
		/// called.
		/// </summary>
		static IntPtr n_TransceiveAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txData, IntPtr native_cancellationToken)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.TkBleTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var txData = (byte[]) JNIEnv.GetArray (native_txData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransceiveAsync (txData, cancellationToken));
			// Afterwards the managed array is copied back into the Java array, so in-place changes
			// made by a managed override show up in Java's array. For example, if an override sets
			// byte 0 to 0x10, the Java caller sees 0x10 there when the call returns.
			if (txData != null)
				JNIEnv.CopyArray (txData, native_txData);
			return __ret;
		}

		[global::Android.Runtime.Register ("transceiveAsync", "([BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTransceiveAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise TransceiveAsync (byte[] txData, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			const string __id = "transceiveAsync.([BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			// Copies the managed bytes into a new Java byte array that exists only for this call.
			IntPtr native_txData = JNIEnv.NewArray (txData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_txData);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws. Bytes that Java changed before transceiveAsync
				// returned are copied back into txData, and then the temporary local reference is
				// released. Writes that happen only after the promise settles are not copied back.
				if (txData != null) {
					JNIEnv.CopyArray (native_txData, txData);
					JNIEnv.DeleteLocalRef (native_txData);
				}
				// The array and the token must stay reachable until the JNI call and the copy-back
				// have finished.
				global::System.GC.KeepAlive (txData);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		static Delegate cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
		static Delegate GetTransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Mirrors the transceive callback: it copies the Java array into managed memory, calls the
		/// virtual TransmitAsync, then copies any changes back into the Java array.
		/// </summary>
		static IntPtr n_TransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_cancellationToken)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.TkBleTransport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransmitAsync (data, cancellationToken));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		[global::Android.Runtime.Register ("transmitAsync", "([BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise TransmitAsync (byte[] data, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			const string __id = "transmitAsync.([BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			// The Java array is a copy, so the Java side never sees later changes to data made
			// after this point.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, data receives any changes Java made to the copy, and the local
				// reference is deleted so that JNI local references do not pile up across repeated
				// transmits.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data and cancellationToken reachable until the native call and the
				// copy-back are complete.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

	}
}
