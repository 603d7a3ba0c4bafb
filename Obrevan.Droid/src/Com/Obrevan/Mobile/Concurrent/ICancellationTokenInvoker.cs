/*
 * Wraps a Java object that implements the SDK's CancellationToken interface, which the SDK's async calls take, so managed code can call it through JNI.
 * Java.Lang.Object.GetObject makes one for each such object the SDK hands back. Each member looks
 * up its Java method ID on first use against the per-instance class_ref and wraps the result. Only
 * the calls into Java are bound, as no Java side calls back into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Obrevan.Mobile.Concurrent {

	[Register ("com/obrevan/mobile/concurrent/CancellationToken", DoNotGenerateAcw=true)]
	internal class ICancellationTokenInvoker : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obrevan/mobile/concurrent/CancellationToken", typeof (ICancellationTokenInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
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

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.concurrent.CancellationToken"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICancellationTokenInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_isCancellationRequested;
		public bool IsCancellationRequested {
			get {
				if (id_isCancellationRequested == IntPtr.Zero)
					id_isCancellationRequested = JNIEnv.GetMethodID (class_ref, "isCancellationRequested", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isCancellationRequested);
			}
		}

		IntPtr id_register_Lcom_obrevan_mobile_utils_Action_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.ICancellationTokenRegistration Register (global::Com.Obrevan.Mobile.Utils.IAction callback)
		{
			if (id_register_Lcom_obrevan_mobile_utils_Action_ == IntPtr.Zero)
				id_register_Lcom_obrevan_mobile_utils_Action_ = JNIEnv.GetMethodID (class_ref, "register", "(Lcom/obrevan/mobile/utils/Action;)Lcom/obrevan/mobile/concurrent/CancellationTokenRegistration;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationTokenRegistration> (JNIEnv.CallObjectMethod (Handle, id_register_Lcom_obrevan_mobile_utils_Action_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_register_Lcom_obrevan_mobile_utils_Action_Z;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.ICancellationTokenRegistration Register (global::Com.Obrevan.Mobile.Utils.IAction callback, bool useSynchronizationContext)
		{
			if (id_register_Lcom_obrevan_mobile_utils_Action_Z == IntPtr.Zero)
				id_register_Lcom_obrevan_mobile_utils_Action_Z = JNIEnv.GetMethodID (class_ref, "register", "(Lcom/obrevan/mobile/utils/Action;Z)Lcom/obrevan/mobile/concurrent/CancellationTokenRegistration;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (callback);
			__args [1] = new JValue (useSynchronizationContext);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationTokenRegistration> (JNIEnv.CallObjectMethod (Handle, id_register_Lcom_obrevan_mobile_utils_Action_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_throwIfCancellationRequested;
		public void ThrowIfCancellationRequested ()
		{
			if (id_throwIfCancellationRequested == IntPtr.Zero)
				id_throwIfCancellationRequested = JNIEnv.GetMethodID (class_ref, "throwIfCancellationRequested", "()V");
			JNIEnv.CallVoidMethod (Handle, id_throwIfCancellationRequested);
		}
	}
}
