/*
 * Wraps a Java class that builds REST endpoint URI strings, so managed code can call it and
 * managed subclasses can override its builders. Each managed property or method packs its
 * arguments into JNI values and calls the Java method of the same name through the shared _members
 * table. It then turns the returned Java string into a .NET string and frees the local references
 * it made. In the other direction, each Register attribute names a static handler that creates and
 * caches a delegate to an n_ callback. Java calls that callback when an overridden method runs on
 * a managed subclass; it unpacks the arguments, calls the virtual managed member and wraps the
 * result as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Rest {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']"
	[global::Android.Runtime.Register ("net/selvofen/mc/rest/UriFactory", DoNotGenerateAcw=true)]
	public class UriFactory : global::Java.Lang.Object {
		/// <summary>
		/// Links the JNI class name to this managed type for every call in the class. The Java
		/// class is resolved once, and method and constructor IDs are cached under the
		/// name-and-signature strings passed below, so each of those strings must match the Java
		/// declaration exactly or the lookup fails when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/UriFactory", typeof (UriFactory));

		/// <summary>
		/// The new modifier hides the inherited member of the same name, so code that names
		/// UriFactory.class_ref gets this class's reference and not the base object class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Returns the raw handle of the class reference that _members keeps, so callers
				// get the same class the invocations below use and need not release it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object class this class's member table, so calls made through the base
		/// resolve against net/selvofen/mc/rest/UriFactory and not a less derived Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Built from _members, like ThresholdType below, so the class handle and managed type
		/// reported here always match those the invocation code uses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is UriFactory itself even when
		/// the running object is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped, not created. The transfer value decides
		/// whether this peer takes over the reference passed in or leaves it with the caller.
		/// </summary>
		protected UriFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/constructor[@name='UriFactory' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.ObrevanEndpointConfig']]"
		[Register (".ctor", "(Lcom/obrevan/mobile/ObrevanEndpointConfig;)V", "")]
		public unsafe UriFactory (global::Com.Obrevan.Mobile.IObrevanEndpointConfig config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, for example
			// when construction began on the Java side. Creating another here would leave a second
			// Java object with no peer.
			if (Handle != IntPtr.Zero)
				return;

			// One slot, matching the single parameter in the constructor signature; the memory is
			// on the stack and is gone once the constructor returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null config becomes IntPtr.Zero, which JNI reads as a Java null. Any non-null
			// config must be a Java.Lang.Object at run time, or the cast throws
			// InvalidCastException before any Java object is created.
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			// Passing the runtime type lets the call build a Java object of the subclass's own
			// Java type when this constructor runs for a managed subclass, so its overrides are
			// reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/obrevan/mobile/ObrevanEndpointConfig;)V", ((object) this).GetType (), __args);
			// TransferLocalRef makes the peer take over the local reference from the start step.
			// It runs before the finish step so that a callback made while the Java constructor
			// runs can already map the handle back to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature and arguments as the start step.
			// The two strings must stay identical, or the two steps would refer to different
			// constructors.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/obrevan/mobile/ObrevanEndpointConfig;)V", this, __args);
			// Only the raw handle of config went into the argument array, so the wrapper is kept
			// reachable until here to keep that handle valid for the whole Java call.
			global::System.GC.KeepAlive (config);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/constructor[@name='UriFactory' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe UriFactory (string baseUri, string tenantId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other public constructor: an attached Java object means nothing
			// more is created and both strings are ignored.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a Java string local reference before the try block, so both
			// exist by the time the finally block deletes them.
			IntPtr native_baseUri = JNIEnv.NewString (baseUri);
			IntPtr native_tenantId = JNIEnv.NewString (tenantId);
			// The try and finally pair frees the two string references whether construction
			// succeeds or throws.
			try {
				// Two slots in signature order: the base URI first, then the tenant id. Swapping
				// them would still match the signature, since both are strings, and would pass the
				// wrong values without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_baseUri);
				__args [1] = new JniArgumentValue (native_tenantId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// The peer takes the new object's local reference before the constructor body
				// runs, as in the config-based constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting these references frees only this frame's handles; a Java object that
				// kept the strings holds its own references to them.
				JNIEnv.DeleteLocalRef (native_baseUri);
				JNIEnv.DeleteLocalRef (native_tenantId);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getAuthConfigUri. It stays null until its handler first
		/// runs, and every later request reuses the same instance.
		/// </summary>
		static Delegate cb_getAuthConfigUri;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this handler through the third argument of the Register attribute on
		/// AuthConfigUri and calls it when it binds a managed subclass's override to the Java
		/// method.
		/// </summary>
		static Delegate GetGetAuthConfigUriHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAuthConfigUri so that a managed exception
			// thrown inside it is passed to Java as a Java exception instead of unwinding across
			// the native boundary. The Func type lists the JNI environment, the Java this and the
			// returned string handle.
			if (cb_getAuthConfigUri == null)
				cb_getAuthConfigUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthConfigUri);
			return cb_getAuthConfigUri;
		}

		/// <summary>
		/// Runs when Java calls getAuthConfigUri on an object whose managed type overrides
		/// AuthConfigUri; jnienv is the calling thread's JNI environment and native__this is the
		/// Java object.
		/// </summary>
		static IntPtr n_GetAuthConfigUri (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller's frame; the lookup
			// returns the managed peer already linked to that Java object.
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the managed override. NewString turns its result
			// into a new Java string whose local reference becomes the Java method's return value.
			return JNIEnv.NewString (__this.AuthConfigUri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives the Java getAuthConfigUri result as a .NET string. A subclass that overrides it
		/// also changes what Java callers get, through the callback above.
		/// </summary>
		public virtual unsafe string AuthConfigUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getAuthConfigUri' and count(parameter)=0]"
			[Register ("getAuthConfigUri", "()Ljava/lang/String;", "GetGetAuthConfigUriHandler")]
			get {
				try {
					// When the runtime type is UriFactory the Java method is called virtually. For
					// a managed subclass it is called non-virtually on this class, so a base call
					// from an override cannot loop back through the callback. TransferLocalRef
					// lets GetString delete the returned reference once its text is copied.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthConfigUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getAuthenticationUri. It is filled the first time its handler below
		/// runs and never cleared after that.
		/// </summary>
		static Delegate cb_getAuthenticationUri;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AuthenticationUri; the runtime calls it only when a
		/// managed subclass's override has to be bound to Java.
		/// </summary>
		static Delegate GetGetAuthenticationUriHandler ()
		{
			// The Func shape is the same as for the other parameterless string getters:
			// environment pointer, Java this, and a returned Java string handle.
			if (cb_getAuthenticationUri == null)
				cb_getAuthenticationUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthenticationUri);
			return cb_getAuthenticationUri;
		}

		/// <summary>
		/// Reached from Java only through the delegate cached above, not by direct managed calls.
		/// </summary>
		static IntPtr n_GetAuthenticationUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property read lets a subclass override decide the string Java receives;
			// the new Java string is handed to Java as the return value.
			return JNIEnv.NewString (__this.AuthenticationUri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes its value from getAuthenticationUri on the Java object; nothing is cached on the
		/// managed side, so each read makes a new JNI call.
		/// </summary>
		public virtual unsafe string AuthenticationUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getAuthenticationUri' and count(parameter)=0]"
			[Register ("getAuthenticationUri", "()Ljava/lang/String;", "GetGetAuthenticationUriHandler")]
			get {
				try {
					// The member string joins the Java method name and its JNI signature, where
					// ()Ljava/lang/String; means no parameters and a String result; _members
					// caches the method ID under that string after the first call.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthenticationUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getBaseApiUriPath, created lazily by the handler below.
		/// </summary>
		static Delegate cb_getBaseApiUriPath;
#pragma warning disable 0169
		/// <summary>
		/// Returns the one delegate that binds getBaseApiUriPath to n_GetBaseApiUriPath; the
		/// runtime asks for it by the name given in the Register attribute.
		/// </summary>
		static Delegate GetGetBaseApiUriPathHandler ()
		{
			if (cb_getBaseApiUriPath == null)
				cb_getBaseApiUriPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseApiUriPath);
			return cb_getBaseApiUriPath;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object; it returns a Java string
		/// local reference made from the managed property.
		/// </summary>
		static IntPtr n_GetBaseApiUriPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual BaseApiUriPath, so a subclass override is what Java sees as
			// the result of getBaseApiUriPath.
			return JNIEnv.NewString (__this.BaseApiUriPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives the Java getBaseApiUriPath result; like the other getters it is computed on the
		/// Java side on every read.
		/// </summary>
		public virtual unsafe string BaseApiUriPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getBaseApiUriPath' and count(parameter)=0]"
			[Register ("getBaseApiUriPath", "()Ljava/lang/String;", "GetGetBaseApiUriPathHandler")]
			get {
				try {
					// No arguments are passed, shown by null in place of an argument array; the
					// returned local reference is consumed and deleted by GetString.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBaseApiUriPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getBaseUri, built on first use by the handler below.
		/// </summary>
		static Delegate cb_getBaseUri;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks up this handler by name through the Register attribute on BaseUri.
		/// </summary>
		static Delegate GetGetBaseUriHandler ()
		{
			if (cb_getBaseUri == null)
				cb_getBaseUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseUri);
			return cb_getBaseUri;
		}

		/// <summary>
		/// Maps a Java call to getBaseUri onto the managed BaseUri getter of the peer object.
		/// </summary>
		static IntPtr n_GetBaseUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java gets a new string reference built from whatever the managed getter returns.
			return JNIEnv.NewString (__this.BaseUri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives the Java getBaseUri result. The two-string constructor takes a base URI argument,
		/// but the value here comes from the Java method, not from a managed field.
		/// </summary>
		public virtual unsafe string BaseUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getBaseUri' and count(parameter)=0]"
			[Register ("getBaseUri", "()Ljava/lang/String;", "GetGetBaseUriHandler")]
			get {
				try {
					// Called virtually or non-virtually depending on whether the peer's runtime
					// type is UriFactory, as for AuthConfigUri.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBaseUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getConfigUri.
		/// </summary>
		static Delegate cb_getConfigUri;
#pragma warning disable 0169
		/// <summary>
		/// Binds getConfigUri to n_GetConfigUri the first time the runtime asks for it through the
		/// Register attribute.
		/// </summary>
		static Delegate GetGetConfigUriHandler ()
		{
			if (cb_getConfigUri == null)
				cb_getConfigUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigUri);
			return cb_getConfigUri;
		}

		/// <summary>
		/// Java-to-managed entry for getConfigUri on an object with a managed override.
		/// </summary>
		static IntPtr n_GetConfigUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual ConfigUri and returns the result to Java as a new Java string.
			return JNIEnv.NewString (__this.ConfigUri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives the Java getConfigUri result as a .NET string, read again on every access.
		/// </summary>
		public virtual unsafe string ConfigUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getConfigUri' and count(parameter)=0]"
			[Register ("getConfigUri", "()Ljava/lang/String;", "GetGetConfigUriHandler")]
			get {
				try {
					// The returned reference belongs to this call and is released inside GetString
					// through TransferLocalRef.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getConfigUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getOwnerBaseUri.
		/// </summary>
		static Delegate cb_getOwnerBaseUri;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetOwnerBaseUri; later calls return the cached delegate unchanged.
		/// </summary>
		static Delegate GetGetOwnerBaseUriHandler ()
		{
			if (cb_getOwnerBaseUri == null)
				cb_getOwnerBaseUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOwnerBaseUri);
			return cb_getOwnerBaseUri;
		}

		/// <summary>
		/// Receives the Java object reference and returns the string made from the managed
		/// OwnerBaseUri.
		/// </summary>
		static IntPtr n_GetOwnerBaseUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property read is virtual, so a subclass can change the result Java code gets
			// from getOwnerBaseUri.
			return JNIEnv.NewString (__this.OwnerBaseUri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives the Java getOwnerBaseUri result; it is one of the base values the owner-scoped
		/// builders below may rely on inside the Java class.
		/// </summary>
		public virtual unsafe string OwnerBaseUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getOwnerBaseUri' and count(parameter)=0]"
			[Register ("getOwnerBaseUri", "()Ljava/lang/String;", "GetGetOwnerBaseUriHandler")]
			get {
				try {
					// Same call pattern as the other getters, with the method string naming
					// getOwnerBaseUri and its no-argument signature.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOwnerBaseUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getPassThroughUri.
		/// </summary>
		static Delegate cb_getPassThroughUri;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime when a subclass override of PassThroughUri is bound to Java.
		/// </summary>
		static Delegate GetGetPassThroughUriHandler ()
		{
			if (cb_getPassThroughUri == null)
				cb_getPassThroughUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassThroughUri);
			return cb_getPassThroughUri;
		}

		/// <summary>
		/// Converts a Java call to getPassThroughUri into a read of the managed property.
		/// </summary>
		static IntPtr n_GetPassThroughUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed result as a new Java string for the Java caller.
			return JNIEnv.NewString (__this.PassThroughUri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives the Java getPassThroughUri result. It is the last parameterless getter; the
		/// members below take identifiers and build URIs from them.
		/// </summary>
		public virtual unsafe string PassThroughUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getPassThroughUri' and count(parameter)=0]"
			[Register ("getPassThroughUri", "()Ljava/lang/String;", "GetGetPassThroughUriHandler")]
			get {
				try {
					// The parameterless form passes null in place of an argument array, as in
					// every getter above.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPassThroughUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getBindCardUri; the suffix of the field name records the Java
		/// parameter types, a String and a byte array.
		/// </summary>
		static Delegate cb_getBindCardUri_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Binds the two-argument getBindCardUri to its callback; the name of this handler is the
		/// one given in the Register attribute below.
		/// </summary>
		static Delegate GetGetBindCardUri_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_getBindCardUri_Ljava_lang_String_arrayB == null)
				cb_getBindCardUri_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBindCardUri_Ljava_lang_String_arrayB);
			return cb_getBindCardUri_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Runs when Java calls getBindCardUri on an object whose managed type overrides
		/// GetBindCardUri.
		/// </summary>
		static IntPtr n_GetBindCardUri_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId, IntPtr native_uid)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string; DoNotTransfer leaves the caller's
			// reference alone.
			string ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array's contents into a new managed byte[], so the override
			// works on a copy and not on Java memory.
			byte[] uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed method runs and its result becomes the Java return value before any
			// bytes are copied back.
			IntPtr __ret = JNIEnv.NewString (__this.GetBindCardUri (ownerId, uid));
			// Writes the managed bytes back into the Java array, so a change made by the override,
			// such as setting uid[0] to 1, becomes visible to the Java caller. It runs only when a
			// managed array was produced.
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getBindCardUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("getBindCardUri", "(Ljava/lang/String;[B)Ljava/lang/String;", "GetGetBindCardUri_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe string GetBindCardUri (string ownerId, byte[] uid)
		{
			// Arguments are converted before the try block, so the Java string and array already
			// exist when the finally block cleans up.
			IntPtr native_ownerId = JNIEnv.NewString (ownerId);
			// NewArray makes a Java byte array holding a copy of uid's contents, which Java then
			// reads or changes.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			// Two slots in signature order: the owner id string, then the byte array, as
			// (Ljava/lang/String;[B) requires.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_ownerId);
			__args [1] = new JniArgumentValue (native_uid);
			try {
				// Calls getBindCardUri virtually, or non-virtually for a managed subclass, and
				// copies the returned Java string before its reference is deleted.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBindCardUri.(Ljava/lang/String;[B)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Freed first because it never needs copying back; Java strings cannot be changed
				// in place.
				JNIEnv.DeleteLocalRef (native_ownerId);
				// The array copy-back and release run only for a non-null uid, so a null argument
				// causes no array work here.
				if (uid != null) {
					// Copies the Java array back into uid, so any bytes the Java method wrote
					// reach the managed caller, and only then deletes the reference.
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps uid reachable until the copy-back has finished.
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Callback cache for getBoundCardEraseUri, which takes two strings.
		/// </summary>
		static Delegate cb_getBoundCardEraseUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetBoundCardEraseUri; it is requested only
		/// when a subclass override has to be bound.
		/// </summary>
		static Delegate GetGetBoundCardEraseUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The Func carries environment, Java this, ownerId, boundCardId and the result, all as
			// IntPtr handles.
			if (cb_getBoundCardEraseUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getBoundCardEraseUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBoundCardEraseUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getBoundCardEraseUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for getBoundCardEraseUri with an owner id and a bound card id.
		/// </summary>
		static IntPtr n_GetBoundCardEraseUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId, IntPtr native_boundCardId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both string arguments are copied into .NET strings without taking over the caller's
			// references.
			string ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			string boundCardId = JNIEnv.GetString (native_boundCardId, JniHandleOwnership.DoNotTransfer);
			// Passes the two ids in the same order to the virtual method and wraps its result for
			// Java.
			return JNIEnv.NewString (__this.GetBoundCardEraseUri (ownerId, boundCardId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getBoundCardEraseUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getBoundCardEraseUri", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetBoundCardEraseUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetBoundCardEraseUri (string ownerId, string boundCardId)
		{
			// Both ids become Java string local references; the finally block below deletes each
			// one.
			IntPtr native_ownerId = JNIEnv.NewString (ownerId);
			IntPtr native_boundCardId = JNIEnv.NewString (boundCardId);
			// Two slots: ownerId first, boundCardId second. Both are strings, so mixing up the
			// order would go unnoticed by the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_ownerId);
			__args [1] = new JniArgumentValue (native_boundCardId);
			try {
				// Calls getBoundCardEraseUri and turns its String result into a .NET string,
				// deleting the returned reference.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBoundCardEraseUri.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the two argument references need freeing; the result reference was already
				// consumed by GetString.
				JNIEnv.DeleteLocalRef (native_ownerId);
				JNIEnv.DeleteLocalRef (native_boundCardId);
			}
		}

		/// <summary>
		/// Callback cache for getBoundCardUri, which takes the same two string parameters as
		/// getBoundCardEraseUri.
		/// </summary>
		static Delegate cb_getBoundCardUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetBoundCardUri once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetGetBoundCardUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getBoundCardUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getBoundCardUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBoundCardUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getBoundCardUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with ownerId and boundCardId handles for an object that overrides
		/// GetBoundCardUri.
		/// </summary>
		static IntPtr n_GetBoundCardUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId, IntPtr native_boundCardId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			string boundCardId = JNIEnv.GetString (native_boundCardId, JniHandleOwnership.DoNotTransfer);
			// The override's result is returned to Java as a new string reference.
			return JNIEnv.NewString (__this.GetBoundCardUri (ownerId, boundCardId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getBoundCardUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getBoundCardUri", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetBoundCardUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetBoundCardUri (string ownerId, string boundCardId)
		{
			// Creates Java strings for the owner id and bound card id before the call.
			IntPtr native_ownerId = JNIEnv.NewString (ownerId);
			IntPtr native_boundCardId = JNIEnv.NewString (boundCardId);
			// Argument order follows the Java signature: owner id, then bound card id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_ownerId);
			__args [1] = new JniArgumentValue (native_boundCardId);
			try {
				// The signature differs from getBoundCardEraseUri only in the method name, so the
				// cached method ID is looked up under its own name.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBoundCardUri.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the two argument references whether the Java call returned or threw.
				JNIEnv.DeleteLocalRef (native_ownerId);
				JNIEnv.DeleteLocalRef (native_boundCardId);
			}
		}

		/// <summary>
		/// Callback cache for getBoundLocksUri, which takes one string.
		/// </summary>
		static Delegate cb_getBoundLocksUri_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetBoundLocksUri.
		/// </summary>
		static Delegate GetGetBoundLocksUri_Ljava_lang_String_Handler ()
		{
			// The Func has four parts for one parameter: environment, Java this, ownerId, and the
			// returned string.
			if (cb_getBoundLocksUri_Ljava_lang_String_ == null)
				cb_getBoundLocksUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBoundLocksUri_Ljava_lang_String_);
			return cb_getBoundLocksUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry that forwards the single owner id to the managed override.
		/// </summary>
		static IntPtr n_GetBoundLocksUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into the Java return value.
			return JNIEnv.NewString (__this.GetBoundLocksUri (ownerId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getBoundLocksUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBoundLocksUri", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetBoundLocksUri_Ljava_lang_String_Handler")]
		public virtual unsafe string GetBoundLocksUri (string ownerId)
		{
			// The owner id becomes a Java string reference, released in the finally block.
			IntPtr native_ownerId = JNIEnv.NewString (ownerId);
			// One slot, matching the single String parameter of
			// (Ljava/lang/String;)Ljava/lang/String;.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_ownerId);
			try {
				// Calls getBoundLocksUri and copies its String result into managed memory.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBoundLocksUri.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_ownerId);
			}
		}

		/// <summary>
		/// Callback cache for getCardAvailableLocksUri.
		/// </summary>
		static Delegate cb_getCardAvailableLocksUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetCardAvailableLocksUri the first time it is requested.
		/// </summary>
		static Delegate GetGetCardAvailableLocksUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getCardAvailableLocksUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getCardAvailableLocksUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCardAvailableLocksUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getCardAvailableLocksUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives owner id and bound card id handles from Java in the order of the Java
		/// parameters.
		/// </summary>
		static IntPtr n_GetCardAvailableLocksUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId, IntPtr native_boundCardId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			string boundCardId = JNIEnv.GetString (native_boundCardId, JniHandleOwnership.DoNotTransfer);
			// Forwards both ids to the virtual managed method and returns its result as a Java
			// string.
			return JNIEnv.NewString (__this.GetCardAvailableLocksUri (ownerId, boundCardId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getCardAvailableLocksUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getCardAvailableLocksUri", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetCardAvailableLocksUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetCardAvailableLocksUri (string ownerId, string boundCardId)
		{
			// Converts both ids to Java strings before building the argument array.
			IntPtr native_ownerId = JNIEnv.NewString (ownerId);
			IntPtr native_boundCardId = JNIEnv.NewString (boundCardId);
			// Two slots ordered as in the Java signature: owner id, then bound card id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_ownerId);
			__args [1] = new JniArgumentValue (native_boundCardId);
			try {
				// Invokes getCardAvailableLocksUri and takes ownership of the returned String
				// reference so it can be deleted after copying.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCardAvailableLocksUri.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases both argument references after the call, including when it throws.
				JNIEnv.DeleteLocalRef (native_ownerId);
				JNIEnv.DeleteLocalRef (native_boundCardId);
			}
		}

		/// <summary>
		/// Callback cache for getCreateMobileUri, which takes a user id.
		/// </summary>
		static Delegate cb_getCreateMobileUri_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds getCreateMobileUri to its managed callback for subclasses that override it.
		/// </summary>
		static Delegate GetGetCreateMobileUri_Ljava_lang_String_Handler ()
		{
			if (cb_getCreateMobileUri_Ljava_lang_String_ == null)
				cb_getCreateMobileUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCreateMobileUri_Ljava_lang_String_);
			return cb_getCreateMobileUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry carrying a single user id handle.
		/// </summary>
		static IntPtr n_GetCreateMobileUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetCreateMobileUri and hands the result back to Java.
			return JNIEnv.NewString (__this.GetCreateMobileUri (userId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getCreateMobileUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCreateMobileUri", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateMobileUri_Ljava_lang_String_Handler")]
		public virtual unsafe string GetCreateMobileUri (string userId)
		{
			// The user id becomes a Java string local reference for the duration of the call.
			IntPtr native_userId = JNIEnv.NewString (userId);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_userId);
			try {
				// Calls getCreateMobileUri with one String argument and returns its result as a
				// .NET string.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCreateMobileUri.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		/// <summary>
		/// Callback cache for getDeleteNotification; the trailing Z in the name stands for the
		/// boolean parameter in JNI notation.
		/// </summary>
		static Delegate cb_getDeleteNotification_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetDeleteNotification.
		/// </summary>
		static Delegate GetGetDeleteNotification_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			// The Func is environment, Java this, mobileId, id, a bool for completed, and the
			// returned string; the boolean comes across as a plain value, not a handle.
			if (cb_getDeleteNotification_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_getDeleteNotification_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetDeleteNotification_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_getDeleteNotification_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Receives the two string handles and the boolean flag exactly as the Java caller passed
		/// them.
		/// </summary>
		static IntPtr n_GetDeleteNotification_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileId, IntPtr native_id, bool completed)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mobileId = JNIEnv.GetString (native_mobileId, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// Forwards mobileId, id and completed to the managed override and wraps its result as
			// a Java string.
			return JNIEnv.NewString (__this.GetDeleteNotification (mobileId, id, completed));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getDeleteNotification' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("getDeleteNotification", "(Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;", "GetGetDeleteNotification_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe string GetDeleteNotification (string mobileId, string id, bool completed)
		{
			// Only the two strings need Java references; the boolean is passed by value.
			IntPtr native_mobileId = JNIEnv.NewString (mobileId);
			IntPtr native_id = JNIEnv.NewString (id);
			// Three slots for (Ljava/lang/String;Ljava/lang/String;Z): two string handles followed
			// by the boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_mobileId);
			__args [1] = new JniArgumentValue (native_id);
			// The boolean goes into its slot directly, so nothing has to be released for it.
			__args [2] = new JniArgumentValue (completed);
			try {
				// Calls getDeleteNotification with the three arguments and converts its String
				// result.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDeleteNotification.(Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the two string references; the boolean slot owns no resource.
				JNIEnv.DeleteLocalRef (native_mobileId);
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Callback cache for getDownloadFirmwareUri.
		/// </summary>
		static Delegate cb_getDownloadFirmwareUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetDownloadFirmwareUri the first time the runtime asks for it.
		/// </summary>
		static Delegate GetGetDownloadFirmwareUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getDownloadFirmwareUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getDownloadFirmwareUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDownloadFirmwareUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getDownloadFirmwareUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives a physical lock id and a firmware info id from Java, in that order.
		/// </summary>
		static IntPtr n_GetDownloadFirmwareUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalLockId, IntPtr native_firmwareInfoId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string physicalLockId = JNIEnv.GetString (native_physicalLockId, JniHandleOwnership.DoNotTransfer);
			string firmwareInfoId = JNIEnv.GetString (native_firmwareInfoId, JniHandleOwnership.DoNotTransfer);
			// Passes both ids to the virtual method and returns the resulting string to Java.
			return JNIEnv.NewString (__this.GetDownloadFirmwareUri (physicalLockId, firmwareInfoId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getDownloadFirmwareUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDownloadFirmwareUri", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetDownloadFirmwareUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetDownloadFirmwareUri (string physicalLockId, string firmwareInfoId)
		{
			// Both ids become Java strings before the try block and are freed in its finally
			// block.
			IntPtr native_physicalLockId = JNIEnv.NewString (physicalLockId);
			IntPtr native_firmwareInfoId = JNIEnv.NewString (firmwareInfoId);
			// Two slots ordered physical lock id, then firmware info id, matching the Java
			// parameter order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_physicalLockId);
			__args [1] = new JniArgumentValue (native_firmwareInfoId);
			try {
				// Calls getDownloadFirmwareUri and takes the returned String reference so
				// GetString can release it.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDownloadFirmwareUri.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_physicalLockId);
				JNIEnv.DeleteLocalRef (native_firmwareInfoId);
			}
		}

		/// <summary>
		/// Callback cache for getFirmwareInfoUri, which takes one firmware info id.
		/// </summary>
		static Delegate cb_getFirmwareInfoUri_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetFirmwareInfoUri.
		/// </summary>
		static Delegate GetGetFirmwareInfoUri_Ljava_lang_String_Handler ()
		{
			if (cb_getFirmwareInfoUri_Ljava_lang_String_ == null)
				cb_getFirmwareInfoUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFirmwareInfoUri_Ljava_lang_String_);
			return cb_getFirmwareInfoUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry with one firmware info id handle.
		/// </summary>
		static IntPtr n_GetFirmwareInfoUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_firmwareInfoId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string firmwareInfoId = JNIEnv.GetString (native_firmwareInfoId, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetFirmwareInfoUri and wraps its result for Java.
			return JNIEnv.NewString (__this.GetFirmwareInfoUri (firmwareInfoId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getFirmwareInfoUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFirmwareInfoUri", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFirmwareInfoUri_Ljava_lang_String_Handler")]
		public virtual unsafe string GetFirmwareInfoUri (string firmwareInfoId)
		{
			// Converts the firmware info id to a Java string reference, freed after the call.
			IntPtr native_firmwareInfoId = JNIEnv.NewString (firmwareInfoId);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_firmwareInfoId);
			try {
				// Calls getFirmwareInfoUri with one String argument and returns a .NET copy of its
				// result.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFirmwareInfoUri.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_firmwareInfoId);
			}
		}

		/// <summary>
		/// Callback cache for getGetBoundCardGrantsUri; the Java method name itself starts with
		/// getGet, so the managed names repeat the prefix.
		/// </summary>
		static Delegate cb_getGetBoundCardGrantsUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The handler name adds one more Get to the member name, which is why it reads GetGetGet;
		/// it must match the Register attribute exactly.
		/// </summary>
		static Delegate GetGetGetBoundCardGrantsUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getGetBoundCardGrantsUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getGetBoundCardGrantsUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGetBoundCardGrantsUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getGetBoundCardGrantsUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives owner id and bound card id handles for an object that overrides
		/// GetGetBoundCardGrantsUri.
		/// </summary>
		static IntPtr n_GetGetBoundCardGrantsUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId, IntPtr native_boundCardId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			string boundCardId = JNIEnv.GetString (native_boundCardId, JniHandleOwnership.DoNotTransfer);
			// Forwards both ids and returns the override's result as a Java string.
			return JNIEnv.NewString (__this.GetGetBoundCardGrantsUri (ownerId, boundCardId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getGetBoundCardGrantsUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getGetBoundCardGrantsUri", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetGetBoundCardGrantsUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetGetBoundCardGrantsUri (string ownerId, string boundCardId)
		{
			// Both ids become Java string references for the call.
			IntPtr native_ownerId = JNIEnv.NewString (ownerId);
			IntPtr native_boundCardId = JNIEnv.NewString (boundCardId);
			// Two slots ordered owner id, then bound card id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_ownerId);
			__args [1] = new JniArgumentValue (native_boundCardId);
			try {
				// Calls getGetBoundCardGrantsUri and copies its result into a .NET string.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGetBoundCardGrantsUri.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_ownerId);
				JNIEnv.DeleteLocalRef (native_boundCardId);
			}
		}

		/// <summary>
		/// Callback cache for getGetCardByUidUri, which takes a user id and a byte array.
		/// </summary>
		static Delegate cb_getGetCardByUidUri_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetGetCardByUidUri.
		/// </summary>
		static Delegate GetGetGetCardByUidUri_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_getGetCardByUidUri_Ljava_lang_String_arrayB == null)
				cb_getGetCardByUidUri_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGetCardByUidUri_Ljava_lang_String_arrayB);
			return cb_getGetCardByUidUri_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Receives a user id and a Java byte array from the Java caller.
		/// </summary>
		static IntPtr n_GetGetCardByUidUri_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_uid)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array for the override to read.
			byte[] uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the managed override and wraps its result before any bytes are written back.
			IntPtr __ret = JNIEnv.NewString (__this.GetGetCardByUidUri (userId, uid));
			// Copies the managed array back into the Java array so in-place changes made by the
			// override reach Java; it is skipped when no managed array was produced.
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getGetCardByUidUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("getGetCardByUidUri", "(Ljava/lang/String;[B)Ljava/lang/String;", "GetGetGetCardByUidUri_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe string GetGetCardByUidUri (string userId, byte[] uid)
		{
			// The user id is converted to a Java string and uid to a Java byte array holding a
			// copy of its bytes.
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_uid = JNIEnv.NewArray (uid);
			// Two slots in signature order: user id string, then byte array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_userId);
			__args [1] = new JniArgumentValue (native_uid);
			try {
				// Calls getGetCardByUidUri and returns its String result.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGetCardByUidUri.(Ljava/lang/String;[B)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The string reference is freed unconditionally; the array work below depends on
				// uid.
				JNIEnv.DeleteLocalRef (native_userId);
				// For a non-null uid the Java array is copied back into it before its reference is
				// released, so bytes the Java method changed appear in the caller's array.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps uid reachable until the copy-back and release are done.
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Callback cache for getGetKeyUri.
		/// </summary>
		static Delegate cb_getGetKeyUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds getGetKeyUri to n_GetGetKeyUri for subclasses that override it.
		/// </summary>
		static Delegate GetGetGetKeyUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getGetKeyUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getGetKeyUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGetKeyUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getGetKeyUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives a mobile id and a mobile key id from Java.
		/// </summary>
		static IntPtr n_GetGetKeyUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileId, IntPtr native_mobileKeyId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mobileId = JNIEnv.GetString (native_mobileId, JniHandleOwnership.DoNotTransfer);
			string mobileKeyId = JNIEnv.GetString (native_mobileKeyId, JniHandleOwnership.DoNotTransfer);
			// Passes both ids in order to the virtual method and returns the result as a Java
			// string.
			return JNIEnv.NewString (__this.GetGetKeyUri (mobileId, mobileKeyId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getGetKeyUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getGetKeyUri", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetGetKeyUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetGetKeyUri (string mobileId, string mobileKeyId)
		{
			// Both ids become Java string references before the call.
			IntPtr native_mobileId = JNIEnv.NewString (mobileId);
			IntPtr native_mobileKeyId = JNIEnv.NewString (mobileKeyId);
			// Two slots: mobile id first, mobile key id second.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_mobileId);
			__args [1] = new JniArgumentValue (native_mobileKeyId);
			try {
				// Calls getGetKeyUri and converts its String result, releasing the returned
				// reference.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGetKeyUri.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_mobileId);
				JNIEnv.DeleteLocalRef (native_mobileKeyId);
			}
		}

		/// <summary>
		/// Callback cache for getGetNotificationsUri.
		/// </summary>
		static Delegate cb_getGetNotificationsUri_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetGetNotificationsUri.
		/// </summary>
		static Delegate GetGetGetNotificationsUri_Ljava_lang_String_Handler ()
		{
			if (cb_getGetNotificationsUri_Ljava_lang_String_ == null)
				cb_getGetNotificationsUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGetNotificationsUri_Ljava_lang_String_);
			return cb_getGetNotificationsUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry carrying a mobile id.
		/// </summary>
		static IntPtr n_GetGetNotificationsUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mobileId = JNIEnv.GetString (native_mobileId, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetGetNotificationsUri and hands its result to Java.
			return JNIEnv.NewString (__this.GetGetNotificationsUri (mobileId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getGetNotificationsUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getGetNotificationsUri", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetGetNotificationsUri_Ljava_lang_String_Handler")]
		public virtual unsafe string GetGetNotificationsUri (string mobileId)
		{
			// The mobile id becomes a Java string reference, released in the finally block.
			IntPtr native_mobileId = JNIEnv.NewString (mobileId);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_mobileId);
			try {
				// Calls getGetNotificationsUri with a single String argument.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGetNotificationsUri.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_mobileId);
			}
		}

		/// <summary>
		/// Callback cache for getLockBindUri; the ZZ suffix marks its two boolean parameters.
		/// </summary>
		static Delegate cb_getLockBindUri_Ljava_lang_String_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetLockBindUri.
		/// </summary>
		static Delegate GetGetLockBindUri_Ljava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			// The Func is environment, Java this, ownerId, lockId, two bools, and the returned
			// string, which makes seven type arguments for four Java parameters.
			if (cb_getLockBindUri_Ljava_lang_String_Ljava_lang_String_ZZ == null)
				cb_getLockBindUri_Ljava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_GetLockBindUri_Ljava_lang_String_Ljava_lang_String_ZZ);
			return cb_getLockBindUri_Ljava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Receives the two string handles and the authorizeOwner and force flags as plain values.
		/// </summary>
		static IntPtr n_GetLockBindUri_Ljava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId, IntPtr native_lockId, bool authorizeOwner, bool force)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			string lockId = JNIEnv.GetString (native_lockId, JniHandleOwnership.DoNotTransfer);
			// Forwards all four arguments in Java order to the managed override.
			return JNIEnv.NewString (__this.GetLockBindUri (ownerId, lockId, authorizeOwner, force));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getLockBindUri' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[Register ("getLockBindUri", "(Ljava/lang/String;Ljava/lang/String;ZZ)Ljava/lang/String;", "GetGetLockBindUri_Ljava_lang_String_Ljava_lang_String_ZZHandler")]
		public virtual unsafe string GetLockBindUri (string ownerId, string lockId, bool authorizeOwner, bool force)
		{
			// Only the owner id and lock id need Java references; the flags are passed by value.
			IntPtr native_ownerId = JNIEnv.NewString (ownerId);
			IntPtr native_lockId = JNIEnv.NewString (lockId);
			// Four slots for (Ljava/lang/String;Ljava/lang/String;ZZ): owner id, lock id,
			// authorizeOwner, force.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_ownerId);
			__args [1] = new JniArgumentValue (native_lockId);
			// Both flags are booleans in adjacent slots, so swapping authorizeOwner and force
			// would still match the signature and pass the values to the wrong parameters.
			__args [2] = new JniArgumentValue (authorizeOwner);
			__args [3] = new JniArgumentValue (force);
			try {
				// Calls getLockBindUri with all four arguments and converts the returned String.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLockBindUri.(Ljava/lang/String;Ljava/lang/String;ZZ)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the two string references; the boolean slots hold no references.
				JNIEnv.DeleteLocalRef (native_ownerId);
				JNIEnv.DeleteLocalRef (native_lockId);
			}
		}

		/// <summary>
		/// Callback cache for getLockSyncUri.
		/// </summary>
		static Delegate cb_getLockSyncUri_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds getLockSyncUri to n_GetLockSyncUri the first time the runtime requests it.
		/// </summary>
		static Delegate GetGetLockSyncUri_Ljava_lang_String_Handler ()
		{
			if (cb_getLockSyncUri_Ljava_lang_String_ == null)
				cb_getLockSyncUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLockSyncUri_Ljava_lang_String_);
			return cb_getLockSyncUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry carrying one hint string.
		/// </summary>
		static IntPtr n_GetLockSyncUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hint)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string hint = JNIEnv.GetString (native_hint, JniHandleOwnership.DoNotTransfer);
			// Passes hint to the virtual method and wraps the result for Java.
			return JNIEnv.NewString (__this.GetLockSyncUri (hint));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getLockSyncUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLockSyncUri", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLockSyncUri_Ljava_lang_String_Handler")]
		public virtual unsafe string GetLockSyncUri (string hint)
		{
			// The hint becomes a Java string reference for the call.
			IntPtr native_hint = JNIEnv.NewString (hint);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_hint);
			try {
				// Calls getLockSyncUri with one String argument and returns a .NET copy of its
				// result.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLockSyncUri.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_hint);
			}
		}

		/// <summary>
		/// Callback cache for getLockUnbindUri.
		/// </summary>
		static Delegate cb_getLockUnbindUri_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetLockUnbindUri.
		/// </summary>
		static Delegate GetGetLockUnbindUri_Ljava_lang_String_Handler ()
		{
			if (cb_getLockUnbindUri_Ljava_lang_String_ == null)
				cb_getLockUnbindUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLockUnbindUri_Ljava_lang_String_);
			return cb_getLockUnbindUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives a single lock id handle from Java.
		/// </summary>
		static IntPtr n_GetLockUnbindUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lockId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string lockId = JNIEnv.GetString (native_lockId, JniHandleOwnership.DoNotTransfer);
			// Calls the managed override with the lock id and returns its result as a Java string.
			return JNIEnv.NewString (__this.GetLockUnbindUri (lockId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getLockUnbindUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLockUnbindUri", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetLockUnbindUri_Ljava_lang_String_Handler")]
		public virtual unsafe string GetLockUnbindUri (string lockId)
		{
			// The lock id becomes a Java string reference released after the call.
			IntPtr native_lockId = JNIEnv.NewString (lockId);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_lockId);
			try {
				// Calls getLockUnbindUri and converts its String result.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLockUnbindUri.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_lockId);
			}
		}

		/// <summary>
		/// Callback cache for getOwnerGrantsDeleteFromCardUri.
		/// </summary>
		static Delegate cb_getOwnerGrantsDeleteFromCardUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetOwnerGrantsDeleteFromCardUri once and reuses it afterwards.
		/// </summary>
		static Delegate GetGetOwnerGrantsDeleteFromCardUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getOwnerGrantsDeleteFromCardUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getOwnerGrantsDeleteFromCardUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOwnerGrantsDeleteFromCardUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getOwnerGrantsDeleteFromCardUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives owner id and grant id handles, in the Java parameter order.
		/// </summary>
		static IntPtr n_GetOwnerGrantsDeleteFromCardUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId, IntPtr native_grantId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			string grantId = JNIEnv.GetString (native_grantId, JniHandleOwnership.DoNotTransfer);
			// Forwards both ids and returns the override's result to Java.
			return JNIEnv.NewString (__this.GetOwnerGrantsDeleteFromCardUri (ownerId, grantId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getOwnerGrantsDeleteFromCardUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getOwnerGrantsDeleteFromCardUri", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetOwnerGrantsDeleteFromCardUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetOwnerGrantsDeleteFromCardUri (string ownerId, string grantId)
		{
			// Both ids become Java string references before the call.
			IntPtr native_ownerId = JNIEnv.NewString (ownerId);
			IntPtr native_grantId = JNIEnv.NewString (grantId);
			// Two slots: owner id, then grant id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_ownerId);
			__args [1] = new JniArgumentValue (native_grantId);
			try {
				// Calls getOwnerGrantsDeleteFromCardUri and copies the String result into managed
				// memory.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOwnerGrantsDeleteFromCardUri.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_ownerId);
				JNIEnv.DeleteLocalRef (native_grantId);
			}
		}

		/// <summary>
		/// Callback cache for getOwnerGrantsUri.
		/// </summary>
		static Delegate cb_getOwnerGrantsUri_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetOwnerGrantsUri.
		/// </summary>
		static Delegate GetGetOwnerGrantsUri_Ljava_lang_String_Handler ()
		{
			if (cb_getOwnerGrantsUri_Ljava_lang_String_ == null)
				cb_getOwnerGrantsUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOwnerGrantsUri_Ljava_lang_String_);
			return cb_getOwnerGrantsUri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry carrying one owner id.
		/// </summary>
		static IntPtr n_GetOwnerGrantsUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetOwnerGrantsUri and wraps the result as the Java return value.
			return JNIEnv.NewString (__this.GetOwnerGrantsUri (ownerId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getOwnerGrantsUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOwnerGrantsUri", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetOwnerGrantsUri_Ljava_lang_String_Handler")]
		public virtual unsafe string GetOwnerGrantsUri (string ownerId)
		{
			// The owner id becomes a Java string reference for the call.
			IntPtr native_ownerId = JNIEnv.NewString (ownerId);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_ownerId);
			try {
				// Calls getOwnerGrantsUri with a single String argument.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOwnerGrantsUri.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_ownerId);
			}
		}

		/// <summary>
		/// Callback cache for getProvisionCardUri, which takes a manufacturer id and a byte array.
		/// </summary>
		static Delegate cb_getProvisionCardUri_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetProvisionCardUri.
		/// </summary>
		static Delegate GetGetProvisionCardUri_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_getProvisionCardUri_Ljava_lang_String_arrayB == null)
				cb_getProvisionCardUri_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProvisionCardUri_Ljava_lang_String_arrayB);
			return cb_getProvisionCardUri_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Receives a manufacturer id string and a Java byte array.
		/// </summary>
		static IntPtr n_GetProvisionCardUri_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_manufacturerId, IntPtr native_uid)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string manufacturerId = JNIEnv.GetString (native_manufacturerId, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed byte[] for the override.
			byte[] uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewString (__this.GetProvisionCardUri (manufacturerId, uid));
			// Writes the possibly changed bytes back into the Java array after the override
			// returns, only when a managed array exists.
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getProvisionCardUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("getProvisionCardUri", "(Ljava/lang/String;[B)Ljava/lang/String;", "GetGetProvisionCardUri_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe string GetProvisionCardUri (string manufacturerId, byte[] uid)
		{
			// Converts the manufacturer id to a Java string and uid to a Java byte array copy.
			IntPtr native_manufacturerId = JNIEnv.NewString (manufacturerId);
			IntPtr native_uid = JNIEnv.NewArray (uid);
			// Two slots: manufacturer id string, then the byte array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_manufacturerId);
			__args [1] = new JniArgumentValue (native_uid);
			try {
				// Calls getProvisionCardUri and takes ownership of the returned String reference.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProvisionCardUri.(Ljava/lang/String;[B)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_manufacturerId);
				// For a non-null uid, copies the Java array's bytes back into uid and then frees
				// the array reference.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps uid alive until the copy-back above is complete.
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Callback cache for getRefreshRclUri, whose third parameter is a boxed java.lang.Long and
		/// not a primitive long.
		/// </summary>
		static Delegate cb_getRefreshRclUri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetRefreshRclUri.
		/// </summary>
		static Delegate GetGetRefreshRclUri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_getRefreshRclUri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_getRefreshRclUri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRefreshRclUri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_);
			return cb_getRefreshRclUri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_;
		}

		/// <summary>
		/// Receives mobile id, lock id and serial number handles from Java.
		/// </summary>
		static IntPtr n_GetRefreshRclUri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileId, IntPtr native_lockId, IntPtr native_rclSerialNo)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mobileId = JNIEnv.GetString (native_mobileId, JniHandleOwnership.DoNotTransfer);
			string lockId = JNIEnv.GetString (native_lockId, JniHandleOwnership.DoNotTransfer);
			// Gets the managed wrapper for the Java Long; DoNotTransfer leaves the caller's
			// reference untouched.
			global::Java.Lang.Long rclSerialNo = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_rclSerialNo, JniHandleOwnership.DoNotTransfer);
			// Passes all three values to the managed override and wraps its result as a Java
			// string.
			return JNIEnv.NewString (__this.GetRefreshRclUri (mobileId, lockId, rclSerialNo));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getRefreshRclUri' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Long']]"
		[Register ("getRefreshRclUri", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/String;", "GetGetRefreshRclUri_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Long_Handler")]
		public virtual unsafe string GetRefreshRclUri (string mobileId, string lockId, global::Java.Lang.Long rclSerialNo)
		{
			// Only the two strings are new references made here; the Long already has its own
			// handle.
			IntPtr native_mobileId = JNIEnv.NewString (mobileId);
			IntPtr native_lockId = JNIEnv.NewString (lockId);
			// Three slots for (Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;): mobile id,
			// lock id, serial number.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_mobileId);
			__args [1] = new JniArgumentValue (native_lockId);
			// A null rclSerialNo becomes IntPtr.Zero, which Java receives as null; otherwise the
			// existing handle of the Long is passed without copying.
			__args [2] = new JniArgumentValue ((rclSerialNo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rclSerialNo).Handle);
			try {
				// Calls getRefreshRclUri and converts its String result.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRefreshRclUri.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the two string references; the Long's handle is not deleted because this
				// method did not create it.
				JNIEnv.DeleteLocalRef (native_mobileId);
				JNIEnv.DeleteLocalRef (native_lockId);
				// Keeps the Long wrapper reachable until the Java call that used its raw handle
				// has returned.
				global::System.GC.KeepAlive (rclSerialNo);
			}
		}

		static Delegate cb_getRequestKeyUri_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetRequestKeyUri.
		/// </summary>
		static Delegate GetGetRequestKeyUri_Ljava_lang_String_IHandler ()
		{
			// The Func is environment, Java this, mobileId handle, an int, and the returned
			// string.
			if (cb_getRequestKeyUri_Ljava_lang_String_I == null)
				cb_getRequestKeyUri_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetRequestKeyUri_Ljava_lang_String_I);
			return cb_getRequestKeyUri_Ljava_lang_String_I;
		}

		/// <summary>
		/// Receives the mobile id handle and maxProtocolVersion as a plain int.
		/// </summary>
		static IntPtr n_GetRequestKeyUri_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileId, int maxProtocolVersion)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mobileId = JNIEnv.GetString (native_mobileId, JniHandleOwnership.DoNotTransfer);
			// Forwards both values to the managed override and returns its result as a Java
			// string.
			return JNIEnv.NewString (__this.GetRequestKeyUri (mobileId, maxProtocolVersion));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getRequestKeyUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getRequestKeyUri", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetRequestKeyUri_Ljava_lang_String_IHandler")]
		public virtual unsafe string GetRequestKeyUri (string mobileId, int maxProtocolVersion)
		{
			// Only the mobile id needs a Java reference; the int is passed by value.
			IntPtr native_mobileId = JNIEnv.NewString (mobileId);
			// Two slots for (Ljava/lang/String;I): the mobile id handle, then the int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_mobileId);
			// The int is stored directly in its slot and needs no cleanup.
			__args [1] = new JniArgumentValue (maxProtocolVersion);
			try {
				// Calls getRequestKeyUri and converts the returned String.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRequestKeyUri.(Ljava/lang/String;I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_mobileId);
			}
		}

		/// <summary>
		/// Callback cache for getSynchronizeCardUri, whose only parameter is a byte array.
		/// </summary>
		static Delegate cb_getSynchronizeCardUri_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetSynchronizeCardUri.
		/// </summary>
		static Delegate GetGetSynchronizeCardUri_arrayBHandler ()
		{
			if (cb_getSynchronizeCardUri_arrayB == null)
				cb_getSynchronizeCardUri_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSynchronizeCardUri_arrayB);
			return cb_getSynchronizeCardUri_arrayB;
		}

		/// <summary>
		/// Receives a single Java byte array handle.
		/// </summary>
		static IntPtr n_GetSynchronizeCardUri_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_uid)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array's bytes into a new managed array.
			byte[] uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the managed override before anything is copied back.
			IntPtr __ret = JNIEnv.NewString (__this.GetSynchronizeCardUri (uid));
			// Sends changes made by the override back into the Java array, when a managed array
			// exists.
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getSynchronizeCardUri' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getSynchronizeCardUri", "([B)Ljava/lang/String;", "GetGetSynchronizeCardUri_arrayBHandler")]
		public virtual unsafe string GetSynchronizeCardUri (byte[] uid)
		{
			// Makes a Java byte array holding a copy of uid's contents.
			IntPtr native_uid = JNIEnv.NewArray (uid);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One slot, matching the single byte[] parameter of ([B)Ljava/lang/String;.
			__args [0] = new JniArgumentValue (native_uid);
			try {
				// Calls getSynchronizeCardUri and copies its String result.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSynchronizeCardUri.([B)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// With no string argument, the only cleanup is the array copy-back and release,
				// done only for a non-null uid.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps uid reachable until the copy-back has finished.
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Callback cache for getUnformatCardUri, which takes the same manufacturer id and byte
		/// array pair as getProvisionCardUri.
		/// </summary>
		static Delegate cb_getUnformatCardUri_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetUnformatCardUri.
		/// </summary>
		static Delegate GetGetUnformatCardUri_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_getUnformatCardUri_Ljava_lang_String_arrayB == null)
				cb_getUnformatCardUri_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUnformatCardUri_Ljava_lang_String_arrayB);
			return cb_getUnformatCardUri_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Receives a manufacturer id and a Java byte array from the Java caller.
		/// </summary>
		static IntPtr n_GetUnformatCardUri_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_manufacturerId, IntPtr native_uid)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string manufacturerId = JNIEnv.GetString (native_manufacturerId, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed array for the override.
			byte[] uid = (byte[]) JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewString (__this.GetUnformatCardUri (manufacturerId, uid));
			// Copies the managed bytes back into the Java array so in-place changes reach Java.
			if (uid != null)
				JNIEnv.CopyArray (uid, native_uid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getUnformatCardUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("getUnformatCardUri", "(Ljava/lang/String;[B)Ljava/lang/String;", "GetGetUnformatCardUri_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe string GetUnformatCardUri (string manufacturerId, byte[] uid)
		{
			// The manufacturer id becomes a Java string and uid a Java byte array copy.
			IntPtr native_manufacturerId = JNIEnv.NewString (manufacturerId);
			IntPtr native_uid = JNIEnv.NewArray (uid);
			// Two slots: manufacturer id, then the byte array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_manufacturerId);
			__args [1] = new JniArgumentValue (native_uid);
			try {
				// Calls getUnformatCardUri and converts the returned String.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUnformatCardUri.(Ljava/lang/String;[B)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_manufacturerId);
				// For a non-null uid, brings the Java array's contents back into uid before
				// releasing the array reference.
				if (uid != null) {
					JNIEnv.CopyArray (native_uid, uid);
					JNIEnv.DeleteLocalRef (native_uid);
				}
				// Keeps uid alive through the copy-back.
				GC.KeepAlive (uid);
			}
		}

		/// <summary>
		/// Callback cache for getUpdateMobileUri.
		/// </summary>
		static Delegate cb_getUpdateMobileUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetUpdateMobileUri.
		/// </summary>
		static Delegate GetGetUpdateMobileUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getUpdateMobileUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getUpdateMobileUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUpdateMobileUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getUpdateMobileUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives user id and mobile id handles, in that order.
		/// </summary>
		static IntPtr n_GetUpdateMobileUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_mobileId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			string mobileId = JNIEnv.GetString (native_mobileId, JniHandleOwnership.DoNotTransfer);
			// Forwards both ids to the managed override and returns its result to Java.
			return JNIEnv.NewString (__this.GetUpdateMobileUri (userId, mobileId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getUpdateMobileUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getUpdateMobileUri", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetUpdateMobileUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetUpdateMobileUri (string userId, string mobileId)
		{
			// Both ids become Java string references before the call.
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_mobileId = JNIEnv.NewString (mobileId);
			// Two slots: user id first, then mobile id. The order is the reverse of the
			// mobile-first methods above, so it must follow this signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_userId);
			__args [1] = new JniArgumentValue (native_mobileId);
			try {
				// Calls getUpdateMobileUri and copies the String result.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUpdateMobileUri.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
				JNIEnv.DeleteLocalRef (native_mobileId);
			}
		}

		/// <summary>
		/// Callback cache for getUpdatePushRecordsUri.
		/// </summary>
		static Delegate cb_getUpdatePushRecordsUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetUpdatePushRecordsUri.
		/// </summary>
		static Delegate GetGetUpdatePushRecordsUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getUpdatePushRecordsUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getUpdatePushRecordsUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUpdatePushRecordsUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getUpdatePushRecordsUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives mobile id and lock id handles from Java.
		/// </summary>
		static IntPtr n_GetUpdatePushRecordsUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileId, IntPtr native_lockId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mobileId = JNIEnv.GetString (native_mobileId, JniHandleOwnership.DoNotTransfer);
			string lockId = JNIEnv.GetString (native_lockId, JniHandleOwnership.DoNotTransfer);
			// Passes both ids to the virtual method and wraps the result as a Java string.
			return JNIEnv.NewString (__this.GetUpdatePushRecordsUri (mobileId, lockId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getUpdatePushRecordsUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getUpdatePushRecordsUri", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetUpdatePushRecordsUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetUpdatePushRecordsUri (string mobileId, string lockId)
		{
			// Both ids become Java string references for the call.
			IntPtr native_mobileId = JNIEnv.NewString (mobileId);
			IntPtr native_lockId = JNIEnv.NewString (lockId);
			// Two slots: mobile id, then lock id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_mobileId);
			__args [1] = new JniArgumentValue (native_lockId);
			try {
				// Calls getUpdatePushRecordsUri and converts its String result.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUpdatePushRecordsUri.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_mobileId);
				JNIEnv.DeleteLocalRef (native_lockId);
			}
		}

		/// <summary>
		/// Callback cache for getUserGrantUri.
		/// </summary>
		static Delegate cb_getUserGrantUri_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetUserGrantUri.
		/// </summary>
		static Delegate GetGetUserGrantUri_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getUserGrantUri_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getUserGrantUri_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserGrantUri_Ljava_lang_String_Ljava_lang_String_);
			return cb_getUserGrantUri_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives user id and grant id handles, in the Java parameter order.
		/// </summary>
		static IntPtr n_GetUserGrantUri_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_grantId)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			string grantId = JNIEnv.GetString (native_grantId, JniHandleOwnership.DoNotTransfer);
			// Forwards both ids and returns the override's result to Java.
			return JNIEnv.NewString (__this.GetUserGrantUri (userId, grantId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getUserGrantUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getUserGrantUri", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetUserGrantUri_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetUserGrantUri (string userId, string grantId)
		{
			// Both ids become Java string references before the call.
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_grantId = JNIEnv.NewString (grantId);
			// Two slots: user id, then grant id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_userId);
			__args [1] = new JniArgumentValue (native_grantId);
			try {
				// Calls getUserGrantUri and copies its String result.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUserGrantUri.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
				JNIEnv.DeleteLocalRef (native_grantId);
			}
		}

		/// <summary>
		/// Callback cache for getUserInfoUri, whose only parameter is a boolean.
		/// </summary>
		static Delegate cb_getUserInfoUri_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on GetUserInfoUri.
		/// </summary>
		static Delegate GetGetUserInfoUri_ZHandler ()
		{
			// The Func is environment, Java this, the includeOwner bool, and the returned string
			// handle.
			if (cb_getUserInfoUri_Z == null)
				cb_getUserInfoUri_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetUserInfoUri_Z);
			return cb_getUserInfoUri_Z;
		}

		/// <summary>
		/// Receives the includeOwner flag from Java as a plain value, so no conversion is needed.
		/// </summary>
		static IntPtr n_GetUserInfoUri_Z (IntPtr jnienv, IntPtr native__this, bool includeOwner)
		{
			global::Net.Selvofen.MC.Rest.UriFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual GetUserInfoUri and wraps its result as the Java return value.
			return JNIEnv.NewString (__this.GetUserInfoUri (includeOwner));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriFactory']/method[@name='getUserInfoUri' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getUserInfoUri", "(Z)Ljava/lang/String;", "GetGetUserInfoUri_ZHandler")]
		public virtual unsafe string GetUserInfoUri (bool includeOwner)
		{
			// One slot for (Z): the boolean alone, so this method creates no references that need
			// freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (includeOwner);
			try {
				// Calls getUserInfoUri with the flag and converts its String result; the finally
				// block is empty because nothing was allocated.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUserInfoUri.(Z)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
