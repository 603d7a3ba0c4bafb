/*
 * Wraps a Java frame that carries a byte payload together with a state taken from a three-value
 * Java enum. Constructors and accessors pack their arguments into a JNI argument block and call
 * the Java method through the shared _members table. They then convert the result back into a
 * managed value. The n_ methods run the other way, turning Java calls into calls on managed
 * overrides. Byte arrays cross the boundary as copies, so each path that hands an array to Java
 * copies the Java array back afterwards, keeping the caller's buffer in step with changes Java
 * made. The nested ResponseFrameState reads its constants from Java static fields on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model.Relay
{
    [Register("net/selvofen/mc/model/relay/WebSocketResponseFrame", DoNotGenerateAcw = true)]
    public class WebSocketResponseFrame : Java.Lang.Object
    {
        /// <summary>
        /// One cached delegate per overridable accessor, each built on first use by its handler
        /// getter and reused afterwards.
        /// </summary>
        private static Delegate cb_getState;
        private static Delegate cb_setState_Lnet_selvofen_mc_model_relay_WebSocketResponseFrame_ResponseFrameState_;
        private static Delegate cb_getData;
        private static Delegate cb_setData_arrayB;

        /// <summary>
        /// Caches the Java class and method IDs keyed by the "name.signature" strings used below,
        /// so each lookup is resolved once per process.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/model/relay/WebSocketResponseFrame", typeof(WebSocketResponseFrame));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Used by the InvokeVirtual calls to choose virtual dispatch for an exact
        /// WebSocketResponseFrame and a non-virtual call for managed subclasses, so overrides
        /// calling base do not recurse.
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
        /// Wraps an existing Java frame; the runtime uses this when a Java reference must be turned
        /// into a managed object.
        /// </summary>
        protected WebSocketResponseFrame(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "([B)V", "")]
        public unsafe WebSocketResponseFrame(byte[] data)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java-activated managed subclass already has its handle here, so the body must not
            // create another Java object.
            if (Handle != IntPtr.Zero)
                return;

            // NewArray copies the managed bytes into a new Java array. Java never sees the managed
            // buffer itself, which is why results are copied back below.
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_data);
                // The handle must be set before FinishCreateInstance, because the Java constructor
                // is invoked on this object.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("([B)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("([B)V", this, args);
            }
            finally
            {
                // Runs only for non-null data. After the Java constructor has run, the Java
                // array's contents are copied back into data, so if the constructor changed the
                // bytes, the caller's array shows it. For example, a 4-byte buffer that the
                // constructor zeroed is zero on return. The local reference is then released.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                    GC.KeepAlive(data);
                }
            }
        }

        [Register(".ctor", "(Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;)V", "")]
        public unsafe WebSocketResponseFrame(ResponseFrameState state)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null state becomes a Java null argument; otherwise the enum peer's handle is
            // passed, and KeepAlive below keeps that peer reachable until the constructor has used
            // the handle.
            args[0] = new JniArgumentValue(state == null ? IntPtr.Zero : state.Handle);
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;)V", GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;)V", this, args);
            GC.KeepAlive(state);
        }

        private static Delegate GetGetStateHandler()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetState));
            return cb_getState;
        }

        /// <summary>
        /// Called by Java when a managed subclass overrides the state getter; ToLocalJniHandle
        /// returns a new local reference to the override's value, or a null reference for null.
        /// </summary>
        private static IntPtr n_GetState(IntPtr jnienv, IntPtr native__this)
        {
            WebSocketResponseFrame self = Java.Lang.Object.GetObject<WebSocketResponseFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.State);
        }

        private static Delegate GetSetState_Lnet_selvofen_mc_model_relay_WebSocketResponseFrame_ResponseFrameState_Handler()
        {
            if (cb_setState_Lnet_selvofen_mc_model_relay_WebSocketResponseFrame_ResponseFrameState_ == null)
                cb_setState_Lnet_selvofen_mc_model_relay_WebSocketResponseFrame_ResponseFrameState_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetState_Lnet_selvofen_mc_model_relay_WebSocketResponseFrame_ResponseFrameState_));
            return cb_setState_Lnet_selvofen_mc_model_relay_WebSocketResponseFrame_ResponseFrameState_;
        }

        private static void n_SetState_Lnet_selvofen_mc_model_relay_WebSocketResponseFrame_ResponseFrameState_(IntPtr jnienv, IntPtr native__this, IntPtr native_state)
        {
            WebSocketResponseFrame self = Java.Lang.Object.GetObject<WebSocketResponseFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNI still owns native_state, so the matching managed enum peer is looked up without
            // taking ownership of the reference.
            ResponseFrameState state = Java.Lang.Object.GetObject<ResponseFrameState>(native_state, JniHandleOwnership.DoNotTransfer);
            self.State = state;
        }

        public virtual unsafe ResponseFrameState State
        {
            [Register("getState", "()Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;", "GetGetStateHandler")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getState.()Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;", this, null);
                // The returned local reference is handed to the wrapper lookup, which releases it
                // and yields the managed peer of that enum constant.
                return Java.Lang.Object.GetObject<ResponseFrameState>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setState", "(Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;)V", "GetSetState_Lnet_selvofen_mc_model_relay_WebSocketResponseFrame_ResponseFrameState_Handler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null value clears the state on the Java side by passing a Java null; KeepAlive
                // keeps the peer's handle valid for the duration of the call.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setState.(Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;)V", this, args);
                GC.KeepAlive(value);
            }
        }

        private static Delegate GetGetDataHandler()
        {
            if (cb_getData == null)
                cb_getData = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetData));
            return cb_getData;
        }

        private static IntPtr n_GetData(IntPtr jnienv, IntPtr native__this)
        {
            WebSocketResponseFrame self = Java.Lang.Object.GetObject<WebSocketResponseFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's bytes go back to Java as a newly allocated Java array, so Java and
            // managed code never share one buffer.
            return JNIEnv.NewArray(self.GetData());
        }

        [Register("getData", "()[B", "GetGetDataHandler")]
        public virtual unsafe byte[] GetData()
        {
            JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getData.()[B", this, null);
            // The Java array is copied into a new managed byte[] and its reference freed. Changing
            // the returned array therefore does not change the frame until SetData is called with
            // it.
            return (byte[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        private static Delegate GetSetData_arrayBHandler()
        {
            if (cb_setData_arrayB == null)
                cb_setData_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetData_arrayB));
            return cb_setData_arrayB;
        }

        private static void n_SetData_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            WebSocketResponseFrame self = Java.Lang.Object.GetObject<WebSocketResponseFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java array is copied, because the managed override works on a byte[]
            // and not on the Java array.
            byte[] data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetData(data);
            // The override may have changed the managed copy, so its bytes are written back into
            // the Java caller's array, keeping both sides identical; a null array skips this.
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
        }

        [Register("setData", "([B)V", "GetSetData_arrayBHandler")]
        public virtual unsafe void SetData(byte[] data)
        {
            // Java receives a copy, so later changes to data are not seen by the frame unless
            // SetData is called again.
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setData.([B)V", this, args);
            }
            finally
            {
                // Runs only for non-null data. Once setData returns, any change it made to the
                // Java array is copied back into data, and then the local reference is released.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                    GC.KeepAlive(data);
                }
            }
        }

        /// <summary>
        /// Managed view of the Java enum nested in the frame class; its values can be reached
        /// through the three static properties, ValueOf and Values.
        /// </summary>
        [Register("net/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState", DoNotGenerateAcw = true)]
        public sealed class ResponseFrameState : Java.Lang.Enum
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState", typeof(ResponseFrameState));

            /// <summary>
            /// Reads the Java static field on every access instead of caching it; the returned
            /// local reference is released by the wrapper lookup.
            /// </summary>
            [Register("Normal")]
            public static ResponseFrameState Normal
            {
                get
                {
                    JniObjectReference reference = _members.StaticFields.GetObjectValue("Normal.Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;");
                    return Java.Lang.Object.GetObject<ResponseFrameState>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("PermError")]
            public static ResponseFrameState PermError
            {
                get
                {
                    JniObjectReference reference = _members.StaticFields.GetObjectValue("PermError.Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;");
                    return Java.Lang.Object.GetObject<ResponseFrameState>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("TempError")]
            public static ResponseFrameState TempError
            {
                get
                {
                    JniObjectReference reference = _members.StaticFields.GetObjectValue("TempError.Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;");
                    return Java.Lang.Object.GetObject<ResponseFrameState>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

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

            /// <summary>
            /// Internal, so code outside this assembly cannot wrap arbitrary references as states
            /// and must go through the static members.
            /// </summary>
            internal ResponseFrameState(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Register("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;", "")]
            public static unsafe ResponseFrameState ValueOf(string name)
            {
                // valueOf matches the exact Java constant name, so "Normal" succeeds while
                // "normal" does not; Java's Enum.valueOf throws for an unknown or null name, and
                // the finally block still frees the string reference.
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_name);
                    JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;", args);
                    return Java.Lang.Object.GetObject<ResponseFrameState>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [Register("values", "()[Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;", "")]
            public static unsafe ResponseFrameState[] Values()
            {
                JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("values.()[Lnet/selvofen/mc/model/relay/WebSocketResponseFrame$ResponseFrameState;", null);
                // Java's values() returns a fresh array on each call, and GetArray converts it
                // into a managed array of wrappers while releasing the Java array reference.
                return (ResponseFrameState[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(ResponseFrameState));
            }
        }
    }
}
