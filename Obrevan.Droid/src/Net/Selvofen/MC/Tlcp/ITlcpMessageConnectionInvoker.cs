/*
 * Lets managed code call a Java object that implements the lock message connection, and lets Java
 * call a managed implementation back. Each public member looks up its JNI method ID on first use
 * against class_ref, the runtime class of the wrapped object, caches it in an instance field,
 * invokes it on Handle and wraps any returned Java object as a managed peer. The static n_ methods
 * run the other way: Java reaches them through the cached cb_ delegates, and they resolve the
 * managed peer and forward the call. class_ref is created in the constructor and released in
 * Dispose, so every method ID lookup must happen between the two.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp {
	/// <java-name>
	/// net/selvofen/mc/tlcp/TlcpMessageConnection
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/TlcpMessageConnection", DoNotGenerateAcw=true)]
	internal class ITlcpMessageConnectionInvoker : Java.Lang.Object, global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection {
		/// <summary>
		/// Global reference to the concrete class of the wrapped object, not to the interface
		/// class; method IDs are looked up on it so that the implementation's own methods are
		/// found.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so that callers get the result already typed as the connection
		/// interface.
		/// </summary>
		public static new global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type is rejected
		/// before the base takes it. The check is against the interface class, so any Java class
		/// that implements it passes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.tlcp.TlcpMessageConnection"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset below, makes a second Dispose skip the
			// delete, so the global reference is freed exactly once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The interface class itself, taken from _members; only Validate uses it, while instance
		/// calls go through class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class rather than the interface class, which matches where the
		/// method IDs come from.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public ITlcpMessageConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference so that later calls, possibly on other threads,
			// can use it, and the local one is deleted at once so it does not keep a slot in the
			// local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first request and then reused; Java reaches n_GetMaxSize through it when
		/// the connection is implemented in managed code.
		/// </summary>
		static Delegate cb_getMaxSize;
#pragma warning disable 0169
		static Delegate GetGetMaxSizeHandler ()
		{
			if (cb_getMaxSize == null)
				cb_getMaxSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxSize);
			return cb_getMaxSize;
		}

		static int n_GetMaxSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; the peer lookup must
			// not release it.
			global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxSize;
		}
#pragma warning restore 0169

		IntPtr id_getMaxSize;
		public unsafe int MaxSize {
			get {
				if (id_getMaxSize == IntPtr.Zero)
					id_getMaxSize = JNIEnv.GetMethodID (class_ref, "getMaxSize", "()I");
				// Each read makes a fresh JNI call; the size itself is not cached.
				return JNIEnv.CallIntMethod (Handle, id_getMaxSize);
			}
		}

		static Delegate cb_closeAsync;
#pragma warning disable 0169
		static Delegate GetCloseAsyncHandler ()
		{
			if (cb_closeAsync == null)
				cb_closeAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CloseAsync);
			return cb_closeAsync;
		}

		static IntPtr n_CloseAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the promise, and the JNI caller
			// owns that reference from then on.
			return JNIEnv.ToLocalJniHandle (__this.CloseAsync ());
		}
#pragma warning restore 0169

		IntPtr id_closeAsync;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise CloseAsync ()
		{
			if (id_closeAsync == IntPtr.Zero)
				id_closeAsync = JNIEnv.GetMethodID (class_ref, "closeAsync", "()Lcom/obrevan/mobile/concurrent/Promise;");
			// TransferLocalRef hands the returned local reference to the managed wrapper, so it is
			// not deleted here.
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_closeAsync), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectAsync (p0));
		}
#pragma warning restore 0169

		IntPtr id_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0)
		{
			if (id_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "connectAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			// A null token is sent as IntPtr.Zero, which Java sees as null. Any other token must
			// be a Java.Lang.Object peer for the cast to succeed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_ReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReceiveAsync (p0));
		}
#pragma warning restore 0169

		IntPtr id_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ReceiveAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0)
		{
			if (id_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "receiveAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			// Same null mapping as in ConnectAsync.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetTransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_TransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed array. After the managed call its contents
			// are written back, so changes made by the managed implementation reach the array the
			// Java caller passed.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransmitAsync (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise TransmitAsync (byte[] p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "transmitAsync", "([BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			// The payload is copied into a fresh Java byte array, and Java works on that copy
			// rather than on p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			// The copy-back runs as soon as transmitAsync returns its promise, so p0 receives
			// whatever the Java array holds at that moment; writes made while the promise is still
			// pending do not reach p0. When p0 is null, nothing is copied back or deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Static peer metadata for the interface name, shared by all instances; it supplies
		/// java_class_ref and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/TlcpMessageConnection", typeof (ITlcpMessageConnectionInvoker));
	}

}
