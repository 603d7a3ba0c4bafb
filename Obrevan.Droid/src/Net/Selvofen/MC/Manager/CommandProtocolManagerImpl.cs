/*
 * Exposes a Java class to .NET through JNI, in two directions. Each public virtual method packs
 * its arguments into JNI argument values and calls the Java method by its name-and-signature
 * string. Each static n_ method takes calls coming from Java, wraps the raw handles as managed
 * objects and forwards them to the matching virtual method, so a managed subclass's override runs
 * when Java calls in. The Get...Handler methods create the delegate for each n_ method once and
 * cache it. The Register attributes tie each method to its Java name, signature and handler. Every
 * path goes through the static _members, which resolves the Java class and looks up its methods.
 */
#nullable disable
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Java.Interop;
using Net.Selvofen.MC.Diagnostics;
using Net.Selvofen.MC.Model;
using Net.Selvofen.MC.Tlcp.Manager;
using Net.Selvofen.MC.Tlcp.Model;
using Net.Selvofen.MC.Time;

namespace Net.Selvofen.MC.Manager
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Java wrapper class is produced for this type: the named
    /// Java class must already exist on the Java side, and this type only binds to it.
    /// </summary>
    [global::Android.Runtime.Register("net/selvofen/mc/manager/CommandProtocolManagerImpl", DoNotGenerateAcw = true)]
    public class CommandProtocolManagerImpl : global::Java.Lang.Object, global::Net.Selvofen.MC.Manager.ICommandProtocolManager
    {
        /// <summary>
        /// Mirrors a Java constant. Because it is a C# const, its value of 1 is compiled into each
        /// caller, so changing it on the Java side has no effect on managed code until the value
        /// here is updated and callers are rebuilt.
        /// </summary>
        [global::Android.Runtime.Register("MAX_PRE_COMMAND_QUERY_ITERATIONS")]
        public const int MaxPreCommandQueryIterations = 1;

        /// <summary>
        /// Returns the JNI class handle that _members resolved. The 'new' hides the base class's
        /// member of the same name, so lookups made through this type get this Java class and not
        /// java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object code this class's member table, so field and method
        /// lookups done by the base class resolve against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The runtime compares this handle and ThresholdType below with the actual runtime type to
        /// tell whether an instance is a managed subclass of this binding.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor when it wraps a Java instance that already exists.
        /// 'transfer' says whether the wrapper takes ownership of the given reference or leaves it
        /// with the caller.
        /// </summary>
        protected CommandProtocolManagerImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Created once for the type. It finds the Java class by its JNI name and caches the method
        /// IDs for the __id strings used below, so every call and constructor in this class depends
        /// on it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/manager/CommandProtocolManagerImpl", typeof(CommandProtocolManagerImpl));

        /// <summary>
        /// Passes IntPtr.Zero to the base so that no Java object exists yet, and then creates one
        /// using the four-argument Java constructor named in the signature.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lnet/selvofen/mc/time/ServerClock;Lnet/selvofen/mc/diagnostics/DiagnosticsHandler;Lnet/selvofen/mc/manager/InternalUserManager;Lnet/selvofen/mc/manager/InternalKeyManager;)V", "")]
        public unsafe CommandProtocolManagerImpl(global::Net.Selvofen.MC.Time.ServerClock serverClock, global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler diagnosticsHandler, global::Net.Selvofen.MC.Manager.IInternalUserManager userManager, global::Net.Selvofen.MC.Manager.IInternalKeyManager keyManager) : base(
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side built the object first and the runtime is
            // now activating its managed peer. Returning here keeps a second Java instance from
            // being created.
            if (Handle != IntPtr.Zero)
                return;

            // One stack slot for each Java parameter, in signature order. A null argument becomes
            // a Java null reference (IntPtr.Zero).
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            // The cast needs each non-null argument to be a Java.Lang.Object subclass. An
            // interface implementation that doesn't derive from it throws InvalidCastException at
            // this point.
            __args[0] = new JniArgumentValue(((object)serverClock) == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverClock).Handle);
            __args[1] = new JniArgumentValue(((object)diagnosticsHandler) == null ? IntPtr.Zero : ((global::Java.Lang.Object) diagnosticsHandler).Handle);
            __args[2] = new JniArgumentValue(((object)userManager) == null ? IntPtr.Zero : ((global::Java.Lang.Object) userManager).Handle);
            __args[3] = new JniArgumentValue(((object)keyManager) == null ? IntPtr.Zero : ((global::Java.Lang.Object) keyManager).Handle);
            // Passing GetType() lets the runtime allocate the Java class that matches a managed
            // subclass, not just this base class, when the object being built is a derived type.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lnet/selvofen/mc/time/ServerClock;Lnet/selvofen/mc/diagnostics/DiagnosticsHandler;Lnet/selvofen/mc/manager/InternalUserManager;Lnet/selvofen/mc/manager/InternalKeyManager;)V", GetType(), __args);
            // The handle is set before FinishCreateInstance runs the Java constructor. If the
            // constructor calls a method that is overridden in managed code, the call can then
            // find this peer.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lnet/selvofen/mc/time/ServerClock;Lnet/selvofen/mc/diagnostics/DiagnosticsHandler;Lnet/selvofen/mc/manager/InternalUserManager;Lnet/selvofen/mc/manager/InternalKeyManager;)V", this, __args);
            // The KeepAlive calls keep the argument wrappers, and so their handles, from being
            // collected or finalized while the JNI constructor call is still using those handles.
            GC.KeepAlive(serverClock);
            GC.KeepAlive(diagnosticsHandler);
            GC.KeepAlive(userManager);
            GC.KeepAlive(keyManager);
        }


        /// <summary>
        /// Cached native delegate for createCommandNdef. It stays null until the runtime first asks
        /// for the handler named in the Register attribute.
        /// </summary>
        static Delegate cb_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z;

        /// <summary>
        /// The runtime calls this, by the name given in the Register attribute, when it registers
        /// the Java method's native implementation. JNINativeWrapper wraps the n_ method so that
        /// exceptions it throws are handled by the runtime and don't unwind across the JNI
        /// boundary.
        /// </summary>
        private static Delegate GetCreateCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_ZHandler()
        {
            if (cb_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z == null)
                cb_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z);
            return cb_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z;
        }

        /// <summary>
        /// Entry point from Java. 'jnienv' and 'native__this' come first, then the Java arguments
        /// in signature order. The Java boolean arrives here as a bool.
        /// </summary>
        static IntPtr n_CreateCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_publicState, IntPtr native_command, IntPtr native_user, IntPtr native_cryptArtifacts, bool isLast)
        {
            // DoNotTransfer is used because these references belong to the calling Java frame. The
            // wrappers must not release them.
            var __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.CommandProtocolManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var publicState = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState>(native_publicState, JniHandleOwnership.DoNotTransfer);
            var command = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Command>(native_command, JniHandleOwnership.DoNotTransfer);
            var user = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.InternalUser>(native_user, JniHandleOwnership.DoNotTransfer);
            var cryptArtifacts = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts>(native_cryptArtifacts, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so an override in a subclass takes effect. The result is
            // returned to Java as a new local reference, and a null result becomes IntPtr.Zero.
            return JNIEnv.ToLocalJniHandle(__this.CreateCommandNdef(publicState, command, user, cryptArtifacts, isLast));
        }
        /// <summary>
        /// The Java return type is the nested CommandProtocolManager$CryptArtifactsAndNdefMessages,
        /// which is seen here as an interface wrapper.
        /// </summary>
        [global::Android.Runtime.Register("createCommandNdef", "(Lnet/selvofen/mc/tlcp/model/PublicState;Lnet/selvofen/mc/tlcp/model/Command;Lnet/selvofen/mc/model/InternalUser;Lnet/selvofen/mc/model/CryptArtifacts;Z)Lnet/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndNdefMessages;", "GetCreateCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_ZHandler")]
        public virtual unsafe global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessages CreateCommandNdef(global::Net.Selvofen.MC.Tlcp.Model.PublicState publicState, global::Net.Selvofen.MC.Tlcp.Model.Command command, global::Net.Selvofen.MC.Model.InternalUser user, global::Net.Selvofen.MC.Model.CryptArtifacts cryptArtifacts, bool isLast)
        {
            // The name-plus-signature string is the key for the cached method ID. It must match
            // the Java method exactly, or the lookup fails with a Java NoSuchMethodError.
            const string __id = "createCommandNdef.(Lnet/selvofen/mc/tlcp/model/PublicState;Lnet/selvofen/mc/tlcp/model/Command;Lnet/selvofen/mc/model/InternalUser;Lnet/selvofen/mc/model/CryptArtifacts;Z)Lnet/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndNdefMessages;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[5];
            __args[0] = new JniArgumentValue(((object)publicState) == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicState).Handle);
            __args[1] = new JniArgumentValue(((object)command) == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
            __args[2] = new JniArgumentValue(((object)user) == null ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
            __args[3] = new JniArgumentValue(((object)cryptArtifacts) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cryptArtifacts).Handle);
            // isLast is passed by value as a JNI boolean. Unlike the object arguments, it needs no
            // handle and no KeepAlive.
            __args[4] = new JniArgumentValue(isLast);
            // InvokeVirtualObjectMethod makes a virtual Java call when 'this' is exactly this
            // type, and a non-virtual one for managed subclasses. Because of this, a subclass that
            // doesn't override the method doesn't loop back through n_ into itself.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // TransferLocalRef gives the wrapper ownership of the returned local reference. A null
            // Java result becomes a null managed result.
            var __return = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessages>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(publicState);
            GC.KeepAlive(command);
            GC.KeepAlive(user);
            GC.KeepAlive(cryptArtifacts);
            return __return;
        }


        /// <summary>
        /// Cached native delegate for createDefaultCryptArtifactsProvider. It is created on the
        /// first handler request.
        /// </summary>
        static Delegate cb_createDefaultCryptArtifactsProvider;

        private static Delegate GetCreateDefaultCryptArtifactsProviderHandler()
        {
            if (cb_createDefaultCryptArtifactsProvider == null)
                cb_createDefaultCryptArtifactsProvider = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_CreateDefaultCryptArtifactsProvider);
            return cb_createDefaultCryptArtifactsProvider;
        }

        /// <summary>
        /// Converts the managed IList result into a java.util.List local reference for the Java
        /// caller.
        /// </summary>
        static IntPtr n_CreateDefaultCryptArtifactsProvider(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<CommandProtocolManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<ICommandProtocolManagerCryptArtifactsProvider>.ToLocalJniHandle(__this.CreateDefaultCryptArtifactsProvider());
        }

        [global::Android.Runtime.Register("createDefaultCryptArtifactsProvider", "()Ljava/util/List;", "GetCreateDefaultCryptArtifactsProviderHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> CreateDefaultCryptArtifactsProvider()
        {
            const string __id = "createDefaultCryptArtifactsProvider.()Ljava/util/List;";
            // The Java method takes no arguments, so null is passed in place of an argument array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // Wraps the returned java.util.List as a JavaList. Reads and writes through the
            // managed list act on the Java list itself, not on a copy.
            return JavaList<ICommandProtocolManagerCryptArtifactsProvider>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }


        /// <summary>
        /// Cached native delegate for createSimpleCommandRecord. It is created on the first handler
        /// request.
        /// </summary>
        static Delegate cb_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_;

        private static Delegate GetCreateSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_Handler()
        {
            if (cb_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_ == null)
                cb_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CreateSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_);
            return cb_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_;
        }

        /// <summary>
        /// protocolVersion crosses the boundary as a plain JNI int, so only the command needs to be
        /// wrapped.
        /// </summary>
        static IntPtr n_CreateSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_(IntPtr jnienv, IntPtr native__this, int protocolVersion, IntPtr native_command)
        {
            var __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.CommandProtocolManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var command = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Command>(native_command, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CreateSimpleCommandRecord(protocolVersion, command));
        }
        /// <summary>
        /// Returns a single ObrevanRecord built from an int version and a command, as described by
        /// the Java signature.
        /// </summary>
        [global::Android.Runtime.Register("createSimpleCommandRecord", "(ILnet/selvofen/mc/tlcp/model/Command;)Lnet/selvofen/mc/tlcp/model/ObrevanRecord;", "GetCreateSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_Handler")]
        public virtual unsafe global::Net.Selvofen.MC.Tlcp.Model.ObrevanRecord CreateSimpleCommandRecord(int protocolVersion, global::Net.Selvofen.MC.Tlcp.Model.Command command)
        {
            const string __id = "createSimpleCommandRecord.(ILnet/selvofen/mc/tlcp/model/Command;)Lnet/selvofen/mc/tlcp/model/ObrevanRecord;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // The int is passed by value, so no KeepAlive is needed for it; only 'command' is held
            // below.
            __args[0] = new JniArgumentValue(protocolVersion);
            __args[1] = new JniArgumentValue(((object)command) == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // The returned record's local reference is now owned by the wrapper, and a null record
            // maps to null.
            var __return = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.ObrevanRecord>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(command);
            return __return;
        }


        /// <summary>
        /// Cached native delegate for createStaticCryptArtifactsProvider. It is created on the
        /// first handler request.
        /// </summary>
        static Delegate cb_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_;

        private static Delegate GetCreateStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_Handler()
        {
            if (cb_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_ == null)
                cb_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_);
            return cb_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_;
        }

        /// <summary>
        /// Wraps the incoming artifacts without taking ownership of them. The returned managed list
        /// is converted back to a Java list reference.
        /// </summary>
        static IntPtr n_CreateStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_(IntPtr jnienv, IntPtr native__this, IntPtr native_cryptArtifacts)
        {
            var __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.CommandProtocolManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cryptArtifacts = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts>(native_cryptArtifacts, JniHandleOwnership.DoNotTransfer);
            return JavaList<ICommandProtocolManagerCryptArtifactsProvider>.ToLocalJniHandle(__this.CreateStaticCryptArtifactsProvider(cryptArtifacts));
        }
        /// <summary>
        /// Returns a java.util.List of providers, built from a single CryptArtifacts argument.
        /// </summary>
        [global::Android.Runtime.Register("createStaticCryptArtifactsProvider", "(Lnet/selvofen/mc/model/CryptArtifacts;)Ljava/util/List;", "GetCreateStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> CreateStaticCryptArtifactsProvider(global::Net.Selvofen.MC.Model.CryptArtifacts cryptArtifacts)
        {
            const string __id = "createStaticCryptArtifactsProvider.(Lnet/selvofen/mc/model/CryptArtifacts;)Ljava/util/List;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(((object)cryptArtifacts) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cryptArtifacts).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // The list wrapper takes ownership of the returned local reference, the same way as in
            // CreateDefaultCryptArtifactsProvider.
            var __return = JavaList<ICommandProtocolManagerCryptArtifactsProvider>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(cryptArtifacts);
            return __return;
        }


        /// <summary>
        /// Cached native delegate for executeCommandAsync. It is created on the first handler
        /// request.
        /// </summary>
        static Delegate cb_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;

        private static Delegate GetExecuteCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Six handles come in after jnienv, one of which is the java.util.List of providers. That
        /// list is wrapped as a JavaList without taking ownership, so the managed side sees the
        /// caller's list itself.
        /// </summary>
        static IntPtr n_ExecuteCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_commandTarget, IntPtr native_session, IntPtr native_command, IntPtr native_cryptArtifactsProviders, IntPtr native_cancellationToken)
        {
            var __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.CommandProtocolManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var commandTarget = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget>(native_commandTarget, JniHandleOwnership.DoNotTransfer);
            var session = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session>(native_session, JniHandleOwnership.DoNotTransfer);
            var command = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Command>(native_command, JniHandleOwnership.DoNotTransfer);
            var cryptArtifactsProviders = JavaList<ICommandProtocolManagerCryptArtifactsProvider>.FromJniHandle(native_cryptArtifactsProviders, JniHandleOwnership.DoNotTransfer);
            var cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            // The Promise result goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.ExecuteCommandAsync(commandTarget, session, command, cryptArtifactsProviders, cancellationToken));
        }

        /// <summary>
        /// Returns a Promise and takes a CancellationToken. The work may therefore finish, or be
        /// cancelled, after this method has returned.
        /// </summary>
        [global::Android.Runtime.Register("executeCommandAsync", "(Lnet/selvofen/mc/manager/CommandProtocolManager$CommandTarget;Lnet/selvofen/mc/tlcp/manager/Session;Lnet/selvofen/mc/tlcp/model/Command;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCommandAsync(global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget commandTarget, global::Net.Selvofen.MC.Tlcp.Manager.Session session, global::Net.Selvofen.MC.Tlcp.Model.Command command, global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> cryptArtifactsProviders, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            const string __id = "executeCommandAsync.(Lnet/selvofen/mc/manager/CommandProtocolManager$CommandTarget;Lnet/selvofen/mc/tlcp/manager/Session;Lnet/selvofen/mc/tlcp/model/Command;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
            // The managed list has to become a Java list reference before the call. This local
            // reference is not owned by any wrapper, so it is released by hand below.
            var native_cryptArtifactsProviders = JavaList<ICommandProtocolManagerCryptArtifactsProvider>.ToLocalJniHandle(cryptArtifactsProviders);
            JniArgumentValue* __args = stackalloc JniArgumentValue[5];
            __args[0] = new JniArgumentValue(((object)commandTarget) == null ? IntPtr.Zero : ((global::Java.Lang.Object) commandTarget).Handle);
            __args[1] = new JniArgumentValue(((object)session) == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
            __args[2] = new JniArgumentValue(((object)command) == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
            // The list argument uses the converted handle directly, not a cast to
            // Java.Lang.Object. A plain managed IList therefore works here.
            __args[3] = new JniArgumentValue(native_cryptArtifactsProviders);
            __args[4] = new JniArgumentValue(((object)cancellationToken) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // The Java call returns as soon as the Promise exists, so this wrapper is not the
            // command's outcome. Callers have to get the outcome through the Promise.
            var __return = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Deletes the local reference made for the list. Without this, references would pile
            // up in the thread's local reference table until the JNI frame ends.
            JNIEnv.DeleteLocalRef(native_cryptArtifactsProviders);
            GC.KeepAlive(commandTarget);
            GC.KeepAlive(session);
            GC.KeepAlive(command);
            // Keeps the managed list alive until the call has finished with the handle that was
            // derived from it.
            GC.KeepAlive(cryptArtifactsProviders);
            GC.KeepAlive(cancellationToken);
            return __return;
        }


        /// <summary>
        /// Cached native delegate for syncLockAsync. It is created on the first handler request.
        /// </summary>
        static Delegate cb_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;

        private static Delegate GetSyncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Has the same shape as the executeCommandAsync entry point, but without a command
        /// argument, so it takes five handles after jnienv.
        /// </summary>
        static IntPtr n_SyncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_commandTarget, IntPtr native_session, IntPtr native_cryptArtifactsProviders, IntPtr native_cancellationToken)
        {
            var __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.CommandProtocolManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var commandTarget = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget>(native_commandTarget, JniHandleOwnership.DoNotTransfer);
            var session = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session>(native_session, JniHandleOwnership.DoNotTransfer);
            var cryptArtifactsProviders = JavaList<ICommandProtocolManagerCryptArtifactsProvider>.FromJniHandle(native_cryptArtifactsProviders, JniHandleOwnership.DoNotTransfer);
            var cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SyncLockAsync(commandTarget, session, cryptArtifactsProviders, cancellationToken));
        }

        /// <summary>
        /// Uses the same argument pattern as ExecuteCommandAsync, minus the command. It returns a
        /// Promise that can be cancelled through the token.
        /// </summary>
        [global::Android.Runtime.Register("syncLockAsync", "(Lnet/selvofen/mc/manager/CommandProtocolManager$CommandTarget;Lnet/selvofen/mc/tlcp/manager/Session;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetSyncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise SyncLockAsync(global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget commandTarget, global::Net.Selvofen.MC.Tlcp.Manager.Session session, global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> cryptArtifactsProviders, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            const string __id = "syncLockAsync.(Lnet/selvofen/mc/manager/CommandProtocolManager$CommandTarget;Lnet/selvofen/mc/tlcp/manager/Session;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
            // The converted list handle is owned here and is deleted after the call, as in
            // ExecuteCommandAsync.
            var native_cryptArtifactsProviders = JavaList<ICommandProtocolManagerCryptArtifactsProvider>.ToLocalJniHandle(cryptArtifactsProviders);
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(((object)commandTarget) == null ? IntPtr.Zero : ((global::Java.Lang.Object) commandTarget).Handle);
            __args[1] = new JniArgumentValue(((object)session) == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
            __args[2] = new JniArgumentValue(native_cryptArtifactsProviders);
            __args[3] = new JniArgumentValue(((object)cancellationToken) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __return = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // The local list reference is freed only after GetObject has taken the result.
            // Deleting it earlier would not affect the result, but it would leave the reference
            // live during the call.
            JNIEnv.DeleteLocalRef(native_cryptArtifactsProviders);
            GC.KeepAlive(commandTarget);
            GC.KeepAlive(session);
            GC.KeepAlive(cryptArtifactsProviders);
            GC.KeepAlive(cancellationToken);
            // Returns the Promise wrapper, which holds the result reference that ownership was
            // transferred to.
            return __return;
        }
    }
}
