/*
 * Lets managed code call consume on any Java object that implements the
 * net.selvofen.mc.manager.PassThroughConsumer interface, and lets Java reach a managed
 * implementation of the same method. The constructor checks the handle against the interface
 * class, then holds a global reference to the object's own runtime class. ThresholdClass reports
 * that class, and Consume looks up its method ID against it. Consume passes its string and list to
 * Java as local references and frees them afterwards, and Dispose frees the class reference. The
 * static handler getter and n_Consume take the opposite path, unwrapping Java arguments and
 * calling the managed Consume.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Net.Selvofen.MC.Manager {
	/// <summary>
	/// DoNotGenerateAcw marks that no Java-side wrapper class is created for this type; it maps
	/// onto the existing Java interface named here.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/PassThroughConsumer", DoNotGenerateAcw=true)]
	internal class IPassThroughConsumerInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Manager.IPassThroughConsumer {
		/// <summary>
		/// Peer members keyed by the Java interface name; java_class_ref reads its class handle,
		/// which Validate tests each instance against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/PassThroughConsumer", typeof (IPassThroughConsumerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the runtime class of the wrapped object rather than the interface class, because
		/// class_ref is obtained from the instance itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: set in
		/// the constructor and cleared to zero in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Net.Selvofen.MC.Manager.IPassThroughConsumer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IPassThroughConsumer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong type throws
			// InvalidCastException naming its actual class and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.PassThroughConsumer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPassThroughConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference only lives for the current JNI frame, so it is promoted to
			// a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_consume_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate to n_Consume on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetConsume_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_consume_Ljava_lang_String_Ljava_util_List_ == null)
				cb_consume_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Consume_Ljava_lang_String_Ljava_util_List_);
			return cb_consume_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls consume on a managed peer; DoNotTransfer leaves ownership of
		/// every incoming handle with the Java caller.
		/// </summary>
		static void n_Consume_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Manager.IPassThroughConsumer __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.IPassThroughConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<Net.Selvofen.MC.Tlcp.Model.PassThroughRecord> p1 = global::Android.Runtime.JavaList<Net.Selvofen.MC.Tlcp.Model.PassThroughRecord>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Consume (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_consume_Ljava_lang_String_Ljava_util_List_;
		public unsafe void Consume (string p0, global::System.Collections.Generic.IList<Net.Selvofen.MC.Tlcp.Model.PassThroughRecord> p1)
		{
			// The method ID is resolved against class_ref on first use and cached per instance;
			// the signature means a String and a List in and nothing returned.
			if (id_consume_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_consume_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "consume", "(Ljava/lang/String;Ljava/util/List;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<Net.Selvofen.MC.Tlcp.Model.PassThroughRecord>.ToLocalJniHandle (p1);
			// Argument slots follow the Java signature order: the string at index 0, the list at
			// index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_consume_Ljava_lang_String_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
