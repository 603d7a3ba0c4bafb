/*
 * Offers two static Java lookups that pick, from a list of cached key details, the keys matching
 * given Bluetooth locks or a partial physical lock ID. Each method turns its C# arguments into
 * Java references, calls the static method, and converts the returned Java list into an IList of
 * KeyDetails. Every temporary Java reference is released in a finally block, whether or not the
 * call throws.
 */
using System.Collections.Generic;
using Com.Obrevan.Mobile.Model;
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Utils
{
    [Register("net/selvofen/mc/utils/BleLockUtils", DoNotGenerateAcw = true)]
    public class BleLockUtils : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/utils/BleLockUtils", typeof(BleLockUtils));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected BleLockUtils(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        [Register(".ctor", "()V", "")]
        public unsafe BleLockUtils()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Per its JNI signature, the Java method takes a Collection of locks and a List of keys
        /// and returns a List.
        /// </summary>
        [Register("findKeysForBleLocks", "(Ljava/util/Collection;Ljava/util/List;)Ljava/util/List;", "")]
        public static unsafe IList<KeyDetails> FindKeysForBleLocks(ICollection<BleLock> bleLocks, IList<KeyDetails> cachedKeys)
        {
            const string __id = "findKeysForBleLocks.(Ljava/util/Collection;Ljava/util/List;)Ljava/util/List;";
            // Each collection is turned into a Java collection reference owned by this method, and
            // the finally block must delete it.
            IntPtr native_bleLocks = JavaCollection<BleLock>.ToLocalJniHandle(bleLocks);
            IntPtr native_cachedKeys = JavaList<KeyDetails>.ToLocalJniHandle(cachedKeys);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_bleLocks);
                __args[1] = new JniArgumentValue(native_cachedKeys);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // FromJniHandle wraps the returned Java list as an IList of KeyDetails and takes
                // ownership of its local reference.
                return JavaList<KeyDetails>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_bleLocks);
                JNIEnv.DeleteLocalRef(native_cachedKeys);
                // Keeps the managed arguments reachable until the Java call has finished.
                GC.KeepAlive(bleLocks);
                GC.KeepAlive(cachedKeys);
            }
        }

        [Register("findKeysForIncompleteLockId", "([BLjava/util/List;)Ljava/util/List;", "")]
        public static unsafe IList<KeyDetails> FindKeysForIncompleteLockId(byte[] incompletePhysicalLockId, IList<KeyDetails> cachedKeys)
        {
            const string __id = "findKeysForIncompleteLockId.([BLjava/util/List;)Ljava/util/List;";
            // NewArray copies the bytes into a new Java byte array; for a 3-byte ID, Java receives
            // a 3-element array.
            IntPtr native_incompletePhysicalLockId = JNIEnv.NewArray(incompletePhysicalLockId);
            IntPtr native_cachedKeys = JavaList<KeyDetails>.ToLocalJniHandle(cachedKeys);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_incompletePhysicalLockId);
                __args[1] = new JniArgumentValue(native_cachedKeys);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return JavaList<KeyDetails>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (incompletePhysicalLockId != null)
                {
                    // Copies the Java array back over the managed bytes, so any change the Java
                    // method made to the elements is visible to the caller; this copy and the
                    // delete run only when an array was given.
                    JNIEnv.CopyArray(native_incompletePhysicalLockId, incompletePhysicalLockId);
                    JNIEnv.DeleteLocalRef(native_incompletePhysicalLockId);
                }
                JNIEnv.DeleteLocalRef(native_cachedKeys);
                GC.KeepAlive(incompletePhysicalLockId);
                GC.KeepAlive(cachedKeys);
            }
        }
    }
}
