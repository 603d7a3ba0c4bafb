/*
 * Wraps a Java object holding a bearer token and refresh data, and lets Java call back into
 * managed overrides of its two getters. The constructor creates the Java object through JNI and
 * binds this instance to it. Each getter then calls the Java method by name and signature and
 * converts the returned string. The static _members table is shared by every call and caches the
 * Java class and method lookups. The cb_ fields cache the delegates that Java reaches through the
 * n_ methods.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model.Auth
{
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw means no Java wrapper class is
    /// made for it, because the existing Java class is used as is.
    /// </summary>
    [Register("net/selvofen/mc/model/auth/AuthData", DoNotGenerateAcw = true)]
    public class AuthData : Java.Lang.Object
    {
        /// <summary>
        /// Filled lazily by the handler getters below, which the Register attributes name, so each
        /// callback delegate is built once and reused.
        /// </summary>
        private static Delegate cb_getBearerToken;
        private static Delegate cb_getRefreshData;

        private static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/model/auth/AuthData", typeof(AuthData));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// InvokeVirtual calls compare the runtime type with this threshold. For an exact AuthData
        /// they dispatch virtually. For a managed subclass they call the Java implementation
        /// non-virtually, so an override that calls base does not loop back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this peer takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        protected AuthData(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe AuthData(string bearerToken, string refreshData)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java itself instantiates a managed subclass, the peer already has a handle
            // here, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become JNI local references, and the finally block releases them even
            // if construction throws.
            IntPtr native_bearerToken = JNIEnv.NewString(bearerToken);
            IntPtr native_refreshData = JNIEnv.NewString(refreshData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_bearerToken);
                args[1] = new JniArgumentValue(native_refreshData);
                // StartCreateInstance allocates the Java object, using the subclass's Java type
                // when GetType() is not AuthData. SetHandle then makes this peer own the
                // reference. FinishCreateInstance runs the two-string constructor on this, so it
                // needs the handle to be set first.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_bearerToken);
                JNIEnv.DeleteLocalRef(native_refreshData);
            }
        }

        private static Delegate GetGetBearerTokenHandler()
        {
            if (cb_getBearerToken == null)
                cb_getBearerToken = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBearerToken));
            return cb_getBearerToken;
        }

        /// <summary>
        /// The incoming reference belongs to JNI, hence DoNotTransfer; the result goes back as a
        /// new local reference that Java then owns.
        /// </summary>
        private static IntPtr n_GetBearerToken(IntPtr jnienv, IntPtr native__this)
        {
            AuthData self = Java.Lang.Object.GetObject<AuthData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.BearerToken);
        }

        public virtual unsafe string BearerToken
        {
            [Register("getBearerToken", "()Ljava/lang/String;", "GetGetBearerTokenHandler")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getBearerToken.()Ljava/lang/String;", this, null);
                // TransferLocalRef lets the conversion delete the returned local reference after
                // copying it into a managed string, so repeated reads do not pile up references.
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetRefreshDataHandler()
        {
            if (cb_getRefreshData == null)
                cb_getRefreshData = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRefreshData));
            return cb_getRefreshData;
        }

        private static IntPtr n_GetRefreshData(IntPtr jnienv, IntPtr native__this)
        {
            AuthData self = Java.Lang.Object.GetObject<AuthData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.RefreshData);
        }

        public virtual unsafe string RefreshData
        {
            [Register("getRefreshData", "()Ljava/lang/String;", "GetGetRefreshDataHandler")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getRefreshData.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
