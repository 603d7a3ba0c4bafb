/*
 * Exposes a Java LogonManager object to managed code through JNI. Sign-in and sign-out each take a
 * user identifier string and a cancellation token and return a Promise, and a void call passes two
 * strings to updateAccessToken. Setup, type checking, per-instance method-ID caching and reference
 * cleanup follow the same scheme as the user-manager invoker, and static n_ callbacks route calls
 * from Java into a managed ILogonManager. Each string argument becomes a Java string whose local
 * reference is deleted after the call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

using Com.Obrevan.Mobile.Concurrent;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='LogonManager']"
	[Register("net/selvofen/mc/manager/LogonManager", DoNotGenerateAcw=true)]
	internal class ILogonManagerInvoker : Java.Lang.Object, ILogonManager {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, obtained in the
		/// constructor and released in Dispose. All method IDs in this class are resolved against
		/// it.
		/// </summary>
		IntPtr class_ref;

		public static new ILogonManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILogonManager> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual class when the handle does not implement
		/// net.selvofen.mc.manager.LogonManager. It is called inside the base-constructor argument,
		/// so it runs before any ownership is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.LogonManager"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete means repeated Dispose calls leave this reference
		/// alone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is promoted to a global one and then freed, because a local
		/// reference would be invalid once the current JNI frame ends.
		/// </summary>
		public ILogonManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_logonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_LogonAsync on the first request and reuses the cached one
		/// after that.
		/// </summary>
		static Delegate GetLogonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_logonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_logonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_logonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Arguments arrive as borrowed JNI references, so both are read with DoNotTransfer. The
		/// Promise from the managed LogonAsync goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_LogonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Manager.ILogonManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ILogonManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogonAsync (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_logonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// The method ID is looked up once per instance. The descriptor takes a String and a
		/// CancellationToken and returns a Promise, so the argument array has two slots in that
		/// order.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise LogonAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_logonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_logonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "logonAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_logonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call has returned and its result has been wrapped, because
			// Java reads the string during logonAsync.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_logoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetLogoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_logoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_logoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_logoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_LogoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Manager.ILogonManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ILogonManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogoutAsync (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_logoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// Matches LogonAsync except for the Java method name. A null token is passed as a Java
		/// null through IntPtr.Zero.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise LogoutAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_logoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_logoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "logoutAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_logoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateAccessToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAccessToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Void callback, so its delegate is an Action and nothing is returned to Java. Both
		/// strings are read without taking over their references.
		/// </summary>
		static void n_UpdateAccessToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Manager.ILogonManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ILogonManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAccessToken (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateAccessToken_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates two Java strings, passes them in the order of the updateAccessToken descriptor,
		/// and deletes both local references once the call returns.
		/// </summary>
		public unsafe void UpdateAccessToken (string p0, string p1)
		{
			// The descriptor ends in V, meaning no result, which is why the call below uses
			// CallVoidMethod.
			if (id_updateAccessToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateAccessToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateAccessToken", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_updateAccessToken_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Single static binding between the JNI type name and this invoker. java_class_ref,
		/// JniPeerMembers and ThresholdType all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/LogonManager", typeof (ILogonManagerInvoker));
	}
}
