/*
 * Exposes the Java class's constants as C# constants and reads one static byte-array field through
 * JNI on each access. The instance members only let the runtime wrap an existing Java object of
 * the class or create a new one. All field and constructor lookups go through the shared _members
 * table, which is keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Net.Selvofen.MC.Tlcp
{
    [Register ("net/selvofen/mc/tlcp/Constants", DoNotGenerateAcw=true)]
    public class Constants : Java.Lang.Object
    {
        /// <summary>
        /// This table names the same Java class as the Register attribute above, so field and
        /// constructor lookups resolve against that class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/Constants", typeof (Constants));

        /// <summary>
        /// These values are in milliseconds: 600000 ms is 10 minutes and 60000 ms is 1 minute. C#
        /// const values are copied into calling code at build time, so they must stay equal to the
        /// Java fields.
        /// </summary>
        [Register ("DATETIME_DEVIATION_MAX_EXPECTED_MS")]
        public const long DatetimeDeviationMaxExpectedMs = 600000L;

        [Register ("DATETIME_DEVIATION_MAX_WARNING_THRESHOLD_MS")]
        public const long DatetimeDeviationMaxWarningThresholdMs = 60000L;

        [Register ("DATETIME_DEVIATION_SYNC_THRESHOLD_1_MS")]
        public const long DatetimeDeviationSyncThreshold1Ms = 60000L;

        [Register ("DATETIME_DEVIATION_SYNC_THRESHOLD_2_MS")]
        public const long DatetimeDeviationSyncThreshold2Ms = 600000L;

        /// <summary>
        /// These two integer bounds, 6 and 63, are not applied anywhere in this class; callers
        /// compare against them.
        /// </summary>
        [Register ("SUPPORTED_FW_VERSION_FROM")]
        public const int SupportedFwVersionFrom = 6;

        [Register ("SUPPORTED_FW_VERSION_UNTIL_INCL")]
        public const int SupportedFwVersionUntilIncl = 63;

        [Register ("TK_NDEF_RECORD_TYPE")]
        public static global::System.Collections.Generic.IList<byte> TkNdefRecordType
        {
            get
            {
                const string __id = "TK_NDEF_RECORD_TYPE.[B";

                // Each get reads the Java static field again and builds a new JavaArray wrapper
                // that takes over the local reference. The id string pairs the field name with its
                // JNI type [B, which is a byte array.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Android.Runtime.JavaArray<byte>.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this peer, so no second one
            // is created. Only otherwise is the no-argument Java constructor called.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
