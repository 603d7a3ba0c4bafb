/*
 * Wraps a Java object that implements the SDK's NotificationManager interface, which polls the server for lock notifications, so managed code can call it through JNI.
 * Java.Lang.Object.GetObject makes one for each such object the SDK hands back. Each member looks
 * up its Java method ID on first use against the per-instance class_ref and wraps the result. Only
 * the calls into Java are bound, as no Java side calls back into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Obrevan.Mobile.Manager {

	[Register ("com/obrevan/mobile/manager/NotificationManager", DoNotGenerateAcw=true)]
	internal class INotificationManagerInvoker : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Manager.INotificationManager {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obrevan/mobile/manager/NotificationManager", typeof (INotificationManagerInvoker));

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
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.manager.NotificationManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INotificationManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_pollForNotificationsAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise PollForNotificationsAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0)
		{
			if (id_pollForNotificationsAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_pollForNotificationsAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "pollForNotificationsAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_pollForNotificationsAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
