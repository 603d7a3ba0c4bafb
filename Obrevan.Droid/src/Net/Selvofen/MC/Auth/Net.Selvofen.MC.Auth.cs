/*
 * Wraps two Java classes, AuthenticationTokenRefresher and AuthScopeBuilder, as managed peers so
 * that C# can create them and call their methods over JNI, and Java can call back into managed
 * overrides. Managed-to-Java calls put their arguments in a stack array of JniArgumentValue and
 * invoke through the class's static _members using a "name.signature" key. Each returned local
 * reference is then wrapped as a managed object. Java-to-managed calls arrive at a static n_
 * method through a cached delegate, and the getter for that delegate is named in the method's
 * Register attribute. A refresher is built from an endpoint config and a REST executor, while a
 * scope builder starts with no arguments, is chained through its With methods and ends with Build
 * returning a string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Auth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthenticationTokenRefresher']"
	[global::Android.Runtime.Register ("net/selvofen/mc/auth/AuthenticationTokenRefresher", DoNotGenerateAcw=true)]
	public class AuthenticationTokenRefresher : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle for net/selvofen/mc/auth/AuthenticationTokenRefresher, read from the
		/// shared _members table; the new modifier hides the inherited member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so that method lookups and invocations
		/// resolve against the Java class named in _members and not against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Both threshold values come from _members: this one is the Java class handle, and
		/// ThresholdType below is the managed type registered with it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object: the reference is adopted under the
		/// given ownership rule and no Java constructor runs.
		/// </summary>
		protected AuthenticationTokenRefresher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthenticationTokenRefresher']/constructor[@name='AuthenticationTokenRefresher' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.ObrevanEndpointConfig'] and parameter[2][@type='net.selvofen.mc.rest.AsyncHttpRequestExecutor']]"
		[Register (".ctor", "(Lcom/obrevan/mobile/ObrevanEndpointConfig;Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;)V", "")]
		public unsafe AuthenticationTokenRefresher (global::Com.Obrevan.Mobile.IObrevanEndpointConfig endpointConfig, global::Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor restExecutor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received a zero handle, so a non-zero handle here means a Java
			// object is already attached; returning early keeps a second Java object from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor that takes the config and the executor; it
			// must match the Register attribute above, or the constructor lookup cannot find it.
			const string __id = "(Lcom/obrevan/mobile/ObrevanEndpointConfig;Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;)V";
			try {
				// Two argument slots on the stack, one per Java parameter, in declaration order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null config is passed as a zero handle, which Java receives as null. The cast
				// to Java.Lang.Object throws InvalidCastException for an implementation that is
				// not a Java peer.
				__args [0] = new JniArgumentValue ((endpointConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endpointConfig).Handle);
				__args [1] = new JniArgumentValue ((restExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) restExecutor).Handle);
				// Begins creating the Java instance for GetType(), so that a managed subclass is
				// matched to its own Java type; FinishCreateInstance completes the step once the
				// handle is set.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Adopts the returned local reference as this wrapper's handle; under
				// TransferLocalRef this object owns it, so it must not be deleted separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle: creation is finished with the same signature and
				// arguments, now that this peer has its handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI call returns, so that
				// finalization cannot release the handles packed into __args partway through the
				// call.
				GC.KeepAlive (endpointConfig);
				GC.KeepAlive (restExecutor);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into AuthenticateAsync; it stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AuthenticateAsync; the runtime looks it up by that
		/// name when it registers native methods, which is why nothing here calls it directly.
		/// </summary>
		static Delegate GetAuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			// Builds the delegate once and reuses it; the Func type lists the JNI environment, the
			// receiver and three arguments, all as IntPtr, and the result as IntPtr.
			if (cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Entry point when Java calls authenticateAsync: the parameters are the JNI environment,
		/// the Java receiver and the three Java arguments, in the order of the Func cast above.
		/// </summary>
		static IntPtr n_AuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authData, IntPtr native_clientId, IntPtr native_cancellationToken)
		{
			// Finds or creates the managed peer for the Java receiver; DoNotTransfer leaves the
			// caller's local reference owned by Java.
			global::Net.Selvofen.MC.Auth.AuthenticationTokenRefresher __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthenticationTokenRefresher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Model.Auth.AuthData? authData = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Auth.AuthData> (native_authData, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string; a null reference gives null.
			string? clientId = JNIEnv.GetString (native_clientId, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override runs; the null-forgiving operators
			// let null Java arguments pass through as null.
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.AuthenticateAsync (authData!, clientId!, cancellationToken!);
			// Hands the promise back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthenticationTokenRefresher']/method[@name='authenticateAsync' and count(parameter)=3 and parameter[1][@type='net.selvofen.mc.model.auth.AuthData'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("authenticateAsync", "(Lnet/selvofen/mc/model/auth/AuthData;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetAuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise AuthenticateAsync (global::Net.Selvofen.MC.Model.Auth.AuthData authData, string clientId, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Creates a Java string from clientId as a local reference, which the finally block
			// releases whether or not the call throws.
			IntPtr native_clientId = JNIEnv.NewString (clientId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// authData and cancellationToken follow the same rule as the constructor
				// arguments: null becomes a zero handle, and anything else must be a Java peer.
				__args [0] = new JniArgumentValue ((authData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authData).Handle);
				__args [1] = new JniArgumentValue (native_clientId);
				__args [2] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// The key joins the Java method name and its JNI signature with a dot; a mismatch
				// with the Java class means the method cannot be found.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("authenticateAsync.(Lnet/selvofen/mc/model/auth/AuthData;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, __args);
				// Wraps the returned promise and takes ownership of its local reference; a Java
				// null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleting the string reference frees its slot in the JNI local reference table,
				// which would otherwise fill up over many calls made on a thread that never
				// returns to Java.
				JNIEnv.DeleteLocalRef (native_clientId);
				// Keeps the wrappers whose handles were passed alive until the Java call has
				// finished.
				GC.KeepAlive (authData);
				GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into Link.
		/// </summary>
		static Delegate cb_link_Lnet_selvofen_mc_auth_Authenticatable_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in Link's Register attribute; it builds the delegate on the first request
		/// and returns the cached one afterwards.
		/// </summary>
		static Delegate GetLink_Lnet_selvofen_mc_auth_Authenticatable_Handler ()
		{
			if (cb_link_Lnet_selvofen_mc_auth_Authenticatable_ == null)
				cb_link_Lnet_selvofen_mc_auth_Authenticatable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Link_Lnet_selvofen_mc_auth_Authenticatable_);
			return cb_link_Lnet_selvofen_mc_auth_Authenticatable_;
		}

		/// <summary>
		/// Java-to-managed path for link: both the receiver and the Authenticatable argument are
		/// resolved without taking ownership of their references.
		/// </summary>
		static IntPtr n_Link_Lnet_selvofen_mc_auth_Authenticatable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inner)
		{
			global::Net.Selvofen.MC.Auth.AuthenticationTokenRefresher __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthenticationTokenRefresher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.IAuthenticatable? inner = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.IAuthenticatable> (native_inner, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual Link and gives Java a new local reference to the refresher
			// it returns.
			global::Net.Selvofen.MC.Auth.AuthenticationTokenRefresher __ret = __this.Link (inner!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthenticationTokenRefresher']/method[@name='link' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.auth.Authenticatable']]"
		[Register ("link", "(Lnet/selvofen/mc/auth/Authenticatable;)Lnet/selvofen/mc/auth/AuthenticationTokenRefresher;", "GetLink_Lnet_selvofen_mc_auth_Authenticatable_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthenticationTokenRefresher Link (global::Net.Selvofen.MC.Auth.IAuthenticatable inner)
		{
			// A single slot carries the inner Authenticatable, or a zero handle when it is null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inner).Handle);
				// Calls link by name and signature; the declared Java return type is the refresher
				// class itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("link.(Lnet/selvofen/mc/auth/Authenticatable;)Lnet/selvofen/mc/auth/AuthenticationTokenRefresher;", this, __args);
				// Wraps whichever refresher Java returns and owns its local reference.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthenticationTokenRefresher> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps inner reachable until the Java call has returned.
				GC.KeepAlive (inner);
			}
		}

		/// <summary>
		/// Member table shared by every property and call in this class; it binds the JNI type name
		/// to this managed type and is built once when the type initializes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/auth/AuthenticationTokenRefresher", typeof (AuthenticationTokenRefresher));
	}
}
namespace Net.Selvofen.MC.Auth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']"
	[global::Android.Runtime.Register ("net/selvofen/mc/auth/AuthScopeBuilder", DoNotGenerateAcw=true)]
	public class AuthScopeBuilder : global::Java.Lang.Object {


		/// <summary>
		/// Same class-handle lookup as in the refresher, here for
		/// net/selvofen/mc/auth/AuthScopeBuilder.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at this class's own member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Threshold values for this class, both taken from _members like the refresher's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java builder under the given ownership rule without running its
		/// constructor.
		/// </summary>
		protected AuthScopeBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/constructor[@name='AuthScopeBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AuthScopeBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// The no-argument constructor has nothing to pack, so null stands in for the
				// argument array.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction after the handle is set, in the same order as the
				// refresher's constructor; the empty finally has no arguments to keep alive.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into build.
		/// </summary>
		static Delegate cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Java-to-managed path for build: it resolves the receiver, runs the virtual Build and
		/// turns the .NET result into a new Java string local reference for the caller.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.Build ();
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Ljava/lang/String;", "GetBuildHandler")]
		public virtual unsafe string Build ()
		{
			// Lookup key made of the Java method name, a dot and a signature that takes nothing
			// and returns String.
			const string __id = "build.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the Java string to .NET and, under TransferLocalRef, releases the local
			// reference; a Java null gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for withCardManagement; every With method below uses this same layout of
		/// cache, getter, bridge and call.
		/// </summary>
		static Delegate cb_withCardManagement;
#pragma warning disable 0169
		static Delegate GetWithCardManagementHandler ()
		{
			if (cb_withCardManagement == null)
				cb_withCardManagement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithCardManagement);
			return cb_withCardManagement;
		}

		/// <summary>
		/// Bridge for Java calling withCardManagement; it returns whatever builder the managed
		/// method returns, as a new local reference.
		/// </summary>
		static IntPtr n_WithCardManagement (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __ret = __this.WithCardManagement ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='withCardManagement' and count(parameter)=0]"
		[Register ("withCardManagement", "()Lnet/selvofen/mc/auth/AuthScopeBuilder;", "GetWithCardManagementHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthScopeBuilder WithCardManagement ()
		{
			// Each With method returns the builder Java gives back, so calls chain, as in new
			// AuthScopeBuilder().WithLogin().WithPayment().Build().
			const string __id = "withCardManagement.()Lnet/selvofen/mc/auth/AuthScopeBuilder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Owns the returned local reference; whether it is this same Java builder depends on
			// the Java method, not on this wrapper.
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for withFirmwareUpgrade, filled on the first request.
		/// </summary>
		static Delegate cb_withFirmwareUpgrade;
#pragma warning disable 0169
		static Delegate GetWithFirmwareUpgradeHandler ()
		{
			if (cb_withFirmwareUpgrade == null)
				cb_withFirmwareUpgrade = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithFirmwareUpgrade);
			return cb_withFirmwareUpgrade;
		}

		/// <summary>
		/// Java-to-managed bridge for withFirmwareUpgrade, built the same way as the card
		/// management one.
		/// </summary>
		static IntPtr n_WithFirmwareUpgrade (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __ret = __this.WithFirmwareUpgrade ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='withFirmwareUpgrade' and count(parameter)=0]"
		[Register ("withFirmwareUpgrade", "()Lnet/selvofen/mc/auth/AuthScopeBuilder;", "GetWithFirmwareUpgradeHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthScopeBuilder WithFirmwareUpgrade ()
		{
			// Lookup key for withFirmwareUpgrade, a no-argument method that returns the builder
			// type.
			const string __id = "withFirmwareUpgrade.()Lnet/selvofen/mc/auth/AuthScopeBuilder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for withGrantManagement.
		/// </summary>
		static Delegate cb_withGrantManagement;
#pragma warning disable 0169
		static Delegate GetWithGrantManagementHandler ()
		{
			if (cb_withGrantManagement == null)
				cb_withGrantManagement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithGrantManagement);
			return cb_withGrantManagement;
		}

		/// <summary>
		/// Bridge that routes a Java call to the virtual WithGrantManagement.
		/// </summary>
		static IntPtr n_WithGrantManagement (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __ret = __this.WithGrantManagement ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='withGrantManagement' and count(parameter)=0]"
		[Register ("withGrantManagement", "()Lnet/selvofen/mc/auth/AuthScopeBuilder;", "GetWithGrantManagementHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthScopeBuilder WithGrantManagement ()
		{
			const string __id = "withGrantManagement.()Lnet/selvofen/mc/auth/AuthScopeBuilder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for withKeyHandling.
		/// </summary>
		static Delegate cb_withKeyHandling;
#pragma warning disable 0169
		static Delegate GetWithKeyHandlingHandler ()
		{
			if (cb_withKeyHandling == null)
				cb_withKeyHandling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithKeyHandling);
			return cb_withKeyHandling;
		}

		/// <summary>
		/// Bridge that routes a Java call to the virtual WithKeyHandling and returns its builder to
		/// Java.
		/// </summary>
		static IntPtr n_WithKeyHandling (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __ret = __this.WithKeyHandling ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='withKeyHandling' and count(parameter)=0]"
		[Register ("withKeyHandling", "()Lnet/selvofen/mc/auth/AuthScopeBuilder;", "GetWithKeyHandlingHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthScopeBuilder WithKeyHandling ()
		{
			const string __id = "withKeyHandling.()Lnet/selvofen/mc/auth/AuthScopeBuilder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for withLockManagement.
		/// </summary>
		static Delegate cb_withLockManagement;
#pragma warning disable 0169
		static Delegate GetWithLockManagementHandler ()
		{
			if (cb_withLockManagement == null)
				cb_withLockManagement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithLockManagement);
			return cb_withLockManagement;
		}

		static IntPtr n_WithLockManagement (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __ret = __this.WithLockManagement ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='withLockManagement' and count(parameter)=0]"
		[Register ("withLockManagement", "()Lnet/selvofen/mc/auth/AuthScopeBuilder;", "GetWithLockManagementHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthScopeBuilder WithLockManagement ()
		{
			// No arguments are passed, so null is given instead of an argument array.
			const string __id = "withLockManagement.()Lnet/selvofen/mc/auth/AuthScopeBuilder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for withLogin.
		/// </summary>
		static Delegate cb_withLogin;
#pragma warning disable 0169
		static Delegate GetWithLoginHandler ()
		{
			if (cb_withLogin == null)
				cb_withLogin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithLogin);
			return cb_withLogin;
		}

		static IntPtr n_WithLogin (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __ret = __this.WithLogin ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='withLogin' and count(parameter)=0]"
		[Register ("withLogin", "()Lnet/selvofen/mc/auth/AuthScopeBuilder;", "GetWithLoginHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthScopeBuilder WithLogin ()
		{
			// Key for withLogin; the name and signature must both match the Java method.
			const string __id = "withLogin.()Lnet/selvofen/mc/auth/AuthScopeBuilder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for withLogs.
		/// </summary>
		static Delegate cb_withLogs;
#pragma warning disable 0169
		static Delegate GetWithLogsHandler ()
		{
			if (cb_withLogs == null)
				cb_withLogs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithLogs);
			return cb_withLogs;
		}

		static IntPtr n_WithLogs (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __ret = __this.WithLogs ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='withLogs' and count(parameter)=0]"
		[Register ("withLogs", "()Lnet/selvofen/mc/auth/AuthScopeBuilder;", "GetWithLogsHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthScopeBuilder WithLogs ()
		{
			// Key for withLogs; the call below wraps the builder Java returns.
			const string __id = "withLogs.()Lnet/selvofen/mc/auth/AuthScopeBuilder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for withOwnerAccountManagement.
		/// </summary>
		static Delegate cb_withOwnerAccountManagement;
#pragma warning disable 0169
		static Delegate GetWithOwnerAccountManagementHandler ()
		{
			if (cb_withOwnerAccountManagement == null)
				cb_withOwnerAccountManagement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithOwnerAccountManagement);
			return cb_withOwnerAccountManagement;
		}

		static IntPtr n_WithOwnerAccountManagement (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __ret = __this.WithOwnerAccountManagement ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='withOwnerAccountManagement' and count(parameter)=0]"
		[Register ("withOwnerAccountManagement", "()Lnet/selvofen/mc/auth/AuthScopeBuilder;", "GetWithOwnerAccountManagementHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthScopeBuilder WithOwnerAccountManagement ()
		{
			// Key for withOwnerAccountManagement; like the other With calls, it passes no
			// arguments.
			const string __id = "withOwnerAccountManagement.()Lnet/selvofen/mc/auth/AuthScopeBuilder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for withPayment.
		/// </summary>
		static Delegate cb_withPayment;
#pragma warning disable 0169
		static Delegate GetWithPaymentHandler ()
		{
			if (cb_withPayment == null)
				cb_withPayment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithPayment);
			return cb_withPayment;
		}

		static IntPtr n_WithPayment (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __ret = __this.WithPayment ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='withPayment' and count(parameter)=0]"
		[Register ("withPayment", "()Lnet/selvofen/mc/auth/AuthScopeBuilder;", "GetWithPaymentHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthScopeBuilder WithPayment ()
		{
			// Key for withPayment; the returned local reference is owned by the wrapper that
			// GetObject produces.
			const string __id = "withPayment.()Lnet/selvofen/mc/auth/AuthScopeBuilder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for withUserAgreements, the last chainable method before Build.
		/// </summary>
		static Delegate cb_withUserAgreements;
#pragma warning disable 0169
		static Delegate GetWithUserAgreementsHandler ()
		{
			if (cb_withUserAgreements == null)
				cb_withUserAgreements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithUserAgreements);
			return cb_withUserAgreements;
		}

		static IntPtr n_WithUserAgreements (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Net.Selvofen.MC.Auth.AuthScopeBuilder __ret = __this.WithUserAgreements ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/class[@name='AuthScopeBuilder']/method[@name='withUserAgreements' and count(parameter)=0]"
		[Register ("withUserAgreements", "()Lnet/selvofen/mc/auth/AuthScopeBuilder;", "GetWithUserAgreementsHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Auth.AuthScopeBuilder WithUserAgreements ()
		{
			// Key for withUserAgreements; the result can be chained into further With calls or
			// into Build.
			const string __id = "withUserAgreements.()Lnet/selvofen/mc/auth/AuthScopeBuilder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Auth.AuthScopeBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Member table for the builder, shared by its constructor, its properties and every call
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/auth/AuthScopeBuilder", typeof (AuthScopeBuilder));
	}
}
