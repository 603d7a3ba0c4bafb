/*
 * Managed peer for a Java builder object. The constructor creates the Java instance from an
 * Android Application. Each Set method passes one dependency to the matching Java setter and wraps
 * the builder that setter returns, and Build asks the Java side for the finished factory. Every
 * call is resolved through the shared static _members table, using the Java class name and the JNI
 * signature strings. Each n_ method, paired with a lazily created delegate, carries calls the
 * other way, from Java into a managed override. No configured value is kept on the managed side;
 * it all lives in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Net.Selvofen.MC.Manager;
using Net.Selvofen.MC.Diagnostics;
using Net.Selvofen.MC.Rest;
using Net.Selvofen.MC.Time;
using Net.Selvofen.MC.Relay;
using Com.Obrevan.Mobile.Auth;

// Metadata.xml XPath class reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']"
namespace Com.Obrevan.Mobile {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']"
	[global::Android.Runtime.Register ("com/obrevan/mobile/ObrevanServiceFactoryBuilder", DoNotGenerateAcw=true)]
	public class ObrevanServiceFactoryBuilder : global::Java.Lang.Object {

		/// <summary>
		/// One table per class, built from the Java class name and this managed type, that looks up
		/// and caches the JNI class, constructors and method IDs used by every member below. The
		/// string must match the name in the Register attribute, or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/ObrevanServiceFactoryBuilder", typeof (ObrevanServiceFactoryBuilder));

		/// <summary>
		/// Points the Java.Lang.Object base at this class's own member table instead of the one for
		/// java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle for the Java type, read from _members on each access rather than stored
		/// in a field of its own.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required to preserve member which uses unsupported reflection because the class was trimmed")]
		 internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// binding stands for. A managed subclass is then told apart from a plain peer, so its
		/// calls go to this Java implementation and do not loop back into its own overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in _members, which is ObrevanServiceFactoryBuilder itself, not
		/// the runtime type of a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether the peer
		/// takes over javaReference or leaves it to the caller.
		/// </summary>
		protected ObrevanServiceFactoryBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']/constructor[@name='ObrevanServiceFactoryBuilder' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Application;)V", "")]
		public unsafe ObrevanServiceFactoryBuilder (global::Android.App.Application? application) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java constructed the object first and this
			// constructor is only binding a managed peer to it. Returning here keeps a second Java
			// instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// The single constructor argument is passed as a raw JNI handle; a null application
			// becomes IntPtr.Zero, so Java receives null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (application == null ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
			// Passing GetType() lets a managed subclass get an instance of its own Java
			// counterpart rather than of the base Java class. Only allocation happens here; the
			// Java constructor body runs in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Application;)V", GetType (), __args);
			// The peer takes ownership of the local reference returned by the allocation; it must
			// be bound before FinishCreateInstance so that calls Java makes back into this object
			// during construction find it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature string, so the signature given
			// here and in StartCreateInstance must match the Register attribute.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Application;)V", this, __args);
			// Keeps application reachable until the Java constructor has returned, so its handle
			// stays valid for the whole call.
			global::System.GC.KeepAlive (application);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of build; it stays null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate? cb_build;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in Build's Register attribute. The delegate is created on the
		/// first request and the same one is returned after that.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			if (cb_build is null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Entry point Java uses when build is overridden in managed code: it finds the managed
		/// peer for the Java this, calls Build, and returns the result to Java.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame; the peer lookup
			// must not take it over or free it.
			var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null result from Build becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']/method[@name='build' and count(parameter)=0]"
		[global::Android.Runtime.Register ("build", "()Lcom/obrevan/mobile/ObrevanServiceFactory;", "GetBuildHandler")]
		public virtual unsafe Com.Obrevan.Mobile.IObrevanServiceFactory? Build ()
		{
			// Method name plus JNI signature, used as the key for looking up and caching the Java
			// method ID.
			const string __id = "build.()Lcom/obrevan/mobile/ObrevanServiceFactory;";
		
			// No arguments, so null is passed for the argument array. Java's virtual dispatch
			// picks the implementation unless the threshold check above routes a managed subclass
			// to this class's method.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes over the returned local reference and gives back an existing or new managed
			// wrapper; a zero handle from Java gives null.
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.IObrevanServiceFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The same setter pattern repeats for every Set method below: a cached delegate field, a
		/// Get…Handler connector, an n_ entry point for Java callers, and the public method that
		/// calls into Java.
		/// </summary>
		static Delegate? cb_setCloudMessagingManager_Lnet_selvofen_mc_manager_CloudMessagingManager_;
#pragma warning disable 0169
		static Delegate GetSetCloudMessagingManager_Lnet_selvofen_mc_manager_CloudMessagingManager_Handler ()
		{
			if (cb_setCloudMessagingManager_Lnet_selvofen_mc_manager_CloudMessagingManager_ is null)
				cb_setCloudMessagingManager_Lnet_selvofen_mc_manager_CloudMessagingManager_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCloudMessagingManager_Lnet_selvofen_mc_manager_CloudMessagingManager_);
			return cb_setCloudMessagingManager_Lnet_selvofen_mc_manager_CloudMessagingManager_;
		}

		/// <summary>
		/// Java-side entry for setCloudMessagingManager overridden in managed code; both handles
		/// are borrowed, and the returned builder is converted back to a fresh local reference for
		/// Java.
		/// </summary>
		static IntPtr n_SetCloudMessagingManager_Lnet_selvofen_mc_manager_CloudMessagingManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cloudMessagingManager)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Java argument to its managed interface wrapper; a zero handle gives
			// null.
			var cloudMessagingManager = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.ICloudMessagingManager> (native_cloudMessagingManager, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCloudMessagingManager (cloudMessagingManager));
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']/method[@name='setCloudMessagingManager' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.manager.CloudMessagingManager']]"
		[global::Android.Runtime.Register ("setCloudMessagingManager", "(Lnet/selvofen/mc/manager/CloudMessagingManager;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;", "GetSetCloudMessagingManager_Lnet_selvofen_mc_manager_CloudMessagingManager_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder? SetCloudMessagingManager (global::Net.Selvofen.MC.Manager.ICloudMessagingManager cloudMessagingManager)
		{
			// Lookup key for the Java setter; its return type is the builder class itself, which
			// is what lets setter calls be chained.
			const string __id = "setCloudMessagingManager.(Lnet/selvofen/mc/manager/CloudMessagingManager;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;";
		
			var __args = stackalloc JniArgumentValue [1];
			// Interface arguments are cast to Java.Lang.Object to reach their JNI handle; null is
			// sent to Java as a zero handle.
			__args [0] = new JniArgumentValue (cloudMessagingManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) cloudMessagingManager).Handle);
			// The Java setter receives the argument and returns a builder reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps whatever builder Java returned. This is usually the existing peer for the same
			// Java object, but the code keeps whatever Java gives, null included.
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the argument alive until Java has received it; without this the managed
			// wrapper could be collected and its handle freed mid-call.
			global::System.GC.KeepAlive (cloudMessagingManager);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to setConfig, following the same pattern as
		/// setCloudMessagingManager.
		/// </summary>
		static Delegate? cb_setConfig_Lcom_obrevan_mobile_ObrevanEnvironmentConfig_;
#pragma warning disable 0169
		static Delegate GetSetConfig_Lcom_obrevan_mobile_ObrevanEnvironmentConfig_Handler ()
		{
			if (cb_setConfig_Lcom_obrevan_mobile_ObrevanEnvironmentConfig_ is null)
				cb_setConfig_Lcom_obrevan_mobile_ObrevanEnvironmentConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_obrevan_mobile_ObrevanEnvironmentConfig_);
			return cb_setConfig_Lcom_obrevan_mobile_ObrevanEnvironmentConfig_;
		}

		/// <summary>
		/// Wraps the borrowed Java config handle as IObrevanEnvironmentConfig before calling the
		/// managed SetConfig.
		/// </summary>
		static IntPtr n_SetConfig_Lcom_obrevan_mobile_ObrevanEnvironmentConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.IObrevanEnvironmentConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetConfig (config));
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.ObrevanEnvironmentConfig']]"
		[global::Android.Runtime.Register ("setConfig", "(Lcom/obrevan/mobile/ObrevanEnvironmentConfig;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;", "GetSetConfig_Lcom_obrevan_mobile_ObrevanEnvironmentConfig_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder? SetConfig (global::Com.Obrevan.Mobile.IObrevanEnvironmentConfig config)
		{
			const string __id = "setConfig.(Lcom/obrevan/mobile/ObrevanEnvironmentConfig;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;";
		
			var __args = stackalloc JniArgumentValue [1];
			// A null config reaches Java as null; whether Java accepts it is up to the Java
			// setter.
			__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (config);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to setDiagnosticsHandler, following the same setter
		/// pattern.
		/// </summary>
		static Delegate? cb_setDiagnosticsHandler_Lnet_selvofen_mc_diagnostics_DiagnosticsHandler_;
#pragma warning disable 0169
		static Delegate GetSetDiagnosticsHandler_Lnet_selvofen_mc_diagnostics_DiagnosticsHandler_Handler ()
		{
			if (cb_setDiagnosticsHandler_Lnet_selvofen_mc_diagnostics_DiagnosticsHandler_ is null)
				cb_setDiagnosticsHandler_Lnet_selvofen_mc_diagnostics_DiagnosticsHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDiagnosticsHandler_Lnet_selvofen_mc_diagnostics_DiagnosticsHandler_);
			return cb_setDiagnosticsHandler_Lnet_selvofen_mc_diagnostics_DiagnosticsHandler_;
		}

		static IntPtr n_SetDiagnosticsHandler_Lnet_selvofen_mc_diagnostics_DiagnosticsHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_diagnosticsHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var diagnosticsHandler = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler> (native_diagnosticsHandler, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDiagnosticsHandler (diagnosticsHandler));
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']/method[@name='setDiagnosticsHandler' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.diagnostics.DiagnosticsHandler']]"
		[global::Android.Runtime.Register ("setDiagnosticsHandler", "(Lnet/selvofen/mc/diagnostics/DiagnosticsHandler;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;", "GetSetDiagnosticsHandler_Lnet_selvofen_mc_diagnostics_DiagnosticsHandler_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder? SetDiagnosticsHandler (global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler diagnosticsHandler)
		{
			const string __id = "setDiagnosticsHandler.(Lnet/selvofen/mc/diagnostics/DiagnosticsHandler;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;";
		
			var __args = stackalloc JniArgumentValue [1];
			// The diagnostics handler is passed by handle only, so the Java builder holds its own
			// reference to the Java object, not to the managed wrapper.
			__args [0] = new JniArgumentValue (diagnosticsHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) diagnosticsHandler).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (diagnosticsHandler);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to setHttpRequestExecutor, following the same setter
		/// pattern.
		/// </summary>
		static Delegate? cb_setHttpRequestExecutor_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_;
#pragma warning disable 0169
		static Delegate GetSetHttpRequestExecutor_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Handler ()
		{
			if (cb_setHttpRequestExecutor_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_ is null)
				cb_setHttpRequestExecutor_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHttpRequestExecutor_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_);
			return cb_setHttpRequestExecutor_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_;
		}

		static IntPtr n_SetHttpRequestExecutor_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_httpRequestExecutor)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var httpRequestExecutor = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor> (native_httpRequestExecutor, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetHttpRequestExecutor (httpRequestExecutor));
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']/method[@name='setHttpRequestExecutor' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.rest.AsyncHttpRequestExecutor']]"
		[global::Android.Runtime.Register ("setHttpRequestExecutor", "(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;", "GetSetHttpRequestExecutor_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder? SetHttpRequestExecutor (global::Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor httpRequestExecutor)
		{
			const string __id = "setHttpRequestExecutor.(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;";
		
			var __args = stackalloc JniArgumentValue [1];
			// Any IAsyncHttpRequestExecutor given here must be backed by a Java object, since the
			// cast to Java.Lang.Object is required to obtain its handle.
			__args [0] = new JniArgumentValue (httpRequestExecutor == null ? IntPtr.Zero : ((global::Java.Lang.Object) httpRequestExecutor).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (httpRequestExecutor);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to setServerClock, following the same setter pattern.
		/// </summary>
		static Delegate? cb_setServerClock_Lnet_selvofen_mc_time_ServerClock_;
#pragma warning disable 0169
		static Delegate GetSetServerClock_Lnet_selvofen_mc_time_ServerClock_Handler ()
		{
			if (cb_setServerClock_Lnet_selvofen_mc_time_ServerClock_ is null)
				cb_setServerClock_Lnet_selvofen_mc_time_ServerClock_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetServerClock_Lnet_selvofen_mc_time_ServerClock_);
			return cb_setServerClock_Lnet_selvofen_mc_time_ServerClock_;
		}

		/// <summary>
		/// ServerClock is resolved as a class type, not an interface, so the wrapper created is a
		/// ServerClock peer.
		/// </summary>
		static IntPtr n_SetServerClock_Lnet_selvofen_mc_time_ServerClock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverClock)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var serverClock = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Time.ServerClock> (native_serverClock, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetServerClock (serverClock));
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']/method[@name='setServerClock' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.time.ServerClock']]"
		[global::Android.Runtime.Register ("setServerClock", "(Lnet/selvofen/mc/time/ServerClock;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;", "GetSetServerClock_Lnet_selvofen_mc_time_ServerClock_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder? SetServerClock (global::Net.Selvofen.MC.Time.ServerClock serverClock)
		{
			const string __id = "setServerClock.(Lnet/selvofen/mc/time/ServerClock;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;";
		
			var __args = stackalloc JniArgumentValue [1];
			// No cast is needed here because ServerClock is itself a Java-bound class exposing
			// Handle, unlike the interface-typed arguments of the other setters.
			__args [0] = new JniArgumentValue (serverClock == null ? IntPtr.Zero : serverClock.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (serverClock);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to setTokenRefreshHandler, following the same setter
		/// pattern.
		/// </summary>
		static Delegate? cb_setTokenRefreshHandler_Lcom_obrevan_mobile_auth_TokenRefreshHandler_;
#pragma warning disable 0169
		static Delegate GetSetTokenRefreshHandler_Lcom_obrevan_mobile_auth_TokenRefreshHandler_Handler ()
		{
			if (cb_setTokenRefreshHandler_Lcom_obrevan_mobile_auth_TokenRefreshHandler_ is null)
				cb_setTokenRefreshHandler_Lcom_obrevan_mobile_auth_TokenRefreshHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTokenRefreshHandler_Lcom_obrevan_mobile_auth_TokenRefreshHandler_);
			return cb_setTokenRefreshHandler_Lcom_obrevan_mobile_auth_TokenRefreshHandler_;
		}

		static IntPtr n_SetTokenRefreshHandler_Lcom_obrevan_mobile_auth_TokenRefreshHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tokenRefreshHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tokenRefreshHandler = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Auth.ITokenRefreshHandler> (native_tokenRefreshHandler, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTokenRefreshHandler (tokenRefreshHandler));
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']/method[@name='setTokenRefreshHandler' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.auth.TokenRefreshHandler']]"
		[global::Android.Runtime.Register ("setTokenRefreshHandler", "(Lcom/obrevan/mobile/auth/TokenRefreshHandler;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;", "GetSetTokenRefreshHandler_Lcom_obrevan_mobile_auth_TokenRefreshHandler_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder? SetTokenRefreshHandler (global::Com.Obrevan.Mobile.Auth.ITokenRefreshHandler tokenRefreshHandler)
		{
			const string __id = "setTokenRefreshHandler.(Lcom/obrevan/mobile/auth/TokenRefreshHandler;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;";
		
			var __args = stackalloc JniArgumentValue [1];
			// The token refresh handler's handle is passed to Java; a null handler becomes a zero
			// handle.
			__args [0] = new JniArgumentValue (tokenRefreshHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) tokenRefreshHandler).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (tokenRefreshHandler);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to setWebSocketFactory, following the same setter pattern.
		/// </summary>
		static Delegate? cb_setWebSocketFactory_Lnet_selvofen_mc_relay_WebSocketFactory_;
#pragma warning disable 0169
		static Delegate GetSetWebSocketFactory_Lnet_selvofen_mc_relay_WebSocketFactory_Handler ()
		{
			if (cb_setWebSocketFactory_Lnet_selvofen_mc_relay_WebSocketFactory_ is null)
				cb_setWebSocketFactory_Lnet_selvofen_mc_relay_WebSocketFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWebSocketFactory_Lnet_selvofen_mc_relay_WebSocketFactory_);
			return cb_setWebSocketFactory_Lnet_selvofen_mc_relay_WebSocketFactory_;
		}

		static IntPtr n_SetWebSocketFactory_Lnet_selvofen_mc_relay_WebSocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webSocketFactory)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var webSocketFactory = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Relay.IWebSocketFactory> (native_webSocketFactory, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetWebSocketFactory (webSocketFactory));
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile']/class[@name='ObrevanServiceFactoryBuilder']/method[@name='setWebSocketFactory' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.relay.WebSocketFactory']]"
		[global::Android.Runtime.Register ("setWebSocketFactory", "(Lnet/selvofen/mc/relay/WebSocketFactory;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;", "GetSetWebSocketFactory_Lnet_selvofen_mc_relay_WebSocketFactory_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder? SetWebSocketFactory (global::Net.Selvofen.MC.Relay.IWebSocketFactory webSocketFactory)
		{
			const string __id = "setWebSocketFactory.(Lnet/selvofen/mc/relay/WebSocketFactory;)Lcom/obrevan/mobile/ObrevanServiceFactoryBuilder;";
		
			var __args = stackalloc JniArgumentValue [1];
			// Any IWebSocketFactory given here must be backed by a Java object so the cast can
			// reach its handle.
			__args [0] = new JniArgumentValue (webSocketFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) webSocketFactory).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.ObrevanServiceFactoryBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (webSocketFactory);
			// Like every setter, returns the Java-provided builder so calls can be chained up to
			// Build.
			return __ret;
		}

	}
}
