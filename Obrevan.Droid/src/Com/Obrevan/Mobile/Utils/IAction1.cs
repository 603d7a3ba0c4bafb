/*
 * Lets managed code call a Java object that implements com/obrevan/mobile/utils/Action1, whose
 * invoke takes one java.lang.Object. The constructor checks the handle's type and keeps a global
 * reference to the object's runtime class, which Invoke uses to find and cache the method ID;
 * Dispose frees that reference. Invoke converts its argument to a temporary local reference, calls
 * Java, and then releases the reference. n_Invoke_Ljava_lang_Object_ carries Java calls into a
 * managed IAction1, wrapping the argument as a plain Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.utils']/interface[@name='Action1']"
namespace Com.Obrevan.Mobile.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.utils']/interface[@name='Action1']"
	[global::Android.Runtime.Register ("com/obrevan/mobile/utils/Action1", DoNotGenerateAcw=true)]
	internal class IAction1Invoker : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Utils.IAction1 {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/utils/Action1", typeof (IAction1Invoker));

		static global::System.IntPtr java_class_ref {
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

		public static IAction1 GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction1> (handle, transfer);
		}

		/// <summary>
		/// Called before the base constructor stores the handle; an object that does not implement
		/// Action1 raises InvalidCastException with its Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.utils.Action1"));
			return handle;
		}

		/// <summary>
		/// Global class reference is deleted and zeroed before base disposal, so repeated disposal
		/// deletes it only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	IntPtr class_ref;

		/// <summary>
		/// Stores a global reference to the runtime class because the local one from GetObjectClass
		/// would not outlive this call.
		/// </summary>
		public IAction1Invoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_Object_Handler ()
		{
			if (cb_invoke_Ljava_lang_Object_ is null)
				cb_invoke_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Invoke_Ljava_lang_Object_);
			return cb_invoke_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller; p0 is wrapped without a cast to a more
		/// specific type, and a zero handle arrives as null.
		/// </summary>
		static void n_Invoke_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Invoke (p0);
		}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for invoke(Object), resolved once per instance on first call.
	/// </summary>
	IntPtr id_invoke_Ljava_lang_Object_;
		public unsafe void Invoke (Java.Lang.Object p0)
		{
			if (id_invoke_Ljava_lang_Object_ == IntPtr.Zero)
				id_invoke_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/Object;)V");
			// Creates a new local reference for the argument; null gives a zero handle, which Java
			// receives as null.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_invoke_Ljava_lang_Object_, __args);
			// The local reference is released right after the call, so repeated Invoke calls do
			// not use up the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
