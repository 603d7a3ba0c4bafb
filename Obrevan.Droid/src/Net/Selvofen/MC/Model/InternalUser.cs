/*
 * Wraps a Java user object so managed code can read and write its five fields through JNI. Each
 * property getter or setter looks up the matching Java method through the shared _members table
 * and invokes it on the Java instance, so no value is stored on the managed side. Calls in the
 * other direction go through the static n_ callbacks: Java calls land there, find the managed peer
 * and forward to the property, so a managed subclass can override it. Each Get...Handler builds
 * its callback delegate once and caches it in a static field. The constructor must create the Java
 * object before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']"
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/model/InternalUser", DoNotGenerateAcw=true)]
	public class InternalUser : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cached wrapper for n_GetEmail. It stays null until the runtime first asks
		/// GetGetEmailHandler for it, and is then reused for every later registration.
		/// </summary>
		static Delegate cb_getEmail;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the Email getter. Returns the
		/// delegate used as the native implementation of getEmail.
		/// </summary>
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
			return cb_getEmail;
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls getEmail on an object backed by this class. It resolves the managed
		/// peer of native__this, reads Email (a subclass override if there is one) and returns the
		/// result as a new local Java string.
		/// </summary>
		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame and must not be
			// released here.
			return JNIEnv.NewString (GetObject<Net.Selvofen.MC.Model.InternalUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Email);
		}

		static Delegate cb_setEmail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmail_Ljava_lang_String_);
			return cb_setEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles calls from Java to setEmail. It converts the Java string into a managed string
		/// without taking ownership of the argument reference, then routes it through the Email
		/// setter.
		/// </summary>
		static void n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_email)
		{
			Net.Selvofen.MC.Model.InternalUser __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.InternalUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer);
			__this.Email = email;
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no backing field. Every read and every write crosses JNI, so the value always
		/// matches what the Java object holds at that moment.
		/// </summary>
		public virtual unsafe string Email {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/method[@name='getEmail' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				// Invokes getEmail virtually on the Java side. TransferLocalRef lets GetString
				// release the returned local reference after copying the text, so repeated reads
				// do not fill the local reference table.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEmail.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/method[@name='setEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
			set {
				// Holds the method name plus the JNI signature. _members resolves and caches the
				// Java method ID under this key, so the text must match the Java method exactly.
				const string __id = "setEmail.(Ljava/lang/String;)V";
				// This local reference is owned by the setter. The finally block deletes it even
				// when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-slot argument buffer on the stack. It lives only for this call, which is
					// why the accessor is unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}
#pragma warning restore 0169

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<Net.Selvofen.MC.Model.InternalUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Id);
		}

		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			Net.Selvofen.MC.Model.InternalUser __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.InternalUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Makes the same round trip as Email, aimed at getId and setId.
		/// </summary>
		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getIpId;
#pragma warning disable 0169
		static Delegate GetGetIpIdHandler ()
		{
			if (cb_getIpId == null)
				cb_getIpId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIpId);
			return cb_getIpId;
		}
#pragma warning restore 0169

		static IntPtr n_GetIpId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<Net.Selvofen.MC.Model.InternalUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IpId);
		}

		static Delegate cb_setIpId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIpId_Ljava_lang_String_Handler ()
		{
			if (cb_setIpId_Ljava_lang_String_ == null)
				cb_setIpId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIpId_Ljava_lang_String_);
			return cb_setIpId_Ljava_lang_String_;
		}

		static void n_SetIpId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ipId)
		{
			Net.Selvofen.MC.Model.InternalUser __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.InternalUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ipId = JNIEnv.GetString (native_ipId, JniHandleOwnership.DoNotTransfer);
			__this.IpId = ipId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Repeats the same pattern for getIpId and setIpId; the value passes through unchanged in
		/// both directions.
		/// </summary>
		public virtual unsafe string IpId {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/method[@name='getIpId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIpId", "()Ljava/lang/String;", "GetGetIpIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIpId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/method[@name='setIpId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setIpId", "(Ljava/lang/String;)V", "GetSetIpId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIpId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getMobileId;
#pragma warning disable 0169
		static Delegate GetGetMobileIdHandler ()
		{
			if (cb_getMobileId == null)
				cb_getMobileId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMobileId);
			return cb_getMobileId;
		}
#pragma warning restore 0169

		static IntPtr n_GetMobileId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<Net.Selvofen.MC.Model.InternalUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MobileId);
		}

		static Delegate cb_setMobileId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMobileId_Ljava_lang_String_Handler ()
		{
			if (cb_setMobileId_Ljava_lang_String_ == null)
				cb_setMobileId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMobileId_Ljava_lang_String_);
			return cb_setMobileId_Ljava_lang_String_;
		}

		static void n_SetMobileId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileId)
		{
			Net.Selvofen.MC.Model.InternalUser __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.InternalUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mobileId = JNIEnv.GetString (native_mobileId, JniHandleOwnership.DoNotTransfer);
			__this.MobileId = mobileId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Makes the same string round trip as Email, for getMobileId and setMobileId.
		/// </summary>
		public virtual unsafe string MobileId {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/method[@name='getMobileId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMobileId", "()Ljava/lang/String;", "GetGetMobileIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMobileId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/method[@name='setMobileId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setMobileId", "(Ljava/lang/String;)V", "GetSetMobileId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMobileId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getSignInTime;
#pragma warning disable 0169
		static Delegate GetGetSignInTimeHandler ()
		{
			if (cb_getSignInTime == null)
				cb_getSignInTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignInTime);
			return cb_getSignInTime;
		}
#pragma warning restore 0169

		static IntPtr n_GetSignInTime (IntPtr jnienv, IntPtr native__this)
		{
			// A Date is already a Java object, so instead of building a new string the callback
			// returns a local reference to the Java object behind the managed Date.
			return JNIEnv.ToLocalJniHandle (GetObject<Net.Selvofen.MC.Model.InternalUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SignInTime);
		}

		static Delegate cb_setSignInTime_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetSignInTime_Ljava_util_Date_Handler ()
		{
			if (cb_setSignInTime_Ljava_util_Date_ == null)
				cb_setSignInTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSignInTime_Ljava_util_Date_);
			return cb_setSignInTime_Ljava_util_Date_;
		}

		static void n_SetSignInTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signInTime)
		{
			Net.Selvofen.MC.Model.InternalUser __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.InternalUser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Date in its managed peer. DoNotTransfer leaves the argument
			// reference with the calling frame.
			global::Java.Util.Date signInTime = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_signInTime, JniHandleOwnership.DoNotTransfer);
			__this.SignInTime = signInTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as Java.Util.Date rather than DateTime. The getter wraps whatever Date object
		/// getSignInTime returns.
		/// </summary>
		public virtual unsafe global::Java.Util.Date SignInTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/method[@name='getSignInTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSignInTime", "()Ljava/util/Date;", "GetGetSignInTimeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSignInTime.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/method[@name='setSignInTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[global::Android.Runtime.Register ("setSignInTime", "(Ljava/util/Date;)V", "GetSetSignInTime_Ljava_util_Date_Handler")]
			set {
				const string __id = "setSignInTime.(Ljava/util/Date;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java sees as null. Otherwise the
				// Date's own handle is passed, so there is no local reference to delete
				// afterwards.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed Date alive until after the call, so it cannot be collected and
				// release its handle while Java is still using that handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every method ID lookup, the class handle
		/// and instance creation go through it, so the name must match the Register attribute on
		/// the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/InternalUser", typeof (InternalUser));

		/// <summary>
		/// Hides the base member of the same name and returns the JNI class handle held by
		/// _members.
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
		/// ThresholdClass and ThresholdType both report this binding's own Java class and managed
		/// type, taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java InternalUser handle. transfer tells the
		/// base whether it takes over that reference.
		/// </summary>
		protected InternalUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='InternalUser']/constructor[@name='InternalUser' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe InternalUser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object is being created around an existing Java
			// instance; in that case no new Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its own Java-side class instead
			// of plain InternalUser. SetHandle binds the new reference before FinishCreateInstance
			// runs the Java constructor, so callbacks made during that constructor can reach this
			// peer.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
