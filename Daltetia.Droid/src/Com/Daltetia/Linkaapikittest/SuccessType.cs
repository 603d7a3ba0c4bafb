/*
 * Exposes the Java enum of success notifications to managed code, with its named constants, a
 * valueOf lookup by name and a values listing. Every member reads through JNI on each call, using
 * the shared _members table for the class lookup, the static methods and the static fields. Each
 * returned Java object is wrapped as a SuccessType peer. Instances also arrive from Java in the
 * onSuccess callback, where Daltetia turns them into message strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daltetia.Linkaapikittest
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='SuccessType']"
    [global::Android.Runtime.Register("com/daltetia/linkaapikittest/SuccessType", DoNotGenerateAcw=true)]
    public sealed class SuccessType : global::Java.Lang.Enum
    {
        /// <summary>
        /// One table for this enum type, caching the Java class and the IDs of the static methods
        /// and fields used below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/daltetia/linkaapikittest/SuccessType", typeof (SuccessType));

        /// <summary>
        /// Handle of the cached Java enum class reference, which stays owned by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points all JNI member access for this type at the SuccessType Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Report the class and the managed type of this wrapper, both taken from _members so they
        /// stay consistent.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <summary>
        /// Looks up a constant by its exact Java name, such as "LOCK_STARTED". An unknown or null
        /// name makes the Java valueOf throw, and that error surfaces as a Java exception in
        /// managed code.
        /// </summary>
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/daltetia/linkaapikittest/SuccessType;", "")]
        public static unsafe global::Com.Daltetia.Linkaapikittest.SuccessType ValueOf (string? name)
        {
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // The returned local reference is handed to the wrapper through TransferLocalRef,
                // so it is not deleted here, while the argument string is freed in finally.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/daltetia/linkaapikittest/SuccessType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.SuccessType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }
        
        [Register ("values", "()[Lcom/daltetia/linkaapikittest/SuccessType;", "")]
        public static unsafe global::Com.Daltetia.Linkaapikittest.SuccessType[] Values ()
        {
            // Each call makes a JNI round trip and returns a new managed array of wrapped
            // constants. The Java array's local reference is handed over to be released during
            // conversion.
            const string __id = "values.()[Lcom/daltetia/linkaapikittest/SuccessType;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (global::Com.Daltetia.Linkaapikittest.SuccessType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Daltetia.Linkaapikittest.SuccessType));
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='SuccessType']/field[@name='LOCK']"
        [Register ("LOCK")]
        public static global::Com.Daltetia.Linkaapikittest.SuccessType Lock {
            // Each read fetches the static field LOCK through JNI and wraps it, transferring the
            // field's local reference to the wrapper, so repeated reads repeat the JNI call.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.SuccessType>(_members.StaticFields.GetObjectValue("LOCK.Lcom/daltetia/linkaapikittest/SuccessType;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='SuccessType']/field[@name='LOCK_STARTED']"
        [Register ("LOCK_STARTED")]
        public static global::Com.Daltetia.Linkaapikittest.SuccessType LockStarted {
            // Same read-and-wrap pattern, here for LOCK_STARTED.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.SuccessType>(_members.StaticFields.GetObjectValue("LOCK_STARTED.Lcom/daltetia/linkaapikittest/SuccessType;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='SuccessType']/field[@name='PAIRING_SUCCESS']"
        [Register ("PAIRING_SUCCESS")]
        public static global::Com.Daltetia.Linkaapikittest.SuccessType PairingSuccess {
            // Same read-and-wrap pattern, here for PAIRING_SUCCESS.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.SuccessType>(_members.StaticFields.GetObjectValue("PAIRING_SUCCESS.Lcom/daltetia/linkaapikittest/SuccessType;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='SuccessType']/field[@name='SCAN_FOUND']"
        [Register ("SCAN_FOUND")]
        public static global::Com.Daltetia.Linkaapikittest.SuccessType ScanFound {
            // Same read-and-wrap pattern, here for SCAN_FOUND.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.SuccessType>(_members.StaticFields.GetObjectValue("SCAN_FOUND.Lcom/daltetia/linkaapikittest/SuccessType;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='SuccessType']/field[@name='UNLOCK']"
        [Register ("UNLOCK")]
        public static global::Com.Daltetia.Linkaapikittest.SuccessType Unlock {
            // Same read-and-wrap pattern, here for UNLOCK.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.SuccessType>(_members.StaticFields.GetObjectValue("UNLOCK.Lcom/daltetia/linkaapikittest/SuccessType;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='SuccessType']/field[@name='UNLOCK_STARTED']"
        [Register ("UNLOCK_STARTED")]
        public static global::Com.Daltetia.Linkaapikittest.SuccessType UnlockStarted {
            // Same read-and-wrap pattern, here for UNLOCK_STARTED.
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.SuccessType>(_members.StaticFields.GetObjectValue("UNLOCK_STARTED.Lcom/daltetia/linkaapikittest/SuccessType;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
        
        /// <summary>
        /// Used when the runtime wraps Java enum instances, since the class is sealed and has no
        /// public constructor.
        /// </summary>
        internal SuccessType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    
    }
}
