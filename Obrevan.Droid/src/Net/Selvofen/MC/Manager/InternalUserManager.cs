/*
 * Wraps a Java object that implements the InternalUserManager interface so managed code can call
 * it through JNI. It also supplies the callbacks that let Java reach a managed implementation of
 * the same interface. Construction checks the handle's type and holds a global reference to the
 * object's concrete class. Each member looks up its JNI method ID on that class on first use,
 * caches it per instance, fills an argument array and turns the returned local reference into a
 * managed wrapper. The static n_ methods run the other way: they convert JNI arguments into
 * managed values and hand results back as new local references.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

using System.Collections.Generic;
using System.Collections;
using Com.Obrevan.Mobile.Concurrent;
using Net.Selvofen.MC.Model;
using Com.Obrevan.Mobile.Utils;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalUserManager']"
	[Register("net/selvofen/mc/manager/InternalUserManager", DoNotGenerateAcw=true)]
	internal class IInternalUserManagerInvoker : Java.Lang.Object, IInternalUserManager {
		/// <summary>
		/// Handle of the Java interface type itself, read from _members. Validate tests incoming
		/// objects against it, whereas class_ref holds the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, the concrete class of the wrapped object, rather than the interface
		/// handle in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and freed in Dispose. Every GetMethodID below looks methods up on it, so it must be
		/// non-zero whenever a member is called.
		/// </summary>
		IntPtr class_ref;

		public static new IInternalUserManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInternalUserManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a wrong object is rejected before
		/// any wrapper exists. For example, a handle to an object whose class does not implement
		/// the interface throws InvalidCastException naming that class and
		/// net.selvofen.mc.manager.InternalUserManager.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.InternalUserManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once, because zeroing it afterwards makes
			// a second Dispose skip the delete. The base class then releases the object handle
			// itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated as the base constructor argument, so the type check
		/// happens before ownership is taken according to transfer.
		/// </summary>
		public IInternalUserManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame.
			// Promoting it to a global reference keeps the class usable across later calls, and
			// the local one is deleted at once so it does not hold a local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate around n_HasUsers, shared by all instances. It is built on the first
		/// request to GetHasUsersHandler and reused after that.
		/// </summary>
		static Delegate cb_hasUsers;
#pragma warning disable 0169
		static Delegate GetHasUsersHandler ()
		{
			if (cb_hasUsers == null)
				cb_hasUsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasUsers);
			return cb_hasUsers;
		}

		/// <summary>
		/// Entry point for a JNI call from Java. native__this is borrowed, hence DoNotTransfer, and
		/// the managed object it resolves to answers through its own HasUsers.
		/// </summary>
		static bool n_HasUsers (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.IInternalUserManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IInternalUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasUsers;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for hasUsers, zero until the first read. The descriptor ()Z means no arguments
		/// and a boolean result, which is why CallBooleanMethod is used.
		/// </summary>
		IntPtr id_hasUsers;
		public bool HasUsers {
			get {
				if (id_hasUsers == IntPtr.Zero)
					id_hasUsers = JNIEnv.GetMethodID (class_ref, "hasUsers", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasUsers);
			}
		}

		static Delegate cb_getLogoffObservable;
#pragma warning disable 0169
		static Delegate GetGetLogoffObservableHandler ()
		{
			if (cb_getLogoffObservable == null)
				cb_getLogoffObservable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogoffObservable);
			return cb_getLogoffObservable;
		}

		static IntPtr n_GetLogoffObservable (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.IInternalUserManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IInternalUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed result, and the JNI
			// caller then owns it.
			return JNIEnv.ToLocalJniHandle (__this.LogoffObservable);
		}
#pragma warning restore 0169

		IntPtr id_getLogoffObservable;
		public global::Com.Obrevan.Mobile.Utils.IObservable LogoffObservable {
			get {
				if (id_getLogoffObservable == IntPtr.Zero)
					id_getLogoffObservable = JNIEnv.GetMethodID (class_ref, "getLogoffObservable", "()Lcom/obrevan/mobile/utils/Observable;");
				// TransferLocalRef hands the local reference returned by getLogoffObservable to
				// the wrapper, which is why no DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable> (JNIEnv.CallObjectMethod (Handle, id_getLogoffObservable), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUsers;
#pragma warning disable 0169
		static Delegate GetGetUsersHandler ()
		{
			if (cb_getUsers == null)
				cb_getUsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsers);
			return cb_getUsers;
		}

		static IntPtr n_GetUsers (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.IInternalUserManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IInternalUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList turns the managed list into a Java list handle before it goes back to the
			// caller.
			return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Model.InternalUser>.ToLocalJniHandle (__this.Users);
		}
#pragma warning restore 0169

		IntPtr id_getUsers;
		public global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Model.InternalUser> Users {
			get {
				if (id_getUsers == IntPtr.Zero)
					id_getUsers = JNIEnv.GetMethodID (class_ref, "getUsers", "()Ljava/util/List;");
				// getUsers returns a java.util.List, which FromJniHandle exposes as an IList of
				// InternalUser while taking over its local reference.
				return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Model.InternalUser>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getUsers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserById_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUserById_Ljava_lang_String_Handler ()
		{
			if (cb_getUserById_Ljava_lang_String_ == null)
				cb_getUserById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserById_Ljava_lang_String_);
			return cb_getUserById_Ljava_lang_String_;
		}

		static IntPtr n_GetUserById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Manager.IInternalUserManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IInternalUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUserById (p0));
		}
#pragma warning restore 0169

		IntPtr id_getUserById_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string for the id, calls getUserById with it as the only argument and
		/// wraps the returned InternalUser.
		/// </summary>
		public unsafe global::Net.Selvofen.MC.Model.InternalUser GetUserById (string p0)
		{
			if (id_getUserById_Ljava_lang_String_ == IntPtr.Zero)
				id_getUserById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUserById", "(Ljava/lang/String;)Lnet/selvofen/mc/model/InternalUser;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot for each parameter in the descriptor (a single String here). It is
			// allocated on the stack, so it goes away when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.InternalUser> (JNIEnv.CallObjectMethod (Handle, id_getUserById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The string's local reference is deleted only after CallObjectMethod has returned,
			// because Java reads it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetLogOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_LogOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Manager.IInternalUserManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IInternalUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogOff (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// Follows the GetUserById pattern with a second argument: the string goes into slot 0 and
		/// the cancellation token into slot 1, matching the order in the logOff descriptor.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise LogOff (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "logOff", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null token becomes IntPtr.Zero, which JNI passes as a Java null. A non-null token
			// lends its existing handle, so nothing has to be deleted for it afterwards.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetRegisterUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_RegisterUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Manager.IInternalUserManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IInternalUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.InternalUser p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.InternalUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RegisterUserAsync (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise RegisterUserAsync (global::Net.Selvofen.MC.Model.InternalUser p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "registerUserAsync", "(Lnet/selvofen/mc/model/InternalUser;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			// Both arguments are existing Java objects whose handles are only borrowed. Unlike
			// LogOff, no local reference is created here, and the result is returned directly.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetWaitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WaitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_WaitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Manager.IInternalUserManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IInternalUserManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitForPendingLogonAsync (p0));
		}
#pragma warning restore 0169

		IntPtr id_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// Takes only a cancellation token, so the argument array has one slot. The returned
		/// Promise is wrapped together with ownership of its local reference.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise WaitForPendingLogonAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0)
		{
			if (id_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "waitForPendingLogonAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the JNI type name to this invoker type. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this single static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/InternalUserManager", typeof (IInternalUserManagerInvoker));
	}
}
