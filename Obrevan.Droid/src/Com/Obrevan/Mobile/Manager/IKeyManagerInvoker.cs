/*
 * Wraps a Java object that implements the SDK's KeyManager interface, which queries the keys kept on the phone, so managed code can call it through JNI.
 * Java.Lang.Object.GetObject makes one for each such object the SDK hands back. Each member looks
 * up its Java method ID on first use against the per-instance class_ref and wraps the result. Only
 * the calls into Java are bound, as no Java side calls back into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Obrevan.Mobile.Manager {

	[Register ("com/obrevan/mobile/manager/KeyManager", DoNotGenerateAcw=true)]
	internal class IKeyManagerInvoker : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Manager.IKeyManager {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obrevan/mobile/manager/KeyManager", typeof (IKeyManagerInvoker));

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
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.manager.KeyManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IKeyManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getKeyUpdateObservable;
		public global::Com.Obrevan.Mobile.Utils.IObservable KeyUpdateObservable {
			get {
				if (id_getKeyUpdateObservable == IntPtr.Zero)
					id_getKeyUpdateObservable = JNIEnv.GetMethodID (class_ref, "getKeyUpdateObservable", "()Lcom/obrevan/mobile/utils/Observable;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable> (JNIEnv.CallObjectMethod (Handle, id_getKeyUpdateObservable), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_queryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise QueryLocalKeysAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_queryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_queryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "queryLocalKeysAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_queryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
