/*
 * Lets managed code call a Java object that implements the CommandProtocolManager interface, and
 * lets Java call a managed implementation of the same interface, all through JNI. The constructor
 * checks the handle's class and keeps a global reference to the object's concrete class; each
 * outgoing method looks up its JNI method ID against that class on first use and caches it per
 * instance. Each interface method has three parts: a cached callback delegate with its getter, a
 * static n_ callback that turns raw JNI references into managed peers and calls the managed
 * implementation, and a public instance method that packs arguments into JValues, calls Java with
 * CallObjectMethod and wraps the returned local reference. List arguments are turned into
 * temporary Java lists whose local references are dropped after the call, and Dispose releases the
 * class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager']"
	[Register ("net/selvofen/mc/manager/CommandProtocolManager", DoNotGenerateAcw=true)]
	internal class ICommandProtocolManagerInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Manager.ICommandProtocolManager {

		/// <summary>
		/// Peer member table shared by all instances, keyed by the Java interface name and this
		/// managed type; the JniPeerMembers, ThresholdType and java_class_ref properties all read
		/// from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CommandProtocolManager", typeof (ICommandProtocolManagerInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, used only by Validate for the instance-of
		/// check, unlike class_ref, which holds the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, set once in the
		/// constructor and cleared in Dispose; every instance method resolves its method ID against
		/// this class rather than the interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Points the base object's member lookups at the shared table for this interface instead
		/// of one built for the base type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class held in class_ref, so base-class JNI lookups work against the
		/// object's real class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in the shared member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer already tied to the handle, or a new wrapper for it; transfer
		/// says whether the caller's reference is taken over or left with the caller. The new
		/// modifier hides the inherited static GetObject so callers get the interface type back.
		/// </summary>
		public static new global::Net.Selvofen.MC.Manager.ICommandProtocolManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException before the base object takes the
		/// handle. The message names the object's actual Java class and the expected interface
		/// name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.CommandProtocolManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only if one is held and then zeroes the field, so a
		/// second Dispose does not delete it again; the base call afterwards releases the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call; only then is Handle valid for reading the
		/// object's class here.
		/// </summary>
		public ICommandProtocolManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only good inside the current JNI
			// frame, so it is promoted to a global reference that can outlive this call and be
			// reused by later method lookups.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists, and deleting it
			// keeps the JNI local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the callback used when Java calls createCommandNdef on a managed
		/// implementation; it stays null until its getter first runs and is then shared by all
		/// instances.
		/// </summary>
		static Delegate cb_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request by wrapping the n_ callback with
		/// JNINativeWrapper.CreateDelegate, then returns the same delegate on each later request;
		/// the Func type lists the JNI environment, the Java this, four object references, the
		/// boolean and the returned reference.
		/// </summary>
		static Delegate GetCreateCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_ZHandler ()
		{
			if (cb_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z == null)
				cb_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z);
			return cb_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z;
		}

		/// <summary>
		/// Entry point for calls arriving from Java: the first two parameters are the JNI
		/// environment and the Java object the call was made on, and the rest are the Java
		/// arguments as raw references. Each reference belongs to the caller's JNI frame, so it is
		/// wrapped with DoNotTransfer and never released here; the boolean arrives as a plain
		/// value.
		/// </summary>
		static IntPtr n_CreateCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			global::Net.Selvofen.MC.Manager.ICommandProtocolManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Model.PublicState p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Model.Command p1 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Command> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.InternalUser p2 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.InternalUser> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.CryptArtifacts p3 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessages __ret = __this.CreateCommandNdef (p0, p1, p2, p3, p4);
			// The managed result is handed back to Java as a new local reference, which Java then
			// owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means not looked up yet, and the lookup
		/// uses class_ref, so each wrapper looks up its own ID.
		/// </summary>
		IntPtr id_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z;
		/// <summary>
		/// Calls the Java createCommandNdef method. The signature string must match the Java
		/// declaration exactly: four object parameters, then Z for the boolean, returning the
		/// nested CryptArtifactsAndNdefMessages type; any mismatch makes the method lookup fail.
		/// </summary>
		public unsafe global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessages CreateCommandNdef (global::Net.Selvofen.MC.Tlcp.Model.PublicState p0, global::Net.Selvofen.MC.Tlcp.Model.Command p1, global::Net.Selvofen.MC.Model.InternalUser p2, global::Net.Selvofen.MC.Model.CryptArtifacts p3, bool p4)
		{
			if (id_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z == IntPtr.Zero)
				id_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z = JNIEnv.GetMethodID (class_ref, "createCommandNdef", "(Lnet/selvofen/mc/tlcp/model/PublicState;Lnet/selvofen/mc/tlcp/model/Command;Lnet/selvofen/mc/model/InternalUser;Lnet/selvofen/mc/model/CryptArtifacts;Z)Lnet/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndNdefMessages;");
			// Arguments go into a stack array of five JValues in the Java parameter order; it
			// lives only for this call.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// TransferLocalRef hands the returned local reference to the wrapper, which then
			// becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessages> (JNIEnv.CallObjectMethod  (Handle, id_createCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed createDefaultCryptArtifactsProvider callback,
		/// built on first request like the others.
		/// </summary>
		static Delegate cb_createDefaultCryptArtifactsProvider;
#pragma warning disable 0169
		static Delegate GetCreateDefaultCryptArtifactsProviderHandler ()
		{
			if (cb_createDefaultCryptArtifactsProvider == null)
				cb_createDefaultCryptArtifactsProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDefaultCryptArtifactsProvider);
			return cb_createDefaultCryptArtifactsProvider;
		}

		/// <summary>
		/// Takes no Java arguments, so the callback receives only the environment and the Java
		/// object; the managed IList it gets back is turned into a Java list and returned as a
		/// local reference.
		/// </summary>
		static IntPtr n_CreateDefaultCryptArtifactsProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.ICommandProtocolManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider>.ToLocalJniHandle (__this.CreateDefaultCryptArtifactsProvider ());
		}
#pragma warning restore 0169

		IntPtr id_createDefaultCryptArtifactsProvider;
		/// <summary>
		/// The Java method takes no arguments, so CallObjectMethod is called without a JValue
		/// array; the java.util.List it returns is wrapped as a JavaList that takes over the local
		/// reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> CreateDefaultCryptArtifactsProvider ()
		{
			if (id_createDefaultCryptArtifactsProvider == IntPtr.Zero)
				id_createDefaultCryptArtifactsProvider = JNIEnv.GetMethodID (class_ref, "createDefaultCryptArtifactsProvider", "()Ljava/util/List;");
			return JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_createDefaultCryptArtifactsProvider), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_;
#pragma warning disable 0169
		static Delegate GetCreateSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_Handler ()
		{
			if (cb_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_ == null)
				cb_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CreateSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_);
			return cb_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_;
		}

		/// <summary>
		/// The Java int arrives as a plain 32-bit value and is passed straight to the managed
		/// method; only the Command reference needs wrapping, with DoNotTransfer since Java still
		/// owns it.
		/// </summary>
		static IntPtr n_CreateSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Manager.ICommandProtocolManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Model.Command p1 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Command> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Model.ObrevanRecord __ret = __this.CreateSimpleCommandRecord (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_;
		public unsafe global::Net.Selvofen.MC.Tlcp.Model.ObrevanRecord CreateSimpleCommandRecord (int p0, global::Net.Selvofen.MC.Tlcp.Model.Command p1)
		{
			if (id_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_ == IntPtr.Zero)
				id_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_ = JNIEnv.GetMethodID (class_ref, "createSimpleCommandRecord", "(ILnet/selvofen/mc/tlcp/model/Command;)Lnet/selvofen/mc/tlcp/model/ObrevanRecord;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.ObrevanRecord> (JNIEnv.CallObjectMethod  (Handle, id_createSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the createStaticCryptArtifactsProvider callback, which takes one
		/// object reference besides the environment and the Java this.
		/// </summary>
		static Delegate cb_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_;
#pragma warning disable 0169
		static Delegate GetCreateStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_Handler ()
		{
			if (cb_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_ == null)
				cb_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_);
			return cb_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_;
		}

		/// <summary>
		/// Wraps the CryptArtifacts reference without taking it over, calls the managed method and
		/// returns its list to Java as a new local Java list reference.
		/// </summary>
		static IntPtr n_CreateStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Manager.ICommandProtocolManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.CryptArtifacts p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider>.ToLocalJniHandle (__this.CreateStaticCryptArtifactsProvider (p0));
		}
#pragma warning restore 0169

		IntPtr id_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_;
		/// <summary>
		/// Passes the one CryptArtifacts argument and wraps the returned java.util.List as a
		/// JavaList that takes over the local reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> CreateStaticCryptArtifactsProvider (global::Net.Selvofen.MC.Model.CryptArtifacts p0)
		{
			if (id_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_ == IntPtr.Zero)
				id_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_ = JNIEnv.GetMethodID (class_ref, "createStaticCryptArtifactsProvider", "(Lnet/selvofen/mc/model/CryptArtifacts;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_createStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the executeCommandAsync callback, which receives five object
		/// references besides the environment and the Java this.
		/// </summary>
		static Delegate cb_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetExecuteCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// The List argument is wrapped as a JavaList over the Java list with DoNotTransfer, while
		/// the other four references become managed peers; none of them is released here because
		/// the Java caller still owns them.
		/// </summary>
		static IntPtr n_ExecuteCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Net.Selvofen.MC.Manager.ICommandProtocolManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Manager.Session p1 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Model.Command p2 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Command> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> p3 = JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p4 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The managed promise is returned to Java as a new local reference.
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.ExecuteCommandAsync (p0, p1, p2, p3, p4);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// Calls the Java executeCommandAsync method, which returns a Promise. The managed list
		/// cannot go into a JValue as it is, so it is first turned into a Java list with a local
		/// reference that this method owns.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCommandAsync (global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget p0, global::Net.Selvofen.MC.Tlcp.Manager.Session p1, global::Net.Selvofen.MC.Tlcp.Model.Command p2, global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> p3, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p4)
		{
			if (id_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "executeCommandAsync", "(Lnet/selvofen/mc/manager/CommandProtocolManager$CommandTarget;Lnet/selvofen/mc/tlcp/manager/Session;Lnet/selvofen/mc/tlcp/model/Command;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p3 = JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider>.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Slot 3 takes the converted list handle rather than the managed list, keeping the
			// Java parameter order.
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			// The returned Promise is wrapped before the list reference is deleted, so the result
			// is held before cleanup.
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_executeCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleting the local list reference drops only this method's own reference; any
			// reference the Java callee took to the list is not affected.
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the syncLockAsync callback, which receives four object references
		/// besides the environment and the Java this.
		/// </summary>
		static Delegate cb_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetSyncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Same pattern as the executeCommandAsync callback with no Command argument, so the list
		/// is the third Java argument here and the cancellation token the fourth.
		/// </summary>
		static IntPtr n_SyncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Net.Selvofen.MC.Manager.ICommandProtocolManager __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Manager.Session p1 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> p2 = JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.SyncLockAsync (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		/// <summary>
		/// Calls the Java syncLockAsync method; the list is turned into a temporary local Java list
		/// reference that goes into slot 2, and that reference is deleted once the returned Promise
		/// has been wrapped.
		/// </summary>
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise SyncLockAsync (global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget p0, global::Net.Selvofen.MC.Tlcp.Manager.Session p1, global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> p2, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p3)
		{
			if (id_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "syncLockAsync", "(Lnet/selvofen/mc/manager/CommandProtocolManager$CommandTarget;Lnet/selvofen/mc/tlcp/manager/Session;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p2 = JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_syncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

	}
}
