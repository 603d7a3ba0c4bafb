using Android.Runtime;
using Java.Interop;
using Net.Selvofen.MC.Model;
using System;

namespace Net.Selvofen.MC.Manager {
    // Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionException']"
    [global::Android.Runtime.Register("net/selvofen/mc/manager/CommandExecutionException", DoNotGenerateAcw = true)]
    public class CommandExecutionException : global::Java.Lang.Exception {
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

        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("net/selvofen/mc/manager/CommandExecutionException", typeof (CommandExecutionException));
        protected CommandExecutionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionException']/constructor[@name='CommandExecutionException' and count(parameter)=3 and parameter[1][@type='net.selvofen.mc.model.InternalUser'] and parameter[2][@type='com.obrevan.mobile.model.CommandResult.CommandResultCode'] and parameter[3][@type='com.obrevan.mobile.model.CommandResult.UserCommandResult.UserCommandResultCode']]"
        [Register (".ctor", "(Lnet/selvofen/mc/model/InternalUser;Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;)V", "")]
        public unsafe CommandExecutionException (global::Net.Selvofen.MC.Model.InternalUser user, global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode? commandResultCode, global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode userCommandResultCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lnet/selvofen/mc/model/InternalUser;Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((user == null) ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
                __args [1] = new JniArgumentValue ((commandResultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) commandResultCode).Handle);
                __args [2] = new JniArgumentValue ((userCommandResultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userCommandResultCode).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
            }
        }

        static Delegate cb_getCommandResultCode;
#pragma warning disable 0169
        static Delegate GetGetCommandResultCodeHandler ()
        {
            if (cb_getCommandResultCode == null)
                cb_getCommandResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommandResultCode);
            return cb_getCommandResultCode;
        }

        static IntPtr n_GetCommandResultCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Selvofen.MC.Manager.CommandExecutionException __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CommandResultCode);
        }
#pragma warning restore 0169

        static Delegate cb_getUser;
#pragma warning disable 0169
        static Delegate GetGetUserHandler ()
        {
            if (cb_getUser == null)
                cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
            return cb_getUser;
        }

        static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Selvofen.MC.Manager.CommandExecutionException __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.User);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionException']/method[@name='getCommandResultCode' and count(parameter)=0]"
        public virtual unsafe global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode CommandResultCode {
            [Register ("getCommandResultCode", "()Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;", "GetGetCommandResultCodeHandler")]
            get {
                const string __id = "getCommandResultCode.()Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionException']/method[@name='getUser' and count(parameter)=0]"
        public virtual unsafe global::Net.Selvofen.MC.Model.InternalUser User {
            [Register ("getUser", "()Lnet/selvofen/mc/model/InternalUser;", "GetGetUserHandler")]
            get {
                const string __id = "getUser.()Lnet/selvofen/mc/model/InternalUser;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.InternalUser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_getUserCommandResultCode;
#pragma warning disable 0169
        static Delegate GetGetUserCommandResultCodeHandler ()
        {
            if (cb_getUserCommandResultCode == null)
                cb_getUserCommandResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserCommandResultCode);
            return cb_getUserCommandResultCode;
        }

        static IntPtr n_GetUserCommandResultCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Selvofen.MC.Manager.CommandExecutionException __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.UserCommandResultCode);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionException']/method[@name='getUserCommandResultCode' and count(parameter)=0]"
        public virtual unsafe global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode UserCommandResultCode {
            [Register ("getUserCommandResultCode", "()Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;", "GetGetUserCommandResultCodeHandler")]
            get {
                const string __id = "getUserCommandResultCode.()Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
