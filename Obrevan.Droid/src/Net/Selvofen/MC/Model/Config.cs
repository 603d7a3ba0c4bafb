/*
 * Wraps the Java Config object, which carries the server's current time, the client version
 * limits, the authorization server and two sign-in configuration objects, and exposes them to .NET
 * as read-only properties. A wrapper comes from the no-argument or seven-argument constructor,
 * which creates the Java object through the shared _members table, or from the protected
 * constructor the runtime uses to wrap a Config handed over from Java. Each getter makes a virtual
 * Java call and converts the result. Strings and objects arrive as local references that the
 * wrapper takes over and frees, while the two version numbers come back as plain ints. The n_
 * callbacks and their cached handler delegates route Java calls to managed overrides. Implementing
 * ISerializable lets the Java object be passed wherever java.io.Serializable is required.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='Config']"
	[global::Android.Runtime.Register("net/selvofen/mc/model/Config", DoNotGenerateAcw = true)]
	public class Config : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		///  Member Constructors
		/// </summary>



		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='Config']/constructor[@name='Config' and count(parameter)=0]"
		[Register(".ctor", "()V", "")]
		public unsafe Config() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try
			{
				// There are no arguments, so null stands in for the argument array. The Start,
				// SetHandle, Finish order is the same as in the seven-argument constructor and
				// must not change.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, null);
			}
			finally
			{
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='Config']/constructor[@name='Config' and count(parameter)=7 and parameter[1][@type='java.util.Date'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='net.selvofen.mc.model.GoogleAuthConfig'] and parameter[6][@type='net.selvofen.mc.model.Auth0Config'] and parameter[7][@type='java.lang.Object']]"
		[Register(".ctor", "(Ljava/util/Date;IILjava/lang/String;Lnet/selvofen/mc/model/GoogleAuthConfig;Lnet/selvofen/mc/model/Auth0Config;Ljava/lang/Object;)V", "")]
		public unsafe Config(global::Java.Util.Date now, int oldestSupportedClientVersion, int warnClientsBeforeVersion, string authorizationServer, global::Net.Selvofen.MC.Model.GoogleAuthConfig googleAuthConfig, global::Net.Selvofen.MC.Model.Auth0Config auth0Config, global::Java.Lang.Object premiumPreview) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs converting into a new local reference. It is freed in the
			// finally block even if construction throws.
			var native_authorizationServer = JNIEnv.NewString(authorizationServer);
			const string __id = "(Ljava/util/Date;IILjava/lang/String;Lnet/selvofen/mc/model/GoogleAuthConfig;Lnet/selvofen/mc/model/Auth0Config;Ljava/lang/Object;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[7];
				// Any null object argument is passed as Java null. Each wrapper's handle is only
				// borrowed, so every object argument is kept alive in the finally block until the
				// call ends.
				__args[0] = new JniArgumentValue((now == null) ? IntPtr.Zero : ((global::Java.Lang.Object)now).Handle);
				// The version numbers go to Java as plain ints, with no reference to manage.
				__args[1] = new JniArgumentValue(oldestSupportedClientVersion);
				__args[2] = new JniArgumentValue(warnClientsBeforeVersion);
				__args[3] = new JniArgumentValue(native_authorizationServer);
				__args[4] = new JniArgumentValue((googleAuthConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object)googleAuthConfig).Handle);
				__args[5] = new JniArgumentValue((auth0Config == null) ? IntPtr.Zero : ((global::Java.Lang.Object)auth0Config).Handle);
				// premiumPreview is typed as java.lang.Object, so any Java object, or null, is
				// accepted here.
				__args[6] = new JniArgumentValue((premiumPreview == null) ? IntPtr.Zero : ((global::Java.Lang.Object)premiumPreview).Handle);
				// StartCreateInstance yields the Java object for this runtime type. SetHandle
				// binds it to this wrapper before FinishCreateInstance completes construction with
				// the same seven arguments.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				// The string reference is deleted before the wrappers are released, and only after
				// the constructor has returned.
				JNIEnv.DeleteLocalRef(native_authorizationServer);
				GC.KeepAlive(now);
				GC.KeepAlive(googleAuthConfig);
				GC.KeepAlive(auth0Config);
				GC.KeepAlive(premiumPreview);
			}
		}

		/// <summary>
		/// The runtime uses this to wrap a Config created on the Java side; transfer decides
		/// whether the wrapper owns javaReference.
		/// </summary>
		protected Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		static Delegate cb_getAuth0Config;
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback delegate once in a static field, so Java can keep calling it without
		/// it being collected.
		/// </summary>
		static Delegate GetGetAuth0ConfigHandler()
		{
			if (cb_getAuth0Config == null)
				cb_getAuth0Config = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAuth0Config);
			return cb_getAuth0Config;
		}

		static IntPtr n_GetAuth0Config(IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the JNI caller, so it is wrapped with DoNotTransfer.
			global::Net.Selvofen.MC.Model.Config __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference that the Java caller owns; a null property value gives
			// a zero handle.
			return JNIEnv.ToLocalJniHandle(__this.Auth0Config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound, so .NET code cannot change this value through the wrapper after
		/// construction.
		/// </summary>
		public virtual unsafe global::Net.Selvofen.MC.Model.Auth0Config Auth0Config
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='Config']/method[@name='getAuth0Config' and count(parameter)=0]"
			[Register("getAuth0Config", "()Lnet/selvofen/mc/model/Auth0Config;", "GetGetAuth0ConfigHandler")]
			get
			{
				const string __id = "getAuth0Config.()Lnet/selvofen/mc/model/Auth0Config;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// The wrapper takes over the returned local reference; a null Java result
					// gives null.
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Auth0Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getAuthorizationServer;
#pragma warning disable 0169
		static Delegate GetGetAuthorizationServerHandler()
		{
			if (cb_getAuthorizationServer == null)
				cb_getAuthorizationServer = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAuthorizationServer);
			return cb_getAuthorizationServer;
		}

		static IntPtr n_GetAuthorizationServer(IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Config __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string for the caller, which then owns that local reference.
			return JNIEnv.NewString(__this.AuthorizationServer);
		}
#pragma warning restore 0169

		public virtual unsafe string AuthorizationServer
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='Config']/method[@name='getAuthorizationServer' and count(parameter)=0]"
			[Register("getAuthorizationServer", "()Ljava/lang/String;", "GetGetAuthorizationServerHandler")]
			get
			{
				const string __id = "getAuthorizationServer.()Ljava/lang/String;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// Copies the Java string into .NET and frees the local reference; a null Java
					// string gives null.
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getGoogleAuthConfig;
#pragma warning disable 0169
		static Delegate GetGetGoogleAuthConfigHandler()
		{
			if (cb_getGoogleAuthConfig == null)
				cb_getGoogleAuthConfig = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetGoogleAuthConfig);
			return cb_getGoogleAuthConfig;
		}

		static IntPtr n_GetGoogleAuthConfig(IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Config __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the Java caller a new local reference to the managed property's Java object.
			return JNIEnv.ToLocalJniHandle(__this.GoogleAuthConfig);
		}
#pragma warning restore 0169

		public virtual unsafe global::Net.Selvofen.MC.Model.GoogleAuthConfig GoogleAuthConfig
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='Config']/method[@name='getGoogleAuthConfig' and count(parameter)=0]"
			[Register("getGoogleAuthConfig", "()Lnet/selvofen/mc/model/GoogleAuthConfig;", "GetGetGoogleAuthConfigHandler")]
			get
			{
				const string __id = "getGoogleAuthConfig.()Lnet/selvofen/mc/model/GoogleAuthConfig;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// The wrapper takes ownership of the returned reference and releases it when
					// it is disposed or collected.
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.GoogleAuthConfig>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getNow;
#pragma warning disable 0169
		static Delegate GetGetNowHandler()
		{
			if (cb_getNow == null)
				cb_getNow = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetNow);
			return cb_getNow;
		}

		static IntPtr n_GetNow(IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Config __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the Date wrapper back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle(__this.Now);
		}
#pragma warning restore 0169

		/// <summary>
		/// The server time is returned as a Java Date wrapper, not as a .NET DateTime.
		/// </summary>
		public virtual unsafe global::Java.Util.Date Now
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='Config']/method[@name='getNow' and count(parameter)=0]"
			[Register("getNow", "()Ljava/util/Date;", "GetGetNowHandler")]
			get
			{
				const string __id = "getNow.()Ljava/util/Date;";
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
					// The Date wrapper takes over the local reference returned by getNow.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getOldestSupportedClientVersion;
#pragma warning disable 0169
		static Delegate GetGetOldestSupportedClientVersionHandler()
		{
			if (cb_getOldestSupportedClientVersion == null)
				cb_getOldestSupportedClientVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetOldestSupportedClientVersion);
			return cb_getOldestSupportedClientVersion;
		}

		/// <summary>
		/// ints cross JNI by value, so the callback returns the property directly with no reference
		/// handling.
		/// </summary>
		static int n_GetOldestSupportedClientVersion(IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Config __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OldestSupportedClientVersion;
		}
#pragma warning restore 0169

		public virtual unsafe int OldestSupportedClientVersion
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='Config']/method[@name='getOldestSupportedClientVersion' and count(parameter)=0]"
			[Register("getOldestSupportedClientVersion", "()I", "GetGetOldestSupportedClientVersionHandler")]
			get
			{
				const string __id = "getOldestSupportedClientVersion.()I";
				try
				{
					// InvokeVirtualInt32Method returns the Java int directly, so unlike the object
					// getters there is no local reference to free.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		static Delegate cb_getWarnClientsBeforeVersion;
#pragma warning disable 0169
		static Delegate GetGetWarnClientsBeforeVersionHandler()
		{
			if (cb_getWarnClientsBeforeVersion == null)
				cb_getWarnClientsBeforeVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetWarnClientsBeforeVersion);
			return cb_getWarnClientsBeforeVersion;
		}

		static int n_GetWarnClientsBeforeVersion(IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Config __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the managed value to Java as a plain int.
			return __this.WarnClientsBeforeVersion;
		}
#pragma warning restore 0169

		public virtual unsafe int WarnClientsBeforeVersion
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='Config']/method[@name='getWarnClientsBeforeVersion' and count(parameter)=0]"
			[Register("getWarnClientsBeforeVersion", "()I", "GetGetWarnClientsBeforeVersionHandler")]
			get
			{
				const string __id = "getWarnClientsBeforeVersion.()I";
				try
				{
					// Same path as OldestSupportedClientVersion: a virtual Java call whose int
					// result needs no conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
					return __rm;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Holds the Java class and the method IDs cached under each __id key. It is static, so
		/// every Config wrapper shares one lookup table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/model/Config", typeof(Config));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime that this binding's own Java class is the point where calls switch
		/// from virtual to non-virtual for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Raw JNI class handle owned by _members; callers borrow it and must not delete it.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
