/*
 * Wraps a Java result frame that extends the request frame with a result code, a result type and a
 * Gson JsonElement payload. Constructors create and bind the Java object, either empty or with all
 * three values. The properties read and write those values through Java getters and setters found
 * via the shared _members table. The n_ methods let Java reach managed overrides of each accessor,
 * using delegates cached in the cb_ fields. The two string constants hold the result code texts
 * the Java class exposes under its own field names.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model.Relay
{
    [Register("net/selvofen/mc/model/relay/WebSocketResultFrame", DoNotGenerateAcw = true)]
    public class WebSocketResultFrame : WebSocketRequestFrame
    {
        /// <summary>
        /// As a const, the text is copied into every caller at build time, so a change here reaches
        /// only rebuilt code; test a frame with string equality, e.g. ResultCode == RESULTCODEOk
        /// matches "Ok" but not "OK".
        /// </summary>
        [Register("RESULT_CODE_Error")]
        public const string RESULTCODEError = "Error";

        [Register("RESULT_CODE_Ok")]
        public const string RESULTCODEOk = "Ok";

        /// <summary>
        /// Delegates for Java-to-managed calls, one per getter and setter. Each is created on first
        /// request by its handler getter and then reused.
        /// </summary>
        private static Delegate cb_getResult;
        private static Delegate cb_setResult_Lcom_google_gson_JsonElement_;
        private static Delegate cb_getResultCode;
        private static Delegate cb_setResultCode_Ljava_lang_String_;
        private static Delegate cb_getResultType;
        private static Delegate cb_setResultType_Ljava_lang_String_;

        /// <summary>
        /// Separate from the base class's table, because each Java class has its own class
        /// reference and method IDs keyed by "name.signature".
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/model/relay/WebSocketResultFrame", typeof(WebSocketResultFrame));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Lets InvokeVirtual calls dispatch virtually for an exact WebSocketResultFrame but
        /// non-virtually for managed subclasses, so overrides calling base do not recurse.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected WebSocketResultFrame(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe WebSocketResultFrame()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java-activated managed subclass already has a handle at this point, so no second
            // Java object may be created.
            if (Handle != IntPtr.Zero)
                return;

            // The no-argument constructor takes a null argument block; the handle is still set
            // before FinishCreateInstance runs the Java constructor on this object.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/google/gson/JsonElement;)V", "")]
        public unsafe WebSocketResultFrame(string resultCode, string resultType, Google.Gson.JsonElement result)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Only the two strings need new local references. The JsonElement already has a
            // handle, so it is passed directly and merely kept alive until the constructor
            // returns.
            IntPtr native_resultCode = JNIEnv.NewString(resultCode);
            IntPtr native_resultType = JNIEnv.NewString(resultType);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_resultCode);
                args[1] = new JniArgumentValue(native_resultType);
                // A null result is passed to the Java constructor as a Java null reference.
                args[2] = new JniArgumentValue(result == null ? IntPtr.Zero : result.Handle);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Lcom/google/gson/JsonElement;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Lcom/google/gson/JsonElement;)V", this, args);
            }
            finally
            {
                // Cleanup runs even when the Java constructor throws, so local references do not
                // pile up across failed constructions.
                JNIEnv.DeleteLocalRef(native_resultCode);
                JNIEnv.DeleteLocalRef(native_resultType);
                GC.KeepAlive(result);
            }
        }

        private static Delegate GetGetResultHandler()
        {
            if (cb_getResult == null)
                cb_getResult = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetResult));
            return cb_getResult;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides the result getter; the JsonElement
        /// goes back as a new local reference, or null.
        /// </summary>
        private static IntPtr n_GetResult(IntPtr jnienv, IntPtr native__this)
        {
            WebSocketResultFrame self = Java.Lang.Object.GetObject<WebSocketResultFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Result);
        }

        private static Delegate GetSetResult_Lcom_google_gson_JsonElement_Handler()
        {
            if (cb_setResult_Lcom_google_gson_JsonElement_ == null)
                cb_setResult_Lcom_google_gson_JsonElement_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetResult_Lcom_google_gson_JsonElement_));
            return cb_setResult_Lcom_google_gson_JsonElement_;
        }

        private static void n_SetResult_Lcom_google_gson_JsonElement_(IntPtr jnienv, IntPtr native__this, IntPtr native_result)
        {
            WebSocketResultFrame self = Java.Lang.Object.GetObject<WebSocketResultFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both incoming references stay owned by JNI, hence DoNotTransfer; the result
            // reference is wrapped as a managed JsonElement before it reaches the override.
            Google.Gson.JsonElement result = Java.Lang.Object.GetObject<Google.Gson.JsonElement>(native_result, JniHandleOwnership.DoNotTransfer);
            self.Result = result;
        }

        public virtual unsafe Google.Gson.JsonElement Result
        {
            [Register("getResult", "()Lcom/google/gson/JsonElement;", "GetGetResultHandler")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getResult.()Lcom/google/gson/JsonElement;", this, null);
                // The wrapper refers to the same Java object getResult returned, not to a copy;
                // the local reference itself is released by the lookup.
                return Java.Lang.Object.GetObject<Google.Gson.JsonElement>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setResult", "(Lcom/google/gson/JsonElement;)V", "GetSetResult_Lcom_google_gson_JsonElement_Handler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null value passes a Java null to setResult; KeepAlive keeps the element's
                // handle valid until the call has returned.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setResult.(Lcom/google/gson/JsonElement;)V", this, args);
                GC.KeepAlive(value);
            }
        }

        private static Delegate GetGetResultCodeHandler()
        {
            if (cb_getResultCode == null)
                cb_getResultCode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetResultCode));
            return cb_getResultCode;
        }

        private static IntPtr n_GetResultCode(IntPtr jnienv, IntPtr native__this)
        {
            WebSocketResultFrame self = Java.Lang.Object.GetObject<WebSocketResultFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's string is turned into a new Java string whose local reference Java
            // then owns.
            return JNIEnv.NewString(self.ResultCode);
        }

        private static Delegate GetSetResultCode_Ljava_lang_String_Handler()
        {
            if (cb_setResultCode_Ljava_lang_String_ == null)
                cb_setResultCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetResultCode_Ljava_lang_String_));
            return cb_setResultCode_Ljava_lang_String_;
        }

        private static void n_SetResultCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_resultCode)
        {
            WebSocketResultFrame self = Java.Lang.Object.GetObject<WebSocketResultFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNI still owns native_resultCode, so the text is copied without deleting the
            // reference.
            string resultCode = JNIEnv.GetString(native_resultCode, JniHandleOwnership.DoNotTransfer);
            self.ResultCode = resultCode;
        }

        public virtual unsafe string ResultCode
        {
            [Register("getResultCode", "()Ljava/lang/String;", "GetGetResultCodeHandler")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getResultCode.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setResultCode", "(Ljava/lang/String;)V", "GetSetResultCode_Ljava_lang_String_Handler")]
            set
            {
                // The Java copy of the string lives only for this call, and the finally block
                // deletes its local reference even when setResultCode throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setResultCode.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        private static Delegate GetGetResultTypeHandler()
        {
            if (cb_getResultType == null)
                cb_getResultType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetResultType));
            return cb_getResultType;
        }

        private static IntPtr n_GetResultType(IntPtr jnienv, IntPtr native__this)
        {
            WebSocketResultFrame self = Java.Lang.Object.GetObject<WebSocketResultFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.ResultType);
        }

        private static Delegate GetSetResultType_Ljava_lang_String_Handler()
        {
            if (cb_setResultType_Ljava_lang_String_ == null)
                cb_setResultType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetResultType_Ljava_lang_String_));
            return cb_setResultType_Ljava_lang_String_;
        }

        private static void n_SetResultType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_resultType)
        {
            WebSocketResultFrame self = Java.Lang.Object.GetObject<WebSocketResultFrame>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same ownership rule as the result-code callback: the incoming string reference is
            // copied but left to JNI to release.
            string resultType = JNIEnv.GetString(native_resultType, JniHandleOwnership.DoNotTransfer);
            self.ResultType = resultType;
        }

        public virtual unsafe string ResultType
        {
            [Register("getResultType", "()Ljava/lang/String;", "GetGetResultTypeHandler")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getResultType.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setResultType", "(Ljava/lang/String;)V", "GetSetResultType_Ljava_lang_String_Handler")]
            set
            {
                // The new local reference is released in the finally block, so repeated
                // assignments do not exhaust the local reference table.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setResultType.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }
}
