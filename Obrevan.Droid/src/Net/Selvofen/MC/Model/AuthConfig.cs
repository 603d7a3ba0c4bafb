/*
 * Wraps three Java classes so .NET code can read and write them through JNI. The outer config
 * exposes a string-keyed map of identity-provider entries and a token-exchange object, and the two
 * nested classes hold string fields with getters and setters. Each type keeps one static
 * JniPeerMembers that resolves and caches its Java class and method IDs. Property accessors call
 * the Java getter or setter through that cache and convert strings and maps at the boundary. The
 * n_ callbacks run the other way, letting Java reach managed overrides, and each constructor
 * creates the Java object and then attaches it to the managed peer.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model
{
	/// <summary>
	/// <para>Defines the system wide configuration for the auth SDK.</para>
	/// </summary>
	/// <java-name>
	/// net/selvofen/mc/model/AuthConfig
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/model/AuthConfig", DoNotGenerateAcw=true)]
	public class AuthConfig : global::Java.Lang.Object {


		/// <summary>
		/// Shared by every instance. It looks up the Java class by its JNI name once and caches
		/// method IDs keyed by the __id strings used below, so later calls skip a fresh lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/model/AuthConfig", typeof (AuthConfig));

		/// <summary>
		/// Raw handle of the Java class, taken from the cached peer type; it hides the inherited
		/// member of the same name so this binding reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member cache, so the base class's JNI calls resolve
		/// against AuthConfig rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this binding stands
		/// for; the runtime uses them to tell this binding apart from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AuthConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-managed getIps callback, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getIps;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Ips, so the runtime can fetch it when a managed
		/// override of Ips must be callable from Java. JNINativeWrapper wraps n_GetIps so managed
		/// exceptions go to the runtime's handling rather than straight into Java.
		/// </summary>
		static Delegate GetGetIpsHandler ()
		{
			if (cb_getIps == null)
				cb_getIps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIps);
			return cb_getIps;
		}

		/// <summary>
		/// Entry point when Java calls getIps on a managed subclass. It finds the managed peer
		/// without taking the caller's reference, reads the possibly overridden Ips, and returns
		/// the dictionary to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetIps (IntPtr jnienv, IntPtr native__this)
		{
			return Android.Runtime.JavaDictionary<string, global::Net.Selvofen.MC.Model.AuthConfig.AuthConfigIp>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ips);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only getIps is bound, with no setter, so .NET code cannot assign a new map through this
		/// property.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Net.Selvofen.MC.Model.AuthConfig.AuthConfigIp> Ips {
			[global::Android.Runtime.Register ("getIps", "()Ljava/util/HashMap;", "GetGetIpsHandler")]
			get {
				const string __id = "getIps.()Ljava/util/HashMap;";
				// Calls getIps virtually, so a Java-side override runs. The descriptor declares a
				// HashMap return, which is exposed here as a string-keyed dictionary of
				// AuthConfigIp.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference from the call over to the dictionary
				// wrapper, so no separate DeleteLocalRef is needed here.
				return Android.Runtime.JavaDictionary<string, global::Net.Selvofen.MC.Model.AuthConfig.AuthConfigIp>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Creates and initializes a new instance of <see cref="global::Net.Selvofen.MC.Model.AuthConfig" />. </para>
		/// </summary>
		/// <java-name>
		/// net/selvofen/mc/model/AuthConfig
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe AuthConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java created it and
			// the runtime is activating this managed peer; creating another would give the peer a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass be created as its own Java class
				// instead of plain AuthConfig; this step only allocates.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer is attached before the Java constructor runs, so callbacks made during
				// construction already find this managed object.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the getNativeTokenExchange callback, built lazily like cb_getIps.
		/// </summary>
		static Delegate cb_getNativeTokenExchange;
#pragma warning disable 0169
		static Delegate GetGetNativeTokenExchangeHandler ()
		{
			if (cb_getNativeTokenExchange == null)
				cb_getNativeTokenExchange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNativeTokenExchange);
			return cb_getNativeTokenExchange;
		}

		/// <summary>
		/// Returns the managed property's value as a new local reference; ToLocalJniHandle is used
		/// because the value is a Java object rather than a string or map.
		/// </summary>
		static IntPtr n_GetNativeTokenExchange (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeTokenExchange);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the getter is bound, so the exchange object is changed through its own setters, not
		/// by replacing it here.
		/// </summary>
		public virtual unsafe global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange NativeTokenExchange {
			[global::Android.Runtime.Register ("getNativeTokenExchange", "()Lnet/selvofen/mc/model/AuthConfig$ExternalTokenExchange;", "GetGetNativeTokenExchangeHandler")]
			get {
				const string __id = "getNativeTokenExchange.()Lnet/selvofen/mc/model/AuthConfig$ExternalTokenExchange;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses a managed wrapper already registered for the returned Java
				// object or creates an ExternalTokenExchange wrapper, and takes over the local
				// reference either way.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Defines the upstream identity provider for the authorization code exchange </para>
		/// </summary>
		/// <java-name>
		/// net/selvofen/mc/model/AuthConfig.ExternalTokenExchange
		/// </java-name>
		[global::Android.Runtime.Register ("net/selvofen/mc/model/AuthConfig$ExternalTokenExchange", DoNotGenerateAcw=true)]
		public class ExternalTokenExchange : global::Java.Lang.Object {


			/// <summary>
			/// Separate cache for the nested class; the JNI name uses $ because Java names nested
			/// classes Outer$Inner at the binary level.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/model/AuthConfig$ExternalTokenExchange", typeof (ExternalTokenExchange));

			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Runtime entry for wrapping an existing Java ExternalTokenExchange, with the same
			/// ownership rules as the AuthConfig one.
			/// </summary>
			protected ExternalTokenExchange (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate for the getClientId callback, built once on first use.
			/// </summary>
			static Delegate cb_getClientId;
#pragma warning disable 0169
			static Delegate GetGetClientIdHandler ()
			{
				if (cb_getClientId == null)
					cb_getClientId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientId);
				return cb_getClientId;
			}

			/// <summary>
			/// Java-to-managed getter: reads the managed ClientId and copies it into a new Java
			/// string, which becomes a local reference owned by the Java caller.
			/// </summary>
			static IntPtr n_GetClientId (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClientId);
			}
#pragma warning restore 0169

			static Delegate cb_setClientId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetClientId_Ljava_lang_String_Handler ()
			{
				if (cb_setClientId_Ljava_lang_String_ == null)
					cb_setClientId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClientId_Ljava_lang_String_);
				return cb_setClientId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed setter. It reads the incoming Java string without taking its
			/// reference, since Java still owns the argument, then assigns through the managed
			/// property so a managed override of the setter runs.
			/// </summary>
			static void n_SetClientId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientId)
			{
				global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string clientId = JNIEnv.GetString (native_clientId, JniHandleOwnership.DoNotTransfer);
				__this.ClientId = clientId;
			}
#pragma warning restore 0169

			/// <summary>
			/// Each read calls into Java and builds a new .NET string; nothing is cached on the
			/// managed side, so values set from Java show up at once.
			/// </summary>
			public virtual unsafe string ClientId {
				[global::Android.Runtime.Register ("getClientId", "()Ljava/lang/String;", "GetGetClientIdHandler")]
				get {
					const string __id = "getClientId.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setClientId", "(Ljava/lang/String;)V", "GetSetClientId_Ljava_lang_String_Handler")]
				set {
					// Creates a local Java string for the argument, which must be freed by hand
					// once the call returns.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						const string __id = "setClientId.(Ljava/lang/String;)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// Invokes setClientId with a one-element argument buffer on the stack; the
						// descriptor (Ljava/lang/String;)V means one String in and nothing
						// returned.
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Runs even if the Java call throws, so repeated sets do not fill the JNI
						// local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static Delegate cb_getEndpoint;
#pragma warning disable 0169
			static Delegate GetGetEndpointHandler ()
			{
				if (cb_getEndpoint == null)
					cb_getEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndpoint);
				return cb_getEndpoint;
			}

			/// <summary>
			/// Same as n_GetClientId, but reads the managed Endpoint.
			/// </summary>
			static IntPtr n_GetEndpoint (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Endpoint);
			}
#pragma warning restore 0169

			static Delegate cb_setEndpoint_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetEndpoint_Ljava_lang_String_Handler ()
			{
				if (cb_setEndpoint_Ljava_lang_String_ == null)
					cb_setEndpoint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndpoint_Ljava_lang_String_);
				return cb_setEndpoint_Ljava_lang_String_;
			}

			/// <summary>
			/// Same as the ClientId setter callback: Java keeps its argument reference, and the
			/// value goes through the managed Endpoint setter.
			/// </summary>
			static void n_SetEndpoint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_endpoint)
			{
				global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string endpoint = JNIEnv.GetString (native_endpoint, JniHandleOwnership.DoNotTransfer);
				__this.Endpoint = endpoint;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same pattern as ClientId: reads and writes go straight to the Java getEndpoint and
			/// setEndpoint with no managed copy.
			/// </summary>
			public virtual unsafe string Endpoint {
				[global::Android.Runtime.Register ("getEndpoint", "()Ljava/lang/String;", "GetGetEndpointHandler")]
				get {
					const string __id = "getEndpoint.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setEndpoint", "(Ljava/lang/String;)V", "GetSetEndpoint_Ljava_lang_String_Handler")]
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						const string __id = "setEndpoint.(Ljava/lang/String;)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the argument string whether or not setEndpoint threw.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static Delegate cb_getGrantType;
#pragma warning disable 0169
			static Delegate GetGetGrantTypeHandler ()
			{
				if (cb_getGrantType == null)
					cb_getGrantType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGrantType);
				return cb_getGrantType;
			}

			/// <summary>
			/// Same as n_GetClientId, but reads the managed GrantType.
			/// </summary>
			static IntPtr n_GetGrantType (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GrantType);
			}
#pragma warning restore 0169

			static Delegate cb_setGrantType_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetGrantType_Ljava_lang_String_Handler ()
			{
				if (cb_setGrantType_Ljava_lang_String_ == null)
					cb_setGrantType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGrantType_Ljava_lang_String_);
				return cb_setGrantType_Ljava_lang_String_;
			}

			/// <summary>
			/// Java keeps ownership of native_grantType; only the converted .NET string is passed
			/// on to the managed setter.
			/// </summary>
			static void n_SetGrantType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_grantType)
			{
				global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string grantType = JNIEnv.GetString (native_grantType, JniHandleOwnership.DoNotTransfer);
				__this.GrantType = grantType;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same pattern as ClientId, bound to getGrantType and setGrantType.
			/// </summary>
			public virtual unsafe string GrantType {
				[global::Android.Runtime.Register ("getGrantType", "()Ljava/lang/String;", "GetGetGrantTypeHandler")]
				get {
					const string __id = "getGrantType.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setGrantType", "(Ljava/lang/String;)V", "GetSetGrantType_Ljava_lang_String_Handler")]
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						const string __id = "setGrantType.(Ljava/lang/String;)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the argument string whether or not setGrantType threw.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// <para>Creates and initializes a new instance of <see cref="global::Net.Selvofen.MC.Model.AuthConfig.ExternalTokenExchange" />. </para>
			/// </summary>
			/// <java-name>
			/// net/selvofen/mc/model/AuthConfig$ExternalTokenExchange
			/// </java-name>
			[Register (".ctor", "()V", "")]
			public unsafe ExternalTokenExchange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the AuthConfig constructor: a peer that already has a Java
				// object must not create another.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// The handle is set between allocation and the Java constructor, as in
					// AuthConfig, so construction-time callbacks reach this peer.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}

		/// <summary>
		/// <para>Defines the configuration of an identity provider. </para>
		/// </summary>
		/// <java-name>
		/// net/selvofen/mc/model/AuthConfig.AuthConfigIp
		/// </java-name>
		[global::Android.Runtime.Register ("net/selvofen/mc/model/AuthConfig$AuthConfigIp", DoNotGenerateAcw=true)]
		public class AuthConfigIp : global::Java.Lang.Object {


			/// <summary>
			/// Cache for the AuthConfigIp class, whose objects are the values in the AuthConfig.Ips
			/// dictionary.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/model/AuthConfig$AuthConfigIp", typeof (AuthConfigIp));

			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Runtime entry for wrapping an existing Java AuthConfigIp, for example one read out
			/// of the Ips map.
			/// </summary>
			protected AuthConfigIp (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_getScope;
#pragma warning disable 0169
			static Delegate GetGetScopeHandler ()
			{
				if (cb_getScope == null)
					cb_getScope = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScope);
				return cb_getScope;
			}

			/// <summary>
			/// Java-to-managed getter for Scope, returning a new Java string as a local reference.
			/// </summary>
			static IntPtr n_GetScope (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig.AuthConfigIp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Scope);
			}
#pragma warning restore 0169

			static Delegate cb_setScope_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetScope_Ljava_lang_String_Handler ()
			{
				if (cb_setScope_Ljava_lang_String_ == null)
					cb_setScope_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScope_Ljava_lang_String_);
				return cb_setScope_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed setter for Scope: the Java argument is read without taking its
			/// reference, then assigned through the managed property.
			/// </summary>
			static void n_SetScope_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scope)
			{
				global::Net.Selvofen.MC.Model.AuthConfig.AuthConfigIp __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AuthConfig.AuthConfigIp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string scope = JNIEnv.GetString (native_scope, JniHandleOwnership.DoNotTransfer);
				__this.Scope = scope;
			}
#pragma warning restore 0169

			/// <summary>
			/// Scope is the only bound field of AuthConfigIp; each access is a Java call, as with
			/// ClientId.
			/// </summary>
			public virtual unsafe string Scope {
				[global::Android.Runtime.Register ("getScope", "()Ljava/lang/String;", "GetGetScopeHandler")]
				get {
					const string __id = "getScope.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::Android.Runtime.Register ("setScope", "(Ljava/lang/String;)V", "GetSetScope_Ljava_lang_String_Handler")]
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						const string __id = "setScope.(Ljava/lang/String;)V";
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the argument string whether or not setScope threw.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// <para>Creates and initializes a new instance of <see cref="global::Net.Selvofen.MC.Model.AuthConfig.AuthConfigIp" />. </para>
			/// </summary>
			/// <java-name>
			/// net/selvofen/mc/model/AuthConfig$AuthConfigIp
			/// </java-name>
			[Register (".ctor", "()V", "")]
			public unsafe AuthConfigIp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object already exists, as in the other
				// constructors.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Attaches the new Java object to this peer before its constructor runs in the
					// next step.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}
	}
}
