/*
 * Lets managed code call a Java object that implements AsyncWebSocketConnection when no more
 * specific managed type is bound to it. The constructor first checks the handle's class, then
 * keeps a global reference to the object's concrete class. ConnectAsync, DisconnectAsync,
 * ReceiveAsync and TransmitAsync each resolve their JNI method ID against that class on first use,
 * cache it, call it and wrap the returned Java Promise as IPromise. The static n_ methods, with
 * their cached delegates, carry calls from Java into a managed implementation and return the
 * result as a local reference. Dispose releases the global class reference.
 */
using Android.Runtime;

using Com.Obrevan.Mobile.Concurrent;

using Java.Interop;

using System;

namespace Net.Selvofen.MC.Relay
{
    /// <java-name>
    /// net/selvofen/mc/relay/AsyncWebSocketConnection
    /// </java-name>
    [global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/relay/AsyncWebSocketConnection", DoNotGenerateAcw=true)]
	internal class IAsyncWebSocketConnectionInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than the interface,
		/// so method IDs resolve against the concrete class. It is owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class; Validate uses it to check that a handle implements it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the peer already registered for the handle, or builds a wrapper for it.
		/// </summary>
		public static new global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong class throws
		/// InvalidCastException before anything is bound. For example, a java.lang.String handle
		/// gives a message naming java.lang.String and
		/// net.selvofen.mc.relay.AsyncWebSocketConnection.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.relay.AsyncWebSocketConnection"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field back to zero after the delete means a second Dispose call does not
			// delete the same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAsyncWebSocketConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current JNI frame.
			// Promoting it to a global reference keeps it usable for later method lookups, and the
			// local one is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			// Static and lazily created, so one delegate serves every instance.
			if (cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller, so the peers are looked up with
			// DoNotTransfer and take no ownership.
			global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectAsync (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0)
		{
			if (id_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "connectAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			// A null token reaches Java as a null reference; otherwise the token peer's own handle
			// is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef hands the local reference returned by Java to the wrapper, which
			// releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_disconnectAsync;
#pragma warning disable 0169
		static Delegate GetDisconnectAsyncHandler ()
		{
			if (cb_disconnectAsync == null)
				cb_disconnectAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DisconnectAsync);
			return cb_disconnectAsync;
		}

		static IntPtr n_DisconnectAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisconnectAsync ());
		}
#pragma warning restore 0169

		IntPtr id_disconnectAsync;
		/// <summary>
		/// No arguments are needed, so the call uses the overload without an argument array.
		/// </summary>
		public Com.Obrevan.Mobile.Concurrent.IPromise DisconnectAsync ()
		{
			if (id_disconnectAsync == IntPtr.Zero)
				id_disconnectAsync = JNIEnv.GetMethodID (class_ref, "disconnectAsync", "()Lcom/obrevan/mobile/concurrent/Promise;");
			// The method ID is resolved against class_ref, the concrete class, and is cached per
			// instance like the others.
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_disconnectAsync), JniHandleOwnership.TransferLocalRef);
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
			global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the connect callback: the Java-owned token is wrapped without taking
			// ownership.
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
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// As in ConnectAsync, the promise's local reference is handed over to the returned
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetTransmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TransmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_TransmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.IAsyncWebSocketConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the Java reference stays owned by the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransmitAsync (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise TransmitAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "transmitAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			// Local Java copy of the message string; it must outlive the call and is deleted only
			// after the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// As above, a null token is passed as a null reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_transmitAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the local string now that Java has returned; the promise no longer depends on
			// this reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Binds this wrapper to the interface's JNI name. It supplies JniPeerMembers and
		/// ThresholdType, and java_class_ref for the type check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/relay/AsyncWebSocketConnection", typeof (IAsyncWebSocketConnectionInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete class from class_ref instead of the interface class held
		/// by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
