using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager {
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/manager/CloudMessagingManager", DoNotGenerateAcw=true)]
	internal class ICloudMessagingManagerInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Manager.ICloudMessagingManager {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CloudMessagingManager", typeof (ICloudMessagingManagerInvoker));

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

		IntPtr class_ref;

		public static new global::Net.Selvofen.MC.Manager.ICloudMessagingManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICloudMessagingManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.CloudMessagingManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICloudMessagingManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAsyncMessageObservable;
#pragma warning disable 0169
		static Delegate GetGetAsyncMessageObservableHandler ()
		{
			if (cb_getAsyncMessageObservable == null)
				cb_getAsyncMessageObservable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAsyncMessageObservable);
			return cb_getAsyncMessageObservable;
		}

		static IntPtr n_GetAsyncMessageObservable (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.ICloudMessagingManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICloudMessagingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsyncMessageObservable);
		}
#pragma warning restore 0169

		IntPtr id_getAsyncMessageObservable;
		public unsafe global::Net.Selvofen.MC.Utils.IAsyncObservable AsyncMessageObservable {
			get {
				if (id_getAsyncMessageObservable == IntPtr.Zero)
					id_getAsyncMessageObservable = JNIEnv.GetMethodID (class_ref, "getAsyncMessageObservable", "()Lnet/selvofen/mc/utils/AsyncObservable;");
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Utils.IAsyncObservable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAsyncMessageObservable), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAsyncTokenChangedObservable;
#pragma warning disable 0169
		static Delegate GetGetAsyncTokenChangedObservableHandler ()
		{
			if (cb_getAsyncTokenChangedObservable == null)
				cb_getAsyncTokenChangedObservable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAsyncTokenChangedObservable);
			return cb_getAsyncTokenChangedObservable;
		}

		static IntPtr n_GetAsyncTokenChangedObservable (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.ICloudMessagingManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICloudMessagingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsyncTokenChangedObservable);
		}
#pragma warning restore 0169

		IntPtr id_getAsyncTokenChangedObservable;
		public unsafe global::Net.Selvofen.MC.Utils.IAsyncObservable AsyncTokenChangedObservable {
			get {
				if (id_getAsyncTokenChangedObservable == IntPtr.Zero)
					id_getAsyncTokenChangedObservable = JNIEnv.GetMethodID (class_ref, "getAsyncTokenChangedObservable", "()Lnet/selvofen/mc/utils/AsyncObservable;");
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Utils.IAsyncObservable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAsyncTokenChangedObservable), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCloudMessagingTokenAsync;
#pragma warning disable 0169
		static Delegate GetGetCloudMessagingTokenAsyncHandler ()
		{
			if (cb_getCloudMessagingTokenAsync == null)
				cb_getCloudMessagingTokenAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCloudMessagingTokenAsync);
			return cb_getCloudMessagingTokenAsync;
		}

		static IntPtr n_GetCloudMessagingTokenAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.ICloudMessagingManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICloudMessagingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CloudMessagingTokenAsync);
		}
#pragma warning restore 0169

		IntPtr id_getCloudMessagingTokenAsync;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise CloudMessagingTokenAsync {
			get {
				if (id_getCloudMessagingTokenAsync == IntPtr.Zero)
					id_getCloudMessagingTokenAsync = JNIEnv.GetMethodID (class_ref, "getCloudMessagingTokenAsync", "()Lcom/obrevan/mobile/concurrent/Promise;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCloudMessagingTokenAsync), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_cloudMessagingTokenReleased;
#pragma warning disable 0169
		static Delegate GetCloudMessagingTokenReleasedHandler ()
		{
			if (cb_cloudMessagingTokenReleased == null)
				cb_cloudMessagingTokenReleased = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloudMessagingTokenReleased);
			return cb_cloudMessagingTokenReleased;
		}

		static void n_CloudMessagingTokenReleased (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.ICloudMessagingManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICloudMessagingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloudMessagingTokenReleased ();
		}
#pragma warning restore 0169

		IntPtr id_cloudMessagingTokenReleased;
		public unsafe void CloudMessagingTokenReleased ()
		{
			if (id_cloudMessagingTokenReleased == IntPtr.Zero)
				id_cloudMessagingTokenReleased = JNIEnv.GetMethodID (class_ref, "cloudMessagingTokenReleased", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cloudMessagingTokenReleased);
		}

	}
}
