using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Com.Obrevan.Mobile.Utils;
using Java.Interop;
using Java.Lang;
using Net.Selvofen.MC.Model;
using Net.Selvofen.MC.Relay;
using Net.Selvofen.MC.Rest;
using System;

namespace Net.Selvofen.MC.Manager {
    // Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CardManagerImpl']"
    [global::Android.Runtime.Register("net/selvofen/mc/manager/CardManagerImpl", DoNotGenerateAcw = true)]
    public class CardManagerImpl : global::Java.Lang.Object, global::Net.Selvofen.MC.Manager.ICardManager {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("net/selvofen/mc/manager/CardManagerImpl", typeof (CardManagerImpl));

        public static class InterfaceConsts {

            // Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CardManagerImpl']/field[@name='ERROR_CODE__CARD_CAPACITY_EXCEEDED']"
            [Register ("ERROR_CODE__CARD_CAPACITY_EXCEEDED")]
            public const string ErrorCodeCardCapacityExceeded = (string) "CardCapacityExceeded";
        }

        protected CardManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        [Register (".ctor", "(Lnet/selvofen/mc/rest/UriFactory;Lnet/selvofen/mc/relay/DataConnectionRelay;Lnet/selvofen/mc/manager/HttpAuthenticationProvider;)V", "")]
        public unsafe CardManagerImpl (global::Net.Selvofen.MC.Rest.UriFactory? uriFactory, global::Net.Selvofen.MC.Relay.IDataConnectionRelay? dataConnectionRelay, global::Net.Selvofen.MC.Manager.IHttpAuthenticationProvider? authenticationProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lnet/selvofen/mc/rest/UriFactory;Lnet/selvofen/mc/relay/DataConnectionRelay;Lnet/selvofen/mc/manager/HttpAuthenticationProvider;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((uriFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uriFactory).Handle);
                __args [1] = new JniArgumentValue ((dataConnectionRelay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataConnectionRelay).Handle);
                __args [2] = new JniArgumentValue ((authenticationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationProvider).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                GC.KeepAlive (uriFactory);
                GC.KeepAlive (dataConnectionRelay);
                GC.KeepAlive (authenticationProvider);
            }
        }

        static Delegate cb_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetSyncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
        {
            if (cb_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_syncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        static IntPtr n_SyncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_uid, IntPtr native_progress, IntPtr native_cancellationToken)
        {
            global::Net.Selvofen.MC.Manager.CardManagerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CardManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
            byte[]? uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Com.Obrevan.Mobile.Utils.IAction1 progress = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_progress, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SyncCardAsync (userId!, uid!, progress, cancellationToken));
            if (uid != null)
                Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CardManagerImpl']/method[@name='syncCardAsync' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='com.obrevan.mobile.utils.Action1&lt;com.obrevan.mobile.model.CardReaderStateChange&gt;'] and parameter[4][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
        [Register ("syncCardAsync", "(Ljava/lang/String;[BLcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;", "GetSyncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Net.Selvofen.MC.Relay.NfcRelay? SyncCardAsync (string? userId, byte[]? uid, global::Com.Obrevan.Mobile.Utils.IAction1? progress, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? cancellationToken)
        {
            IntPtr native_userId = JNIEnv.NewString (userId);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args [0] = new JniArgumentValue (native_userId);
                __args [1] = new JniArgumentValue (native_uid);
                __args [2] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
                __args [3] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("syncCardAsync.(Ljava/lang/String;[BLcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.NfcRelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_userId);
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                GC.KeepAlive (uid);
                GC.KeepAlive (progress);
                GC.KeepAlive (cancellationToken);
            }
        }

        static Delegate cb_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetTakeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
        {
            if (cb_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TakeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_takeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        static IntPtr n_TakeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_ownerId, IntPtr native_uid, IntPtr native_progress, IntPtr native_cancellationToken)
        {
            global::Net.Selvofen.MC.Manager.CardManagerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CardManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
            string? ownerId = Android.Runtime.JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
            byte[]? uid = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_uid, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::Com.Obrevan.Mobile.Utils.IAction1 progress = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_progress, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TakeCardOwnershipAsync (userId!, ownerId!, uid!, progress, cancellationToken));
            if (uid != null)
                Android.Runtime.JNIEnv.CopyArray (uid, native_uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CardManagerImpl']/method[@name='takeCardOwnershipAsync' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.obrevan.mobile.utils.Action1&lt;com.obrevan.mobile.model.CardReaderStateChange&gt;'] and parameter[5][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
        [Register ("takeCardOwnershipAsync", "(Ljava/lang/String;Ljava/lang/String;[BLcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;", "GetTakeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Net.Selvofen.MC.Relay.NfcRelay? TakeCardOwnershipAsync (string? userId, string? ownerId, byte[]? uid, global::Com.Obrevan.Mobile.Utils.IAction1? progress, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? cancellationToken)
        {
            IntPtr native_userId = JNIEnv.NewString (userId);
            IntPtr native_ownerId = JNIEnv.NewString (ownerId);
            IntPtr native_uid = JNIEnv.NewArray (uid);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args [0] = new JniArgumentValue (native_userId);
                __args [1] = new JniArgumentValue (native_ownerId);
                __args [2] = new JniArgumentValue (native_uid);
                __args [3] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
                __args [4] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("takeCardOwnershipAsync.(Ljava/lang/String;Ljava/lang/String;[BLcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.NfcRelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_userId);
                JNIEnv.DeleteLocalRef (native_ownerId);
                if (uid != null) {
                    JNIEnv.CopyArray (native_uid, uid);
                    JNIEnv.DeleteLocalRef (native_uid);
                }
                GC.KeepAlive (uid);
                GC.KeepAlive (progress);
                GC.KeepAlive (cancellationToken);
            }
        }
    }
}
