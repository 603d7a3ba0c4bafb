using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager {
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/manager/CardManager", DoNotGenerateAcw=true)]
	internal class ICardManagerInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Manager.ICardManager {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CardManager", typeof (ICardManagerInvoker));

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

		public static new global::Net.Selvofen.MC.Manager.ICardManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICardManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.CardManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICardManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetSyncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_SyncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Net.Selvofen.MC.Manager.ICardManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICardManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Obrevan.Mobile.Utils.IAction1 p2 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SyncCardAsync (p0, p1, p2, p3));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Net.Selvofen.MC.Relay.NfcRelay SyncCardAsync (string p0, byte[] p1, global::Com.Obrevan.Mobile.Utils.IAction1 p2, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3)
		{
			if (id_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "syncCardAsync", "(Ljava/lang/String;[BLcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			global::Net.Selvofen.MC.Relay.NfcRelay __ret = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.NfcRelay>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetTakeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TakeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_TakeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Net.Selvofen.MC.Manager.ICardManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICardManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Obrevan.Mobile.Utils.IAction1 p3 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p4 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p4, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TakeCardOwnershipAsync (p0, p1, p2, p3, p4));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Net.Selvofen.MC.Relay.NfcRelay TakeCardOwnershipAsync (string p0, string p1, byte[] p2, global::Com.Obrevan.Mobile.Utils.IAction1 p3, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p4)
		{
			if (id_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "takeCardOwnershipAsync", "(Ljava/lang/String;Ljava/lang/String;[BLcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			global::Net.Selvofen.MC.Relay.NfcRelay __ret = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.NfcRelay>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}

	}
}
