/*
 * Wraps the Java class net/selvofen/mc/manager/UserManagerImpl as a .NET for Android peer that
 * implements IUserManager. The constructor creates the Java object from three manager peers and
 * adopts its handle. Each of the other five members forwards to Java through _members, keyed by
 * "name.signature" strings: two getters, logInAsync and logOutAsync (which return Java promise
 * objects), and the void updateAccessToken. Each of these five also has a static cb_ delegate
 * cache and an n_ callback for the reverse direction. When Java calls the method on a managed
 * subclass, the callback finds the wrapper, converts the arguments and calls the virtual member.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Manager {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='UserManagerImpl']"
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/UserManagerImpl", DoNotGenerateAcw=true)]
	public class UserManagerImpl : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Manager.IUserManager {

		/// <summary>
		/// Ties the JNI class name to this managed type. Instance creation and every method call
		/// below are looked up through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/UserManagerImpl", typeof (UserManagerImpl));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this binding's own Java class and managed type, not those
		/// of a subclass, to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. The transfer value decides whether the given
		/// reference is adopted or only borrowed.
		/// </summary>
		protected UserManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='UserManagerImpl']/constructor[@name='UserManagerImpl' and count(parameter)=3 and parameter[1][@type='net.selvofen.mc.manager.InternalUserManager'] and parameter[2][@type='net.selvofen.mc.manager.LogonManager'] and parameter[3][@type='net.selvofen.mc.manager.AuthenticationManager']]"
		[Register (".ctor", "(Lnet/selvofen/mc/manager/InternalUserManager;Lnet/selvofen/mc/manager/LogonManager;Lnet/selvofen/mc/manager/AuthenticationManager;)V", "")]
		public unsafe UserManagerImpl (global::Net.Selvofen.MC.Manager.IInternalUserManager? internalUserManager, global::Net.Selvofen.MC.Manager.ILogonManager? logonManager, global::Net.Selvofen.MC.Manager.IAuthenticationManager? authenticationManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null manager reaches Java as Java null; otherwise the wrapper's existing handle is
			// passed.
			__args [0] = new JniArgumentValue ((internalUserManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) internalUserManager).Handle);
			__args [1] = new JniArgumentValue ((logonManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logonManager).Handle);
			__args [2] = new JniArgumentValue ((authenticationManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationManager).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/selvofen/mc/manager/InternalUserManager;Lnet/selvofen/mc/manager/LogonManager;Lnet/selvofen/mc/manager/AuthenticationManager;)V", GetType (), __args);
			// The handle is attached before FinishCreateInstance runs, so the peer is tied to its
			// Java object while construction completes. TransferLocalRef makes the wrapper own the
			// returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lnet/selvofen/mc/manager/InternalUserManager;Lnet/selvofen/mc/manager/LogonManager;Lnet/selvofen/mc/manager/AuthenticationManager;)V", this, __args);
			// The managers reached Java only as raw handles, so their wrappers are kept reachable
			// until construction is done. No string arguments were created here, so there are no
			// local references to delete.
			GC.KeepAlive (internalUserManager);
			GC.KeepAlive (logonManager);
			GC.KeepAlive (authenticationManager);
		}

#pragma warning disable 1591

		static Delegate? cb_getHttpAuthenticationProvider;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and caches it. The Register attribute on
		/// HttpAuthenticationProvider names this method, and that is how Java's
		/// getHttpAuthenticationProvider reaches n_GetHttpAuthenticationProvider.
		/// </summary>
		static Delegate GetGetHttpAuthenticationProviderHandler ()
		{
			if (cb_getHttpAuthenticationProvider == null)
				cb_getHttpAuthenticationProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpAuthenticationProvider);
			return cb_getHttpAuthenticationProvider;
		}

		static IntPtr n_GetHttpAuthenticationProvider (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns native__this, so the lookup must
			// neither adopt nor delete it.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.UserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property, which a subclass may override, and hands the result back to Java
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.HttpAuthenticationProvider);
		}
#pragma warning restore 0169

		public virtual unsafe global::Net.Selvofen.MC.Manager.IHttpAuthenticationProvider? HttpAuthenticationProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='UserManagerImpl']/method[@name='getHttpAuthenticationProvider' and count(parameter)=0]"
			[Register ("getHttpAuthenticationProvider", "()Lnet/selvofen/mc/manager/HttpAuthenticationProvider;", "GetGetHttpAuthenticationProviderHandler")]
			get {
				const string __id = "getHttpAuthenticationProvider.()Lnet/selvofen/mc/manager/HttpAuthenticationProvider;";

				try {
					// The getter takes no arguments, so a null argument pointer is passed.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java object as IHttpAuthenticationProvider.
					// TransferLocalRef lets the wrapper consume the local reference instead of
					// leaving it behind.
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IHttpAuthenticationProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getUsers;
#pragma warning disable 0169
		static Delegate GetGetUsersHandler ()
		{
			// Same lazy caching as the other handlers. It links the Register attribute on Users to
			// n_GetUsers.
			if (cb_getUsers == null)
				cb_getUsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsers);
			return cb_getUsers;
		}

		static IntPtr n_GetUsers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.UserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList<string> from the property into a java.util.List handle
			// for the Java caller.
			return JavaList<string>.ToLocalJniHandle (__this.Users);
		}
#pragma warning restore 0169

		public virtual unsafe IList<string>? Users {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='UserManagerImpl']/method[@name='getUsers' and count(parameter)=0]"
			[Register ("getUsers", "()Ljava/util/List;", "GetGetUsersHandler")]
			get {
				const string __id = "getUsers.()Ljava/util/List;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List as an IList<string> of strings, adopting
					// its local reference.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='UserManagerImpl']/method[@name='logInAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']"
		[Register ("logInAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetLogInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise? LogInAsync (string accessToken, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? cancellationToken)
		{
			const string __id = "logInAsync.(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			// The access token becomes a JNI local string. The finally block deletes it after Java
			// returns, even if the call throws.
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accessToken);
				// A null cancellation token reaches Java as Java null.
				__args [1] = new JniArgumentValue (cancellationToken == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java promise returned by logInAsync as IPromise, taking ownership of
				// its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessToken);
				// Only the token's handle was passed, so its wrapper is kept reachable until Java
				// has returned.
				GC.KeepAlive (cancellationToken);
			}
		}

#pragma warning disable 1591

		static Delegate? cb_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetLogInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			// The Func has four IntPtr inputs: the JNI environment, the receiver and the two
			// arguments. The final IntPtr is the returned promise handle.
			if (cb_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_logInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_LogInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessToken, IntPtr native_cancellationToken)
		{
			// All three incoming references are borrowed (DoNotTransfer) because the Java caller
			// keeps them, so nothing here deletes them.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.UserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var accessToken = JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
			var cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual LogInAsync so that a managed override runs, then returns its
			// promise to Java as a new local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.LogInAsync (accessToken, cancellationToken));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='UserManagerImpl']/method[@name='logOutAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']"
		[Register ("logOutAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetLogOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise? LogOutAsync (string userId, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? cancellationToken)
		{
			const string __id = "logOutAsync.(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			// Marshaled exactly like LogInAsync, with the user id as the string argument. It is
			// deleted in the finally block.
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userId);
				__args [1] = new JniArgumentValue (cancellationToken == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java promise from logOutAsync as IPromise.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
				// Keeps the token wrapper alive until Java has returned, because only its raw
				// handle was passed.
				GC.KeepAlive (cancellationToken);
			}
		}

#pragma warning disable 1591

		static Delegate? cb_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetLogOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			// Same delegate shape as the logInAsync handler: environment, receiver, two arguments
			// and a returned promise handle.
			if (cb_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_logOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_LogOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_cancellationToken)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.UserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			var cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual LogOutAsync with the converted arguments and hands its promise
			// back as a new local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.LogOutAsync (userId, cancellationToken));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='UserManagerImpl']/method[@name='updateAccessToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']"
		[Register ("updateAccessToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateAccessToken_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateAccessToken (string userId, string accessToken)
		{
			const string __id = "updateAccessToken.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both strings become local references that the finally block releases. No object
			// wrappers are passed, so nothing needs GC.KeepAlive.
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userId);
				__args [1] = new JniArgumentValue (native_accessToken);
				// updateAccessToken returns void, so there is no result to convert back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
				JNIEnv.DeleteLocalRef (native_accessToken);
			}
		}

#pragma warning disable 1591

		static Delegate? cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateAccessToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Uses an Action rather than a Func because the Java method returns void, so the
			// callback returns nothing to JNI.
			if (cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAccessToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateAccessToken_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_UpdateAccessToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_accessToken)
		{
			// The receiver and both strings are borrowed from the Java caller and are converted
			// without being deleted.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.UserManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			var accessToken = JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so an override of UpdateAccessToken in a managed subclass
			// receives the call.
			__this.UpdateAccessToken (userId, accessToken);
		}
#pragma warning restore 0169
#pragma warning restore 1591
	}
}
