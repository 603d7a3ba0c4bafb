/*
 * Binds the Java class net.selvofen.mc.manager.InternalUserManagerImpl so managed code can query
 * its users and start log-off, user registration and a wait for a pending logon, each of the
 * latter returning a Java Promise. Calls flow two ways. The public virtual members invoke Java
 * through _members.InstanceMethods using a name-and-signature key. Each static n_ callback,
 * reached through the handler named in that member's Register attribute, lets Java invoke a
 * managed override. Results coming back from Java are wrapped with TransferLocalRef so the wrapper
 * takes the local reference, while arguments arriving from Java use DoNotTransfer because Java
 * still owns them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Net.Selvofen.MC.Manager {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='InternalUserManagerImpl']"
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/InternalUserManagerImpl", DoNotGenerateAcw=true)]
	public class InternalUserManagerImpl : global::Java.Lang.Object, global::Net.Selvofen.MC.Manager.IInternalUserManager {
		/// <summary>
		/// Member lookups and virtual dispatch go through this one table, keyed to the Java class
		/// name; the InvokeVirtual calls below resolve methods by their name-and-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/InternalUserManagerImpl", typeof (InternalUserManagerImpl));

		/// <summary>
		/// Hides the inherited class_ref with the handle of this Java class itself, read from
		/// _members rather than from an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the declared InternalUserManagerImpl class taken from _members, with no
		/// per-instance class lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference or leaves it with the caller. Being protected, it offers no public way to
		/// construct the object from managed code.
		/// </summary>
		protected InternalUserManagerImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static delegate cache shared by every instance; it stays null until GetHasUsersHandler
		/// first runs.
		/// </summary>
		static Delegate cb_hasUsers;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on HasUsers; the delegate is created on first
		/// request and reused.
		/// </summary>
		static Delegate GetHasUsersHandler ()
		{
			if (cb_hasUsers == null)
				cb_hasUsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasUsers);
			return cb_hasUsers;
		}

		/// <summary>
		/// Called from Java when hasUsers runs on a managed peer; reading the virtual property
		/// means a managed subclass override supplies the answer.
		/// </summary>
		static bool n_HasUsers (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.InternalUserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasUsers;
		}
#pragma warning restore 0169

		public virtual unsafe bool HasUsers {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='InternalUserManagerImpl']/method[@name='hasUsers' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasUsers", "()Z", "GetHasUsersHandler")]
			get {
				// The key joins the Java name and its JNI signature: "()Z" is no arguments
				// returning boolean, so null is passed for the argument array.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasUsers.()Z", this, null);
			}
		}

		static Delegate cb_getLogoffObservable;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on LogoffObservable; it builds the callback delegate
		/// once and returns the cached one after that.
		/// </summary>
		static Delegate GetGetLogoffObservableHandler ()
		{
			if (cb_getLogoffObservable == null)
				cb_getLogoffObservable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogoffObservable);
			return cb_getLogoffObservable;
		}

		static IntPtr n_GetLogoffObservable (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the managed LogoffObservable and hands Java a local reference to it as the
			// return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.InternalUserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LogoffObservable);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Obrevan.Mobile.Utils.IObservable LogoffObservable {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='InternalUserManagerImpl']/method[@name='getLogoffObservable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogoffObservable", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetLogoffObservableHandler")]
			get {
				// The call returns a local reference; TransferLocalRef lets the IObservable
				// wrapper own that reference and free it later.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLogoffObservable.()Lcom/obrevan/mobile/utils/Observable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Java-side entry for getUsers: the managed Users list is converted to a Java List handle
		/// for the return.
		/// </summary>
		static IntPtr n_GetUsers (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Model.InternalUser>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.InternalUserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Users);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Model.InternalUser> Users {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='InternalUserManagerImpl']/method[@name='getUsers' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUsers", "()Ljava/util/List;", "GetGetUsersHandler")]
			get {
				// Wraps the returned java.util.List as an IList of InternalUser and takes
				// ownership of the local reference.
				return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Model.InternalUser>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUsers.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Converts the Java string argument, calls the virtual GetUserById and returns its result
		/// as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetUserById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId)
		{
			global::Net.Selvofen.MC.Manager.InternalUserManagerImpl __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.InternalUserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.InternalUser __ret = __this.GetUserById (userId);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='InternalUserManagerImpl']/method[@name='getUserById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUserById", "(Ljava/lang/String;)Lnet/selvofen/mc/model/InternalUser;", "GetGetUserById_Ljava_lang_String_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Model.InternalUser GetUserById (string userId)
		{
			// The Java string is created before the try so the finally block always deletes it,
			// whether the call returns or throws.
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				// The signature (Ljava/lang/String;)Lnet/selvofen/mc/model/InternalUser; means one
				// String in and one InternalUser out, which matches the single argument slot.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserById.(Ljava/lang/String;)Lnet/selvofen/mc/model/InternalUser;", this, __args);
				return global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.InternalUser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		static Delegate cb_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetLogOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_logOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry for logOff: both handles stay owned by Java, and the managed LogOff
		/// result goes back as a local reference.
		/// </summary>
		static IntPtr n_LogOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.InternalUserManagerImpl __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.InternalUserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			// The token is wrapped through the ICancellationToken interface type, not a concrete
			// class.
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.LogOff (userId, cancellationToken);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='InternalUserManagerImpl']/method[@name='logOff' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[global::Android.Runtime.Register ("logOff", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetLogOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise LogOff (string userId, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userId);
				// A null token is sent as a zero handle, which Java sees as null; a non-null token
				// that is not a Java.Lang.Object makes the cast throw InvalidCastException.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) cancellationToken) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("logOff.(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, __args);
				// The Promise arrives as a local reference that the IPromise wrapper takes over.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __retval = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Keeps the token's managed wrapper reachable until the Java call has finished, so
				// collection cannot release its handle mid-call; this and the string cleanup run
				// even if the call throws.
				global::System.GC.KeepAlive (cancellationToken);
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		static Delegate cb_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetRegisterUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_registerUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Both arguments arrive as handles Java still owns, so they are wrapped with DoNotTransfer
		/// before the managed RegisterUserAsync runs.
		/// </summary>
		static IntPtr n_RegisterUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.InternalUserManagerImpl __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.InternalUserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.InternalUser user = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.InternalUser> (native_user, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.RegisterUserAsync (user, cancellationToken);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='InternalUserManagerImpl']/method[@name='registerUserAsync' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.model.InternalUser'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[global::Android.Runtime.Register ("registerUserAsync", "(Lnet/selvofen/mc/model/InternalUser;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetRegisterUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise RegisterUserAsync (global::Net.Selvofen.MC.Model.InternalUser user, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Both arguments are existing Java peers passed by handle, so this method creates no
			// local references that would need freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null user becomes a zero handle, which reaches Java as null, in the same way as a
			// null token in the next slot.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) user) == null ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) cancellationToken) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("registerUserAsync.(Lnet/selvofen/mc/model/InternalUser;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, __args);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __retval = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Placed after the call and the result wrapping, so user and token stay reachable for
			// the whole Java call.
			global::System.GC.KeepAlive (user);
			global::System.GC.KeepAlive (cancellationToken);
			return __retval;
		}

		static Delegate cb_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetWaitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WaitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_waitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry for waitForPendingLogonAsync on a managed peer: wraps the token, calls
		/// the virtual method and hands the Promise back as a local reference.
		/// </summary>
		static IntPtr n_WaitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.InternalUserManagerImpl __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.InternalUserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.WaitForPendingLogonAsync (cancellationToken);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='InternalUserManagerImpl']/method[@name='waitForPendingLogonAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[global::Android.Runtime.Register ("waitForPendingLogonAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetWaitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise WaitForPendingLogonAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// One slot for the token; the signature takes a CancellationToken and returns a
			// Promise.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) cancellationToken) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("waitForPendingLogonAsync.(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, __args);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __retval = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Holds the token wrapper alive until Java has returned the Promise and it has been
			// wrapped.
			global::System.GC.KeepAlive (cancellationToken);
			return __retval;
		}

	}
}
