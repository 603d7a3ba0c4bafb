/*
 * Lets managed code call a Java object that implements the Java CommandExecutionFacade interface,
 * and lets Java call into a managed implementation of the same interface. Managed calls go through
 * the public methods. Each one looks up a JNI method ID on the wrapped object's runtime class,
 * packs its arguments into a stack-allocated JValue array, calls the Java method and wraps the
 * returned Promise handle as an IPromise. Calls from Java arrive at the static n_ methods, which
 * turn raw JNI handles back into managed objects, call the managed implementation and return a new
 * local reference to its result. The constructor must validate the handle and capture class_ref
 * before any call, because every method ID is resolved against class_ref, and Dispose releases
 * that reference. Method IDs are cached per instance and callback delegates per type, each filled
 * on first use.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Manager
{
	/// <summary>
	/// Ties this managed type to the Java interface name. DoNotGenerateAcw=true tells the Android
	/// build not to emit a Java callable wrapper for this class.
	/// </summary>
	[Register ("com/obrevan/mobile/manager/CommandExecutionFacade", DoNotGenerateAcw=true)]
	internal class ICommandExecutionFacadeInvoker : global::Java.Lang.Object, ICommandExecutionFacade {

		/// <summary>
		/// Per-type JNI metadata keyed to the Java interface name. java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it, and it names the same Java type as the Register
		/// attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/manager/CommandExecutionFacade", typeof (ICommandExecutionFacadeInvoker));

		/// <summary>
		/// Class handle of the interface itself, not of any implementing class. Validate uses it to
		/// test whether an incoming object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared per-type metadata to the base Java.Lang.Object instead of building it
		/// per instance.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface class. The
		/// value is IntPtr.Zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is ICommandExecutionFacadeInvoker itself.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set once in the
		/// constructor and released in Dispose. Every GetMethodID call below resolves against it,
		/// so methods are only usable between construction and Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle and lets the runtime pick or create the
		/// wrapper. transfer says whether the caller's JNI reference is handed over to that wrapper
		/// or only borrowed.
		/// </summary>
		public static ICommandExecutionFacade GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base stores the handle. An object
		/// that does not implement the Java interface is therefore rejected here with
		/// InvalidCastException, instead of being wrapped and failing later at a method lookup.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message reports the object's actual Java class next to the expected interface
			// name, which tells the reader what was passed in by mistake.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.manager.CommandExecutionFacade"));
			// Passes the handle through unchanged, so the check can sit inline as the base
			// constructor's argument.
			return handle;
		}

		/// <summary>
		/// Frees the class reference this type owns before the base class disposes the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The guard stops a second Dispose from deleting the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes later Dispose calls skip the delete and leaves
			// ThresholdClass reporting IntPtr.Zero.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// base.Handle is only valid after Validate and the base constructor have run, which is why
		/// the class lookup happens in the body rather than in the initializer.
		/// </summary>
		public ICommandExecutionFacadeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the runtime class as a local reference. That reference is only
			// valid inside the current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			// Promoting it to a global reference keeps it valid for the object's lifetime and on
			// other threads. Each later GetMethodID call uses it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is dropped at once, so constructing many invokers does not fill
			// the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached once per type for the Java-to-managed entry of bindLockAsync. The suffix
		/// of the field name spells out the JNI parameter list, so a different overload would get
		/// its own cache.
		/// </summary>
		static Delegate cb_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Creates the delegate on the first request and returns that same instance on every later
		/// call. JNINativeWrapper.CreateDelegate wraps n_BindLockAsync so a managed exception is
		/// handled at the JNI boundary instead of unwinding through native frames.
		/// </summary>
		static Delegate GetBindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			// The Func has ten type arguments matching n_BindLockAsync exactly: jnienv, the Java
			// this, seven parameters (six handles with the bool fourth among them), then the
			// IntPtr result.
			if (cb_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr, IntPtr> (n_BindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Entry point when Java calls bindLockAsync on an object whose implementation is managed.
		/// Every incoming handle is wrapped with DoNotTransfer, because the JNI caller still owns
		/// those local references.
		/// </summary>
		static IntPtr n_BindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			// Recovers the managed implementation behind the Java this reference. The calls below
			// are dispatched to it.
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into managed System.String values, so the implementation
			// never keeps the Java string objects.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p2, JniHandleOwnership.DoNotTransfer);
			// p4 stays a boxed Java.Lang.Integer, so a Java null passes through as null rather
			// than becoming zero.
			var p4 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p4, JniHandleOwnership.DoNotTransfer);
			var p5 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction1> (native_p5, JniHandleOwnership.DoNotTransfer);
			var p6 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p6, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned promise. The JNI
			// caller owns it once this method returns, and a null promise comes back as a null
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.BindLockAsync (p0, p1, p2, p3, p4, p5, p6));
		}

		/// <summary>
		/// Per-instance method ID cache, filled on the first call. The ID belongs to the class held
		/// in class_ref.
		/// </summary>
		IntPtr id_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Managed-to-Java call. The seven arguments fill JValue slots 0 to 6 in declaration order,
		/// matching the descriptor given to GetMethodID.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise BindLockAsync (string p0, string p1, Com.Obrevan.Mobile.Tlcp.TlcpConnection p2, bool p3, Java.Lang.Integer p4, Com.Obrevan.Mobile.Utils.IAction1 p5, Com.Obrevan.Mobile.Concurrent.ICancellationToken p6)
		{
			// In the descriptor, Z marks p3 as a Java boolean and each L...; entry is an object
			// type. If the name or descriptor matched no method on class_ref, the lookup would
			// fail instead of yielding an ID.
			if (id_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "bindLockAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/tlcp/TlcpConnection;ZLjava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			// Each managed string becomes a new Java string behind a local reference. This method
			// owns those references and must delete them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// stackalloc keeps the argument block off the managed heap. It lives until this method
			// returns, which covers the synchronous JNI call.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// A null managed argument is sent as IntPtr.Zero, which the Java method receives as
			// null.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
			// The bool is stored as a JNI boolean, matching the Z in the descriptor.
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : p4.Handle);
			// Interface-typed arguments are cast to Java.Lang.Object to reach Handle. An
			// implementation that does not derive from Java.Lang.Object makes this cast throw
			// InvalidCastException.
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__args [6] = new JValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
			// The returned local reference is handed over with TransferLocalRef, so the IPromise
			// wrapper owns and later frees it. A Java null result yields null.
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			// The string references are deleted only after the call has returned, because Java
			// reads them during the call. The result is held in __ret so this cleanup can run
			// before returning.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Lazily built delegate for Java calls to bindLockLocalAsync, shared by all instances of
		/// this type.
		/// </summary>
		static Delegate cb_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Here the Func type arguments read as jnienv, this, the connection handle, the token
		/// handle and the returned handle.
		/// </summary>
		static Delegate GetBindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_BindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry with two borrowed handles. Both are wrapped without taking ownership,
		/// and the implementation's promise is returned as a new local reference.
		/// </summary>
		static IntPtr n_BindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BindLockLocalAsync (p0, p1));
		}

		/// <summary>
		/// Method ID for bindLockLocalAsync, looked up against class_ref the first time the method
		/// runs on this instance.
		/// </summary>
		IntPtr id_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Takes only object arguments, so no temporary Java objects are created and nothing needs
		/// cleanup after the call.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise BindLockLocalAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "bindLockLocalAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// p1 is typed as an interface and goes through the Java.Lang.Object cast to reach its
			// handle. p0 is a class type and exposes Handle directly.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls and wraps in one expression, since no temporary reference has to be released
			// afterwards.
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Per-type delegate cache for Java calls to changeAdminModeAsync, which takes five object
		/// arguments.
		/// </summary>
		static Delegate cb_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// The eight Func type arguments are jnienv, this, five argument handles and the result
		/// handle.
		/// </summary>
		static Delegate GetChangeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_ChangeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Rebuilds the five managed arguments from borrowed handles. As everywhere here, a Java
		/// null becomes a null reference rather than an error.
		/// </summary>
		static IntPtr n_ChangeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 to p3 are wrapped as their model types. Only the handle is wrapped; the object's
			// contents are not converted.
			var p1 = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.CryptArtifacts> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.TkLockMode> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.AdminModeOperationType> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ChangeAdminModeAsync (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Method ID for changeAdminModeAsync, resolved on class_ref the first time it is needed.
		/// </summary>
		IntPtr id_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// The five object arguments map to slots 0 to 4. None needs a temporary Java object, so
		/// the result can be returned straight from the call.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise ChangeAdminModeAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Net.Selvofen.MC.Model.CryptArtifacts p1, Net.Selvofen.MC.Model.TkLockMode p2, Net.Selvofen.MC.Model.AdminModeOperationType p3, Com.Obrevan.Mobile.Concurrent.ICancellationToken p4)
		{
			if (id_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "changeAdminModeAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lnet/selvofen/mc/model/CryptArtifacts;Lnet/selvofen/mc/model/TkLockMode;Lnet/selvofen/mc/model/AdminModeOperationType;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// p2 and p3 go through a Java.Lang.Object cast before Handle is read. Whatever
			// implements those types must derive from Java.Lang.Object, or this cast throws.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to deactivateAdminModeAsync.
		/// </summary>
		static Delegate cb_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Builds the delegate around n_DeactivateAdminModeAsync on the first request only. Later
		/// requests get the same instance.
		/// </summary>
		static Delegate GetDeactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_DeactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry: wraps the connection and token handles as borrowed references and
		/// forwards them to the managed implementation.
		/// </summary>
		static IntPtr n_DeactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeactivateAdminModeAsync (p0, p1));
		}

		/// <summary>
		/// Method ID for deactivateAdminModeAsync, cached per instance.
		/// </summary>
		IntPtr id_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Passes the connection and token as slots 0 and 1. A null for either reaches Java as
		/// null.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise DeactivateAdminModeAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "deactivateAdminModeAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to executeCustomCommandAsync. This is the first method
		/// here with a byte array argument, and it needs copying in both directions.
		/// </summary>
		static Delegate cb_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// The Func lists, in descriptor order: jnienv, this, the connection handle, a bool, two
		/// ints, the array handle and the token handle, then the returned handle.
		/// </summary>
		static Delegate GetExecuteCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool, int, int, IntPtr, IntPtr, IntPtr> (n_ExecuteCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry for a call that carries a byte array. The array is copied into a managed
		/// byte[] before the call and copied back afterwards.
		/// </summary>
		static IntPtr n_ExecuteCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray produces a managed copy of the Java array. The implementation works on that
			// copy, not on the Java array's memory.
			var p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p5 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The result is stored rather than returned directly, so the copy-back below still
			// runs after the managed call finishes.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExecuteCustomCommandAsync (p0, p1, p2, p3, p4, p5));
			// Copying back makes in-place edits visible to Java. If the implementation sets p4[0]
			// to 7, the Java array's first element reads 7 after the call. A null array has no
			// copy to sync.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			return __ret;
		}

		/// <summary>
		/// Method ID for executeCustomCommandAsync, cached per instance.
		/// </summary>
		IntPtr id_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Managed-to-Java call with six arguments in slots 0 to 5. p1 is sent as a Java boolean,
		/// p2 and p3 as Java ints, and p4 travels as a temporary Java byte array.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCustomCommandAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, bool p1, int p2, int p3, byte[] p4, Com.Obrevan.Mobile.Concurrent.ICancellationToken p5)
		{
			// ZII[B in the descriptor fixes the order boolean, int, int, byte array. The slot
			// assignments below follow that order.
			if (id_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "executeCustomCommandAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;ZII[BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			// NewArray copies the managed bytes into a new Java array held by a local reference. A
			// four-byte p4 yields a four-element Java array with the same values.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The Java method receives the temporary copy, not the managed array itself.
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			// __ret is held so the array can be synced and released before the method returns.
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			// Only a non-null p4 produced a Java array, so only then is there something to copy
			// back and delete.
			if (p4 != null) {
				// Writes made on the Java side during the call are copied into the caller's
				// managed array, so p4 works as an in-and-out buffer.
				JNIEnv.CopyArray (native_p4, p4);
				// The temporary array's local reference is released after the copy. Deleting it
				// first would leave nothing to copy from.
				JNIEnv.DeleteLocalRef (native_p4);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to executeCustomCommandSimpleAsync, whose JNI signature is
		/// identical to executeCustomCommandAsync's apart from the method name.
		/// </summary>
		static Delegate cb_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// The Func matches the one for executeCustomCommandAsync. Only the target n_ method
		/// differs.
		/// </summary>
		static Delegate GetExecuteCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool, int, int, IntPtr, IntPtr, IntPtr> (n_ExecuteCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry with the same byte array round trip: managed copy in, call, copy back
		/// into the Java array.
		/// </summary>
		static IntPtr n_ExecuteCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed implementation sees a copy of the Java bytes. Changes reach Java only
			// through the CopyArray below.
			var p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p5 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p5, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExecuteCustomCommandSimpleAsync (p0, p1, p2, p3, p4, p5));
			// Skipped for a null array, since GetArray then gave no managed copy to push back.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			return __ret;
		}

		/// <summary>
		/// Method ID for executeCustomCommandSimpleAsync, cached separately from the other custom
		/// command method's ID.
		/// </summary>
		IntPtr id_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Packs six arguments exactly as ExecuteCustomCommandAsync does, and calls the Java method
		/// named executeCustomCommandSimpleAsync.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCustomCommandSimpleAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, bool p1, int p2, int p3, byte[] p4, Com.Obrevan.Mobile.Concurrent.ICancellationToken p5)
		{
			if (id_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "executeCustomCommandSimpleAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;ZII[BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			// The temporary Java array exists only for this call. It is synced back and freed
			// below.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			// As above, only a non-null p4 has a Java copy to read back and a local reference to
			// release.
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to getCustomCommandDescriptorsAsync.
		/// </summary>
		static Delegate cb_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Builds the wrapper delegate on the first request and then reuses it.
		/// </summary>
		static Delegate GetGetCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry taking a connection and a token. The descriptors themselves come back
		/// inside the returned promise, not as a direct value.
		/// </summary>
		static IntPtr n_GetCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCustomCommandDescriptorsAsync (p0, p1));
		}

		/// <summary>
		/// Method ID for getCustomCommandDescriptorsAsync, cached per instance.
		/// </summary>
		IntPtr id_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Two object arguments and an IPromise result. Nothing is allocated on the Java side apart
		/// from the returned reference, which the wrapper takes over.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise GetCustomCommandDescriptorsAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "getCustomCommandDescriptorsAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to queryPublicStateAsync.
		/// </summary>
		static Delegate cb_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Creates the delegate only when the cache field is still null.
		/// </summary>
		static Delegate GetQueryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_QueryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry that forwards the borrowed connection and token handles to the managed
		/// QueryPublicStateAsync.
		/// </summary>
		static IntPtr n_QueryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.QueryPublicStateAsync (p0, p1));
		}

		/// <summary>
		/// Method ID for queryPublicStateAsync, resolved on class_ref once per instance.
		/// </summary>
		IntPtr id_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Sends the connection and token in slots 0 and 1. The promise's local reference is handed
		/// to the returned wrapper.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise QueryPublicStateAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "queryPublicStateAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to setLockTimeAsync. Its descriptor carries a Java long,
		/// marked J, between the connection and the token.
		/// </summary>
		static Delegate cb_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_;

		static Delegate GetSetLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			// The Func has a long in fourth place, so the delegate matches n_SetLockTimeAsync's
			// primitive parameter exactly.
			if (cb_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr> (n_SetLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// p1 arrives as a plain long and needs no conversion. Only the handles around it are
		/// wrapped.
		/// </summary>
		static IntPtr n_SetLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLockTimeAsync (p0, p1, p2));
		}

		IntPtr id_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Three arguments: the long p1 sits in slot 1 between the two object handles.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise SetLockTimeAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, long p1, Com.Obrevan.Mobile.Concurrent.ICancellationToken p2)
		{
			// The J in the descriptor must line up with the long stored in slot 1 below.
			if (id_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "setLockTimeAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;JLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// The long is stored as a 64-bit JNI value, so the full range of p1 reaches Java
			// unchanged.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to syncLockOfflineAsync.
		/// </summary>
		static Delegate cb_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Builds the wrapper delegate once and returns the cached one after that.
		/// </summary>
		static Delegate GetSyncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_SyncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry that wraps two borrowed handles and returns the implementation's promise
		/// as a new local reference.
		/// </summary>
		static IntPtr n_SyncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SyncLockOfflineAsync (p0, p1));
		}

		/// <summary>
		/// Method ID for syncLockOfflineAsync, cached per instance.
		/// </summary>
		IntPtr id_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// The connection and token go into slots 0 and 1. No temporary Java objects are created.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise SyncLockOfflineAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "syncLockOfflineAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to syncLockOnlineAsync, which takes a string, a
		/// connection, a boxed Integer, an Action1 and a token.
		/// </summary>
		static Delegate cb_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		static Delegate GetSyncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			// The eight Func type arguments are jnienv, this, five argument handles and the result
			// handle. The string arrives as a handle too.
			if (cb_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_SyncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry: converts the string and wraps the four object handles, all borrowed,
		/// before calling the implementation.
		/// </summary>
		static IntPtr n_SyncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. A Java null arrives as a null
			// string.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			// p2 stays a boxed Integer, so the implementation can tell a missing value (null) from
			// zero.
			var p2 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction1> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SyncLockOnlineAsync (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Method ID for syncLockOnlineAsync, cached per instance.
		/// </summary>
		IntPtr id_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Managed-to-Java call in which the string is the first argument, so slot 0 holds a
		/// temporary Java string.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise SyncLockOnlineAsync (string p0, Com.Obrevan.Mobile.Tlcp.TlcpConnection p1, Java.Lang.Integer p2, Com.Obrevan.Mobile.Utils.IAction1 p3, Com.Obrevan.Mobile.Concurrent.ICancellationToken p4)
		{
			if (id_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "syncLockOnlineAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/tlcp/TlcpConnection;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			// The new Java string's local reference belongs to this method until it is deleted
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// The result is held so the string reference can be released before returning.
			var __ret = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted after the call so Java could still read the string while the method ran.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to triggerLockAsync.
		/// </summary>
		static Delegate cb_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Returns the cached delegate, building it around n_TriggerLockAsync on the first request.
		/// </summary>
		static Delegate GetTriggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_TriggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry: wraps the connection and token as borrowed references and forwards
		/// them.
		/// </summary>
		static IntPtr n_TriggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TriggerLockAsync (p0, p1));
		}

		/// <summary>
		/// Method ID for triggerLockAsync, cached per instance.
		/// </summary>
		IntPtr id_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Two object arguments in slots 0 and 1. The returned promise reference is transferred to
		/// the wrapper.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise TriggerLockAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "triggerLockAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to unbindLockLocalAsync.
		/// </summary>
		static Delegate cb_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Creates the wrapper delegate once per type and then reuses it.
		/// </summary>
		static Delegate GetUnbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_UnbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry that forwards the borrowed connection and token handles to the managed
		/// UnbindLockLocalAsync.
		/// </summary>
		static IntPtr n_UnbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnbindLockLocalAsync (p0, p1));
		}

		/// <summary>
		/// Method ID for unbindLockLocalAsync, cached per instance.
		/// </summary>
		IntPtr id_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Same two-argument layout as BindLockLocalAsync, calling the Java method named
		/// unbindLockLocalAsync.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise UnbindLockLocalAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "unbindLockLocalAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to unbindLockOnlineAsync, which takes a connection, a
		/// boxed Integer, an Action1 and a token.
		/// </summary>
		static Delegate cb_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		static Delegate GetUnbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			// The seven Func type arguments are jnienv, this, four argument handles and the result
			// handle.
			if (cb_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_UnbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry: all four handles are borrowed, and wrapping them adds no ownership.
		/// </summary>
		static IntPtr n_UnbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 stays a boxed Integer, so a null from Java arrives as null rather than zero.
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction1> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UnbindLockOnlineAsync (p0, p1, p2, p3));
		}

		/// <summary>
		/// Method ID for unbindLockOnlineAsync, cached per instance.
		/// </summary>
		IntPtr id_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Four object arguments in slots 0 to 3. No strings or arrays are involved, so no local
		/// references need cleanup.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise UnbindLockOnlineAsync (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Java.Lang.Integer p1, Com.Obrevan.Mobile.Utils.IAction1 p2, Com.Obrevan.Mobile.Concurrent.ICancellationToken p3)
		{
			if (id_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "unbindLockOnlineAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// p1 is a class type, so its Handle is read without the interface cast used for p2 and
			// p3.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to upgradeFirmware. An int sits between the firmware
		/// package and the Action1.
		/// </summary>
		static Delegate cb_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// The Func has an int in fifth place, matching n_UpgradeFirmware's p2.
		/// </summary>
		static Delegate GetUpgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr> (n_UpgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry: p2 arrives as a plain int, while the connection, package, Action1 and
		/// token are wrapped from borrowed handles.
		/// </summary>
		static IntPtr n_UpgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction1> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpgradeFirmware (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Method ID for upgradeFirmware, cached per instance.
		/// </summary>
		IntPtr id_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise UpgradeFirmware (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Com.Obrevan.Mobile.Model.FirmwarePackage p1, int p2, Com.Obrevan.Mobile.Utils.IAction1 p3, Com.Obrevan.Mobile.Concurrent.ICancellationToken p4)
		{
			if (id_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "upgradeFirmware", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/model/FirmwarePackage;ILcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// The int is stored as a JNI int. Any value of p2 passes through unchanged.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to uploadFirmware, whose JNI signature matches
		/// upgradeFirmware's apart from the method name.
		/// </summary>
		static Delegate cb_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Builds the wrapper delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetUploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr> (n_UploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry that unwraps the same five arguments as the upgradeFirmware entry and
		/// forwards them to UploadFirmware.
		/// </summary>
		static IntPtr n_UploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction1> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UploadFirmware (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Method ID for uploadFirmware, kept apart from upgradeFirmware's ID even though the
		/// descriptors agree.
		/// </summary>
		IntPtr id_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Packs the same five slots as UpgradeFirmware, with the int p2 in slot 2.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise UploadFirmware (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Com.Obrevan.Mobile.Model.FirmwarePackage p1, int p2, Com.Obrevan.Mobile.Utils.IAction1 p3, Com.Obrevan.Mobile.Concurrent.ICancellationToken p4)
		{
			if (id_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "uploadFirmware", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/model/FirmwarePackage;ILcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to waitForTagLost.
		/// </summary>
		static Delegate cb_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Returns the cached delegate, creating it around n_WaitForTagLost on the first request.
		/// </summary>
		static Delegate GetWaitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_WaitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_));
			return cb_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-side entry that forwards the borrowed connection and token handles to the managed
		/// WaitForTagLost.
		/// </summary>
		static IntPtr n_WaitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ICommandExecutionFacade> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitForTagLost (p0, p1));
		}

		/// <summary>
		/// Method ID for waitForTagLost, cached per instance.
		/// </summary>
		IntPtr id_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;

		/// <summary>
		/// Two object arguments in slots 0 and 1. The result is a promise, so the call returns
		/// without waiting on whatever the promise stands for.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise WaitForTagLost (Com.Obrevan.Mobile.Tlcp.TlcpConnection p0, Com.Obrevan.Mobile.Concurrent.ICancellationToken p1)
		{
			if (id_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "waitForTagLost", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// TransferLocalRef hands the promise reference to the returned wrapper. A null from
			// Java yields null.
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (base.Handle, id_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
