/*
 * Lets managed code call the Java class CommandExecutionFacadeImpl, and lets Java callers reach
 * managed subclasses that override its methods. Every operation is built from three parts. A
 * public virtual method packs its arguments into a JNI argument array and calls the Java method of
 * the same name through the static _members table. A static n_ callback runs when Java calls that
 * method on an object whose managed class overrides it. A static getter builds the callback's
 * delegate on first use and caches it in a cb_ field. Each operation takes a TlcpConnection and a
 * cancellation token, and returns a Java Promise as soon as the Java method returns. An instance
 * needs a live Java handle, which comes either from the nine-argument constructor or from wrapping
 * an existing Java object.
 */
namespace Net.Selvofen.MC.Manager {
	using System;
	using Android.Runtime;
	using Java.Interop;

	/// <summary>
	/// Maps this managed type to the Java class named in the attribute. DoNotGenerateAcw=true means
	/// no Java wrapper class is emitted for this type, so the named Java class must already exist
	/// in the app. The JNI class lookup in _members depends on that exact name.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/CommandExecutionFacadeImpl", DoNotGenerateAcw=true)]
	public class CommandExecutionFacadeImpl : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Manager.ICommandExecutionFacade {
		/// <summary>
		/// Holds the JNI class reference and caches constructor and method IDs for the Java class,
		/// keyed by the __id signature strings. Every instance and every call in this class goes
		/// through this one static table. The typeof argument records this managed type, which the
		/// invoke helpers compare with an instance's runtime type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CommandExecutionFacadeImpl", typeof (CommandExecutionFacadeImpl));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The reference stays owned by
		/// _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so JNI calls made by the base
		/// class resolve against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class that bounds method dispatch for this wrapper. It is paired with ThresholdType
		/// so the runtime can tell a plain instance from an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The invoke helpers compare this managed type with the instance's type to choose between
		/// a virtual JNI call and a non-virtual call aimed at this Java class. The non-virtual form
		/// is what stops a base call from a managed override from dispatching straight back into
		/// that override and recursing.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed to an n_ callback or
		/// returned from a JNI call. The transfer flag says whether this peer takes over the given
		/// reference or only copies it. No Java constructor runs here.
		/// </summary>
		protected CommandExecutionFacadeImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='&lt;init&gt;' and count(parameter)=9 and parameter[1][@type='net.selvofen.mc.manager.HttpAuthenticationProvider'] and parameter[2][@type='net.selvofen.mc.manager.DeviceManager'] and parameter[3][@type='net.selvofen.mc.diagnostics.DiagnosticsHandler'] and parameter[4][@type='net.selvofen.mc.manager.CommandProtocolManager'] and parameter[5][@type='net.selvofen.mc.manager.PassThroughManager'] and parameter[6][@type='net.selvofen.mc.manager.InternalKeyManager'] and parameter[7][@type='net.selvofen.mc.rest.UriFactory'] and parameter[8][@type='net.selvofen.mc.time.ServerClock'] and parameter[9][@type='net.selvofen.mc.relay.DataConnectionRelay']]"
		[Register (".ctor", "(Lnet/selvofen/mc/manager/HttpAuthenticationProvider;Lnet/selvofen/mc/manager/DeviceManager;Lnet/selvofen/mc/diagnostics/DiagnosticsHandler;Lnet/selvofen/mc/manager/CommandProtocolManager;Lnet/selvofen/mc/manager/PassThroughManager;Lnet/selvofen/mc/manager/InternalKeyManager;Lnet/selvofen/mc/rest/UriFactory;Lnet/selvofen/mc/time/ServerClock;Lnet/selvofen/mc/relay/DataConnectionRelay;)V", "")]
		public unsafe CommandExecutionFacadeImpl (global::Net.Selvofen.MC.Manager.IHttpAuthenticationProvider authenticationProvider, global::Net.Selvofen.MC.Manager.IDeviceManager deviceManager, global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler diagnosticsHandler, global::Net.Selvofen.MC.Manager.ICommandProtocolManager commandProtocolManager, global::Net.Selvofen.MC.Manager.IPassThroughManager passThroughManager, global::Net.Selvofen.MC.Manager.IInternalKeyManager keyManager, global::Net.Selvofen.MC.Rest.UriFactory uriFactory, global::Net.Selvofen.MC.Time.ServerClock serverClock, global::Net.Selvofen.MC.Relay.IDataConnectionRelay dataConnectionRelay)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// base(IntPtr.Zero, ...) leaves Handle unset. A nonzero Handle at this point means the
			// peer was already bound to a Java object while the managed side was being built, so
			// creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature with nine object parameters and a void (V) return. It
			// selects the Java constructor overload and must match its parameter types exactly, in
			// the same order as the argument slots filled below.
			const string __id = "(Lnet/selvofen/mc/manager/HttpAuthenticationProvider;Lnet/selvofen/mc/manager/DeviceManager;Lnet/selvofen/mc/diagnostics/DiagnosticsHandler;Lnet/selvofen/mc/manager/CommandProtocolManager;Lnet/selvofen/mc/manager/PassThroughManager;Lnet/selvofen/mc/manager/InternalKeyManager;Lnet/selvofen/mc/rest/UriFactory;Lnet/selvofen/mc/time/ServerClock;Lnet/selvofen/mc/relay/DataConnectionRelay;)V";
			try {
				// Nine argument slots allocated on the stack, one per constructor parameter. Each
				// slot index must equal the parameter's position in __id, or Java receives objects
				// of the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null argument is sent as a zero handle, which Java sees as null. A non-null
				// argument must derive from Java.Lang.Object, because the cast throws
				// InvalidCastException for any other implementation of the interface.
				__args [0] = new JniArgumentValue ((authenticationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationProvider).Handle);
				__args [1] = new JniArgumentValue ((deviceManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceManager).Handle);
				__args [2] = new JniArgumentValue ((diagnosticsHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnosticsHandler).Handle);
				__args [3] = new JniArgumentValue ((commandProtocolManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) commandProtocolManager).Handle);
				__args [4] = new JniArgumentValue ((passThroughManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) passThroughManager).Handle);
				__args [5] = new JniArgumentValue ((keyManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyManager).Handle);
				// UriFactory and ServerClock are class types rather than interfaces, but they are
				// passed the same way: their handle, or zero when null.
				__args [6] = new JniArgumentValue (uriFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) uriFactory).Handle);
				__args [7] = new JniArgumentValue (serverClock == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverClock).Handle);
				__args [8] = new JniArgumentValue ((dataConnectionRelay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataConnectionRelay).Handle);
				// Starts creating the Java object for the runtime type of this, so an instance of
				// a managed subclass is created as that subclass's Java class rather than as the
				// base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef lets the peer take over the local reference returned by
				// StartCreateInstance, so no separate delete is needed. From here on, Handle is
				// nonzero.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same __args. It comes after SetHandle, so the
				// peer is already bound when Java construction finishes.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps each managed argument reachable until the JNI calls have returned.
				// Otherwise the collector could finalize a wrapper and release the Java reference
				// whose raw handle still sits in __args.
				global::System.GC.KeepAlive (authenticationProvider);
				global::System.GC.KeepAlive (deviceManager);
				global::System.GC.KeepAlive (diagnosticsHandler);
				global::System.GC.KeepAlive (commandProtocolManager);
				global::System.GC.KeepAlive (passThroughManager);
				global::System.GC.KeepAlive (keyManager);
				global::System.GC.KeepAlive (uriFactory);
				global::System.GC.KeepAlive (serverClock);
				global::System.GC.KeepAlive (dataConnectionRelay);
			}
		}

		/// <summary>
		/// Cached delegate for the bindLockAsync callback. It stays null until its getter first
		/// runs, and the same delegate is reused after that.
		/// </summary>
		static Delegate cb_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of BindLockAsync; the runtime calls it
		/// when registering natives for a managed subclass that overrides that method. The Func
		/// type spells out the JNI shape: environment, this, userId, ownerId, lock, force as bool,
		/// timeoutMillis, progress and cancellationToken, nine inputs in all, plus an IntPtr
		/// result.
		/// </summary>
		static Delegate GetBindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
			// thrown by the override is raised as a Java exception, instead of crossing the native
			// boundary unhandled.
			if (cb_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr, IntPtr>) n_BindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_bindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Entry point when Java calls bindLockAsync on an object whose managed class overrides
		/// BindLockAsync. Every incoming handle is wrapped with DoNotTransfer because those
		/// references belong to the calling Java frame. The override then runs, and its Promise
		/// goes back to Java.
		/// </summary>
		static IntPtr n_BindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_ownerId, IntPtr native__lock, bool force, IntPtr native_timeoutMillis, IntPtr native_progress, IntPtr native_cancellationToken)
		{
			// Looks up the managed peer that belongs to the Java this, so the call reaches the
			// same managed object that earlier managed code used.
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java strings are copied into managed strings, so the override sees ordinary C#
			// strings, not Java objects.
			string userId = global::Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			string ownerId = global::Android.Runtime.JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			// The parameter is spelled @lock because lock is a C# keyword; its type is
			// TlcpConnection.
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			// timeoutMillis arrives as a java.lang.Integer object rather than an int, so a null
			// timeout stays distinct from zero. It is kept as that wrapper type and is not
			// unboxed.
			global::Java.Lang.Integer timeoutMillis = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_timeoutMillis, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Utils.IAction1 progress = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_progress, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so it lands on the managed override, which is the reason Java routed
			// the call here at all.
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.BindLockAsync (userId, ownerId, @lock, force, timeoutMillis, progress, cancellationToken);
			// ToLocalJniHandle creates a new local reference to the returned Promise. JNI hands
			// that reference to the Java caller, which then owns it.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='bindLockAsync' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.Integer'] and parameter[6][@type='com.obrevan.mobile.utils.Action1'] and parameter[7][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("bindLockAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/tlcp/TlcpConnection;ZLjava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetBindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise BindLockAsync (string userId, string ownerId, global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, bool force, global::Java.Lang.Integer timeoutMillis, global::Com.Obrevan.Mobile.Utils.IAction1 progress, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// JNI name and signature used to look up the Java method: two Strings, a connection, Z
			// for the boolean force, an Integer, an Action1 and a CancellationToken, returning a
			// Promise. If a parameter type changes on either side without this string, the lookup
			// fails on the first call.
			const string __id = "bindLockAsync.(Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/tlcp/TlcpConnection;ZLjava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			// Java copies of the two IDs are created as local references before the try, so the
			// finally can release them whether the call returns or throws.
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_ownerId = JNIEnv.NewString (ownerId);
			try {
				// Seven slots in Java parameter order. force goes by value as a JNI boolean, and
				// the others go as object handles or zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Slots 0 and 1 take the Java string copies made above, not the managed strings.
				__args [0] = new JniArgumentValue (native_userId);
				__args [1] = new JniArgumentValue (native_ownerId);
				__args [2] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				// force is stored directly as a JNI boolean value, so it needs no handle, no
				// cleanup and no KeepAlive.
				__args [3] = new JniArgumentValue (force);
				// A null timeout becomes a zero handle, which Java receives as a null Integer.
				__args [4] = new JniArgumentValue ((timeoutMillis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeoutMillis).Handle);
				__args [5] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
				__args [6] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Calls the Java method, virtually for a plain instance and non-virtually against
				// this class for a managed subclass. The returned local reference goes to
				// GetObject with TransferLocalRef, which wraps it as IPromise and frees the local
				// reference. The promise is returned as soon as Java returns it, not when its work
				// completes.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Each NewString result is a JNI local reference. Deleting them here keeps them
				// from piling up in the local reference table when many calls run within one
				// native frame.
				JNIEnv.DeleteLocalRef (native_userId);
				JNIEnv.DeleteLocalRef (native_ownerId);
				// userId and ownerId need no KeepAlive because Java received separate string
				// copies. The object arguments are live wrappers whose handles were in __args, so
				// they are kept reachable until now.
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (timeoutMillis);
				global::System.GC.KeepAlive (progress);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the bindLockLocalAsync callback, filled on first request by the
		/// getter below.
		/// </summary>
		static Delegate cb_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once. Its Func shape is environment, this, lock and
		/// cancellationToken, four inputs, plus the returned Promise handle.
		/// </summary>
		static Delegate GetBindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_bindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-to-managed bridge for bindLockLocalAsync. It finds the managed peer for the Java
		/// this, wraps the two argument references without taking ownership, calls the override,
		/// and returns its Promise as a new local reference.
		/// </summary>
		static IntPtr n_BindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.BindLockLocalAsync (@lock, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='bindLockLocalAsync' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("bindLockLocalAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetBindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise BindLockLocalAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Two-argument signature, connection then token, returning a Promise. The slots below
			// follow this order.
			const string __id = "bindLockLocalAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Follows the same invoke-and-wrap pattern as BindLockAsync. Nothing else needs
				// freeing, because this method creates no Java strings or arrays.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the two object arguments have to stay reachable until the Java call has
				// returned.
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the changeAdminModeAsync callback.
		/// </summary>
		static Delegate cb_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Func shape: environment, this, lock, cryptArtifacts, lockMode, operationType and
		/// cancellationToken, seven IntPtr inputs and an IntPtr result. Every Java parameter of
		/// this method is an object, which is why there are no bool or int slots.
		/// </summary>
		static Delegate GetChangeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ChangeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_changeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java entry point for overrides of ChangeAdminModeAsync. TkLockMode and
		/// AdminModeOperationType are bound as Java object types, so each is fetched as a wrapper
		/// with GetObject rather than converted from an integer.
		/// </summary>
		static IntPtr n_ChangeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_cryptArtifacts, IntPtr native_lockMode, IntPtr native_operationType, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.CryptArtifacts cryptArtifacts = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts> (native_cryptArtifacts, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.TkLockMode lockMode = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.TkLockMode> (native_lockMode, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.AdminModeOperationType operationType = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AdminModeOperationType> (native_operationType, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			// The override receives the five arguments in Java parameter order, each wrapped
			// without taking ownership.
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.ChangeAdminModeAsync (@lock, cryptArtifacts, lockMode, operationType, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='changeAdminModeAsync' and count(parameter)=5 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='net.selvofen.mc.model.CryptArtifacts'] and parameter[3][@type='net.selvofen.mc.model.TkLockMode'] and parameter[4][@type='net.selvofen.mc.model.AdminModeOperationType'] and parameter[5][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("changeAdminModeAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lnet/selvofen/mc/model/CryptArtifacts;Lnet/selvofen/mc/model/TkLockMode;Lnet/selvofen/mc/model/AdminModeOperationType;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetChangeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise ChangeAdminModeAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Net.Selvofen.MC.Model.CryptArtifacts cryptArtifacts, global::Net.Selvofen.MC.Model.TkLockMode lockMode, global::Net.Selvofen.MC.Model.AdminModeOperationType operationType, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Signature with five object parameters. The Java class names of CryptArtifacts,
			// TkLockMode and AdminModeOperationType written here must match those classes exactly,
			// or the method lookup fails.
			const string __id = "changeAdminModeAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lnet/selvofen/mc/model/CryptArtifacts;Lnet/selvofen/mc/model/TkLockMode;Lnet/selvofen/mc/model/AdminModeOperationType;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				// Five slots, one per parameter, each holding an object handle or zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((cryptArtifacts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cryptArtifacts).Handle);
				__args [2] = new JniArgumentValue ((lockMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lockMode).Handle);
				__args [3] = new JniArgumentValue ((operationType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationType).Handle);
				__args [4] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Returns the Java Promise wrapped as IPromise. If the Java method throws, the
				// exception surfaces from this call after the finally block has run.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// All five arguments are Java-backed wrappers, so all five are kept alive across
				// the call.
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (cryptArtifacts);
				global::System.GC.KeepAlive (lockMode);
				global::System.GC.KeepAlive (operationType);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the deactivateAdminModeAsync callback.
		/// </summary>
		static Delegate cb_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetDeactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			// The null check and the assignment are not locked. Two threads asking at the same
			// moment can each build a delegate, and whichever is stored last is the one kept.
			if (cb_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_deactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-to-managed bridge for deactivateAdminModeAsync, with the same connection-plus-token
		/// shape as the other two-argument callbacks.
		/// </summary>
		static IntPtr n_DeactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			// The virtual call lands on the managed override that caused Java to route the call
			// here.
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.DeactivateAdminModeAsync (@lock, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='deactivateAdminModeAsync' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("deactivateAdminModeAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetDeactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise DeactivateAdminModeAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Connection and token in, Promise out. The method name in this string must match the
			// Java method exactly, case included.
			const string __id = "deactivateAdminModeAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// For a plain instance this runs the Java implementation directly. For a managed
				// subclass, including a base call from an override, the call is made
				// non-virtually, so it cannot come back to the override.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the executeCustomCommandAsync callback. The ZIIarrayB part of its
		/// name mirrors the boolean, the two ints and the byte array in the Java signature.
		/// </summary>
		static Delegate cb_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Func shape: environment, this, lock, bool, int, int, data and token, eight inputs and an
		/// IntPtr result. Primitives travel by value, and the byte array travels as a handle.
		/// </summary>
		static Delegate GetExecuteCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, int, int, IntPtr, IntPtr, IntPtr>) n_ExecuteCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_executeCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java entry point for overrides of ExecuteCustomCommandAsync. The Java byte array is
		/// copied into a new managed array before the override runs and copied back afterwards, so
		/// the Java caller sees any change the override makes to it.
		/// </summary>
		static IntPtr n_ExecuteCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, bool asUnauthenticatedCommand, int manufacturerId, int customCommandId, IntPtr native_data, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java elements into a separate managed buffer; it is not a view
			// of the Java array.
			byte[] data = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.ExecuteCustomCommandAsync (@lock, asUnauthenticatedCommand, manufacturerId, customCommandId, data, cancellationToken);
			// Copies the managed bytes back into the caller's Java array. For example, if data is
			// {1,2,3} and the override changes it to {9,2,3}, the Java array also reads {9,2,3}
			// afterwards. A null managed array has nothing to copy, so the step is skipped.
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='executeCustomCommandAsync' and count(parameter)=6 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("executeCustomCommandAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;ZII[BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCustomCommandAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, bool asUnauthenticatedCommand, int manufacturerId, int customCommandId, byte[] data, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// In the signature ZII[B, Z is the boolean asUnauthenticatedCommand, II are the ints
			// manufacturerId and customCommandId, and [B is the byte array. They sit between the
			// connection and the token.
			const string __id = "executeCustomCommandAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;ZII[BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			// Copies data into a new Java byte array held as a local reference. The Java method
			// works on that copy, not on the managed array.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Six slots. The bool and both ints are stored directly, so they need no handles
				// and no KeepAlive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue (asUnauthenticatedCommand);
				__args [2] = new JniArgumentValue (manufacturerId);
				__args [3] = new JniArgumentValue (customCommandId);
				__args [4] = new JniArgumentValue (native_data);
				__args [5] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Passes the array copy to Java. The copy back in the finally happens once, right
				// after this call returns, so the managed array reflects only what the Java array
				// holds at that moment.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Copies the Java array back into data, so writes Java made before returning
				// appear in the caller's array, and then frees the local reference.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}

				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the executeCustomCommandSimpleAsync callback. Its Java signature
		/// matches executeCustomCommandAsync apart from the method name.
		/// </summary>
		static Delegate cb_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Same eight-input shape as the executeCustomCommandAsync getter, but it targets a
		/// different callback, so each method keeps its own cached delegate.
		/// </summary>
		static Delegate GetExecuteCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, int, int, IntPtr, IntPtr, IntPtr>) n_ExecuteCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_executeCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Bridge for overrides of ExecuteCustomCommandSimpleAsync. It uses the same byte array
		/// round trip as the non-simple variant: the array is copied in before the call and copied
		/// back after it.
		/// </summary>
		static IntPtr n_ExecuteCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, bool asUnauthenticatedCommand, int manufacturerId, int customCommandId, IntPtr native_data, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			// This managed copy is what the override reads and may change.
			byte[] data = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.ExecuteCustomCommandSimpleAsync (@lock, asUnauthenticatedCommand, manufacturerId, customCommandId, data, cancellationToken);
			// Writes the override's changes back into the Java array the caller passed, so Java
			// callers of both variants see the same in-place behaviour.
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='executeCustomCommandSimpleAsync' and count(parameter)=6 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("executeCustomCommandSimpleAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;ZII[BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCustomCommandSimpleAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, bool asUnauthenticatedCommand, int manufacturerId, int customCommandId, byte[] data, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Same parameter list as executeCustomCommandAsync; only the method name in this
			// string tells the two apart during lookup.
			const string __id = "executeCustomCommandSimpleAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;ZII[BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			// A fresh Java copy of data. The managed array and the Java array stay separate until
			// the copy back below.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue (asUnauthenticatedCommand);
				__args [2] = new JniArgumentValue (manufacturerId);
				__args [3] = new JniArgumentValue (customCommandId);
				__args [4] = new JniArgumentValue (native_data);
				__args [5] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Calls the Java executeCustomCommandSimpleAsync with the six arguments and wraps
				// the result as IPromise.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The copy back and the release run even when the Java call throws, because they
				// sit in finally. In that case the managed array holds whatever Java wrote before
				// the exception.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}

				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the executeUnsignedCommandAsync callback.
		/// </summary>
		static Delegate cb_executeUnsignedCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_tlcp_model_Command_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Func shape: environment, this, lock, command and token, five IntPtr inputs and an IntPtr
		/// result.
		/// </summary>
		static Delegate GetExecuteUnsignedCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_tlcp_model_Command_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_executeUnsignedCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_tlcp_model_Command_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_executeUnsignedCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_tlcp_model_Command_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteUnsignedCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_tlcp_model_Command_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_executeUnsignedCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_tlcp_model_Command_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java-to-managed bridge for overrides of ExecuteUnsignedCommandAsync. The Command object
		/// is wrapped without taking ownership, like the connection and the token.
		/// </summary>
		static IntPtr n_ExecuteUnsignedCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_tlcp_model_Command_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_command, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Model.Command command = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Command> (native_command, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.ExecuteUnsignedCommandAsync (@lock, command, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='executeUnsignedCommandAsync' and count(parameter)=3 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='net.selvofen.mc.tlcp.model.Command'] and parameter[3][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("executeUnsignedCommandAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lnet/selvofen/mc/tlcp/model/Command;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteUnsignedCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_tlcp_model_Command_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteUnsignedCommandAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Net.Selvofen.MC.Tlcp.Model.Command command, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Connection, a Command from the tlcp model package and a token in, Promise out.
			const string __id = "executeUnsignedCommandAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lnet/selvofen/mc/tlcp/model/Command;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				// Three slots in Java parameter order, each holding an object handle or zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [2] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Wraps and returns the Java Promise. The invoke helper chooses virtual or
				// non-virtual dispatch from the runtime type of this.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The command wrapper is kept reachable along with the other two, since its handle
				// was passed in slot 1.
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (command);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the getCustomCommandDescriptorsAsync callback.
		/// </summary>
		static Delegate cb_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// This getter's name, Get followed by the method name, must match the connector string in
		/// the Register attribute exactly, because the runtime finds the getter by that string.
		/// </summary>
		static Delegate GetGetCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_getCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Bridge for overrides. The override's Promise goes back as a new local reference, which
		/// the Java caller then owns.
		/// </summary>
		static IntPtr n_GetCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.GetCustomCommandDescriptorsAsync (@lock, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='getCustomCommandDescriptorsAsync' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("getCustomCommandDescriptorsAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetGetCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise GetCustomCommandDescriptorsAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Connection and token in, Promise out.
			const string __id = "getCustomCommandDescriptorsAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Handles the result like the other methods: TransferLocalRef gives the local
				// reference to the wrapper, so none is left behind per call.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the queryPublicStateAsync callback.
		/// </summary>
		static Delegate cb_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate when it exists. Otherwise it wraps n_QueryPublicStateAsync,
		/// which takes four IntPtr inputs: environment, this, lock and token.
		/// </summary>
		static Delegate GetQueryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_queryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Looks up the managed peer for the Java this, then wraps the two arguments without taking
		/// ownership and calls the override.
		/// </summary>
		static IntPtr n_QueryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.QueryPublicStateAsync (@lock, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='queryPublicStateAsync' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("queryPublicStateAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetQueryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise QueryPublicStateAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// This signature string is the key into the method ID cache of _members. The first
			// call looks the method up, and later calls reuse the cached ID.
			const string __id = "queryPublicStateAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Wraps the returned Promise. The query's result, if any, comes back only through
				// that promise.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the setLockTimeAsync callback. The J in its name is the JNI code for
		/// long.
		/// </summary>
		static Delegate cb_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// The Func shape has a long slot for timeOffset between the lock and the token: IntPtr,
		/// IntPtr, IntPtr, long, IntPtr, then the IntPtr result.
		/// </summary>
		static Delegate GetSetLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_SetLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_setLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// timeOffset arrives as a 64-bit value and is passed on unchanged; only the object
		/// arguments need wrapping.
		/// </summary>
		static IntPtr n_SetLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, long timeOffset, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.SetLockTimeAsync (@lock, timeOffset, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='setLockTimeAsync' and count(parameter)=3 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='long'] and parameter[3][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("setLockTimeAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;JLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetSetLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise SetLockTimeAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, long timeOffset, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			const string __id = "setLockTimeAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;JLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				// timeOffset goes in as a JNI long, so its full 64-bit range reaches Java without
				// narrowing.
				__args [1] = new JniArgumentValue (timeOffset);
				__args [2] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the connection and token are kept alive; timeOffset is a plain value with
				// no wrapper to collect.
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the syncLockOfflineAsync callback.
		/// </summary>
		static Delegate cb_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request; later requests reuse the cached one.
		/// </summary>
		static Delegate GetSyncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_syncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Java entry point for overrides of SyncLockOfflineAsync. It takes only the connection and
		/// the token, with no ID, timeout or progress callback.
		/// </summary>
		static IntPtr n_SyncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.SyncLockOfflineAsync (@lock, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='syncLockOfflineAsync' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("syncLockOfflineAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetSyncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise SyncLockOfflineAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Connection and token in, Promise out.
			const string __id = "syncLockOfflineAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Calls the Java method and wraps the Promise it returns.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the syncLockOnlineAsync callback.
		/// </summary>
		static Delegate cb_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Func shape: environment, this, userId, lock, timeoutMillis, progress and token, seven
		/// IntPtr inputs. Every parameter is an object, the string included, so there are no value
		/// slots.
		/// </summary>
		static Delegate GetSyncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_syncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Bridge for overrides of SyncLockOnlineAsync. The userId string is copied into a managed
		/// string, the other references are wrapped without ownership, and then the override runs.
		/// </summary>
		static IntPtr n_SyncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native__lock, IntPtr native_timeoutMillis, IntPtr native_progress, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java String is copied rather than wrapped, so the override gets a plain C# string.
			string userId = global::Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			// Kept as java.lang.Integer, so a null timeout stays distinguishable from zero.
			global::Java.Lang.Integer timeoutMillis = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_timeoutMillis, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Utils.IAction1 progress = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_progress, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.SyncLockOnlineAsync (userId, @lock, timeoutMillis, progress, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='syncLockOnlineAsync' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='com.obrevan.mobile.utils.Action1'] and parameter[5][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("syncLockOnlineAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/tlcp/TlcpConnection;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetSyncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise SyncLockOnlineAsync (string userId, global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Java.Lang.Integer timeoutMillis, global::Com.Obrevan.Mobile.Utils.IAction1 progress, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Unlike syncLockOfflineAsync, this signature starts with a String userId and adds an
			// Integer timeout and an Action1 progress callback.
			const string __id = "syncLockOnlineAsync.(Ljava/lang/String;Lcom/obrevan/mobile/tlcp/TlcpConnection;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			// Local reference to the Java copy of userId, deleted in the finally.
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_userId);
				__args [1] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [2] = new JniArgumentValue ((timeoutMillis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeoutMillis).Handle);
				__args [3] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
				__args [4] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Calls Java with the five arguments and wraps the returned Promise.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string copy. The object arguments stay owned by their wrappers and are
				// only held reachable until this point.
				JNIEnv.DeleteLocalRef (native_userId);
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (timeoutMillis);
				global::System.GC.KeepAlive (progress);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the triggerLockAsync callback.
		/// </summary>
		static Delegate cb_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for the callback delegate, created lazily. The runtime invokes it through the
		/// connector name in the Register attribute.
		/// </summary>
		static Delegate GetTriggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TriggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_triggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Bridge for overrides of TriggerLockAsync, with the same two-argument shape as the other
		/// connection-plus-token callbacks.
		/// </summary>
		static IntPtr n_TriggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.TriggerLockAsync (@lock, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='triggerLockAsync' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("triggerLockAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTriggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise TriggerLockAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Connection and token in, Promise out.
			const string __id = "triggerLockAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Calls the Java method and wraps the returned Promise.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the unbindLockLocalAsync callback.
		/// </summary>
		static Delegate cb_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate. Its Func takes environment, this, lock and token and
		/// returns an IntPtr.
		/// </summary>
		static Delegate GetUnbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UnbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_unbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Bridge for overrides of UnbindLockLocalAsync; it wraps both arguments without ownership
		/// before calling the override.
		/// </summary>
		static IntPtr n_UnbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.UnbindLockLocalAsync (@lock, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='unbindLockLocalAsync' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("unbindLockLocalAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUnbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise UnbindLockLocalAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Same shape as bindLockLocalAsync; only the method name differs.
			const string __id = "unbindLockLocalAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Calls the Java method and wraps the returned Promise.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the unbindLockOnlineAsync callback.
		/// </summary>
		static Delegate cb_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Func shape: environment, this, lock, timeoutMillis, progress and token, six IntPtr
		/// inputs. Compared with bindLockAsync it has no ID strings and no force flag.
		/// </summary>
		static Delegate GetUnbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UnbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_unbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Bridge for overrides of UnbindLockOnlineAsync. The Integer timeout and the Action1
		/// progress callback are wrapped as Java objects.
		/// </summary>
		static IntPtr n_UnbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_timeoutMillis, IntPtr native_progress, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer timeoutMillis = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_timeoutMillis, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Utils.IAction1 progress = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_progress, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.UnbindLockOnlineAsync (@lock, timeoutMillis, progress, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='unbindLockOnlineAsync' and count(parameter)=4 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='com.obrevan.mobile.utils.Action1'] and parameter[4][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("unbindLockOnlineAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUnbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise UnbindLockOnlineAsync (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Java.Lang.Integer timeoutMillis, global::Com.Obrevan.Mobile.Utils.IAction1 progress, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Connection, nullable Integer timeout, Action1 progress and token. There are no
			// strings, so no local references need freeing here.
			const string __id = "unbindLockOnlineAsync.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				// Four slots, each holding an object handle or zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((timeoutMillis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeoutMillis).Handle);
				__args [2] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
				__args [3] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Calls the Java method and wraps the returned Promise.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// All four arguments are wrappers, and each is kept reachable until the call
				// returns.
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (timeoutMillis);
				global::System.GC.KeepAlive (progress);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the upgradeFirmware callback. Its Java name has no Async suffix, but
		/// it also returns a Promise.
		/// </summary>
		static Delegate cb_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Func shape: environment, this, lock, firmwarePackage, int firstChunkIdx, progress and
		/// token, then the IntPtr result. The int is the fifth input.
		/// </summary>
		static Delegate GetUpgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_UpgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_upgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Bridge for overrides of UpgradeFirmware. firstChunkIdx passes straight through as an
		/// int.
		/// </summary>
		static IntPtr n_UpgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_firmwarePackage, int firstChunkIdx, IntPtr native_progress, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Model.FirmwarePackage firmwarePackage = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.FirmwarePackage> (native_firmwarePackage, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Utils.IAction1 progress = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_progress, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.UpgradeFirmware (@lock, firmwarePackage, firstChunkIdx, progress, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='upgradeFirmware' and count(parameter)=5 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.model.FirmwarePackage'] and parameter[3][@type='int'] and parameter[4][@type='com.obrevan.mobile.utils.Action1'] and parameter[5][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("upgradeFirmware", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/model/FirmwarePackage;ILcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUpgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise UpgradeFirmware (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Com.Obrevan.Mobile.Model.FirmwarePackage firmwarePackage, int firstChunkIdx, global::Com.Obrevan.Mobile.Utils.IAction1 progress, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			const string __id = "upgradeFirmware.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/model/FirmwarePackage;ILcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((firmwarePackage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) firmwarePackage).Handle);
				// firstChunkIdx is passed unchecked; this wrapper does not validate its range.
				__args [2] = new JniArgumentValue (firstChunkIdx);
				__args [3] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
				__args [4] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Calls the Java method and wraps the returned Promise.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// firstChunkIdx is a value, so only the four object arguments are kept alive.
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (firmwarePackage);
				global::System.GC.KeepAlive (progress);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the uploadFirmware callback. Its signature matches upgradeFirmware
		/// apart from the name.
		/// </summary>
		static Delegate cb_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Same shape as the upgradeFirmware getter, but it points at n_UploadFirmware.
		/// </summary>
		static Delegate GetUploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_UploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_uploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Bridge for overrides of UploadFirmware; it wraps the package, progress and token without
		/// ownership.
		/// </summary>
		static IntPtr n_UploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_firmwarePackage, int firstChunkIdx, IntPtr native_progress, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Model.FirmwarePackage firmwarePackage = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.FirmwarePackage> (native_firmwarePackage, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Utils.IAction1 progress = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_progress, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.UploadFirmware (@lock, firmwarePackage, firstChunkIdx, progress, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='uploadFirmware' and count(parameter)=5 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.model.FirmwarePackage'] and parameter[3][@type='int'] and parameter[4][@type='com.obrevan.mobile.utils.Action1'] and parameter[5][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("uploadFirmware", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/model/FirmwarePackage;ILcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise UploadFirmware (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Com.Obrevan.Mobile.Model.FirmwarePackage firmwarePackage, int firstChunkIdx, global::Com.Obrevan.Mobile.Utils.IAction1 progress, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Same parameter list as upgradeFirmware; the method name is the only thing that
			// selects between the two.
			const string __id = "uploadFirmware.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/model/FirmwarePackage;ILcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((firmwarePackage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) firmwarePackage).Handle);
				// firstChunkIdx goes in unchecked as a JNI int.
				__args [2] = new JniArgumentValue (firstChunkIdx);
				__args [3] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
				__args [4] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Calls the Java method and wraps the returned Promise.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (firmwarePackage);
				global::System.GC.KeepAlive (progress);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

		/// <summary>
		/// Cached delegate for the waitForTagLost callback. This is another method without an Async
		/// suffix that returns a Promise.
		/// </summary>
		static Delegate cb_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate for waitForTagLost on first request and caches it.
		/// </summary>
		static Delegate GetWaitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WaitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_waitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Bridge for overrides of WaitForTagLost.
		/// </summary>
		static IntPtr n_WaitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native__lock, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandExecutionFacadeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (native__lock, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = __this.WaitForTagLost (@lock, cancellationToken);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandExecutionFacadeImpl']/method[@name='waitForTagLost' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("waitForTagLost", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetWaitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Concurrent.IPromise WaitForTagLost (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection @lock, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			// Connection and token in, Promise out.
			const string __id = "waitForTagLost.(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@lock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @lock).Handle);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				// Calls the Java method and wraps the Promise. Like the other methods, it returns
				// without waiting for the promise to settle.
				global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the two arguments alive until the JNI call has returned.
				global::System.GC.KeepAlive (@lock);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

	}
}
