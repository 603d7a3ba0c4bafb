/*
 * Binds a Java session object whose state is five values: an initiated ServerClockTime, a
 * PublicState, a Nonce and two flags, bidirectional and has more completed push records.
 * ObrevanMessageManager.ProcessHelloMessage returns instances of this type. Every property getter
 * and setter calls the matching Java isX/getX or setX method on the Java object in Handle, so no
 * value is cached on the managed side, and each read reflects what Java currently holds. The
 * five-argument constructor creates the Java object through the shared _members table. The static
 * n_ methods let Java reach managed overrides of the virtual properties.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Net.Selvofen.MC.Model;
using Net.Selvofen.MC.Tlcp.Model;

namespace Net.Selvofen.MC.Tlcp.Manager {
	/// <summary>
	/// Maps this type to the Java class name. No Java callable wrapper is produced for it because
	/// the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/manager/Session", DoNotGenerateAcw=true)]
	public class Session : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all Session instances. It caches the Java class and the method IDs looked up
		/// by each __id string, so each lookup is resolved once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/manager/Session", typeof (Session));

		/// <summary>
		/// JNI handle of the Java Session class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the point where the binding stops.
		/// The runtime uses them to decide between virtual and non-virtual Java calls when a
		/// managed subclass exists.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Session, for example the one returned by ProcessHelloMessage.
		/// Here transfer decides who owns javaReference.
		/// </summary>
		protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/constructor[@name='Session' and count(parameter)=5 and parameter[1][@type='net.selvofen.mc.model.ServerClockTime'] and parameter[2][@type='net.selvofen.mc.tlcp.model.PublicState'] and parameter[3][@type='boolean'] and parameter[4][@type='net.selvofen.mc.tlcp.model.Nonce'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Lnet/selvofen/mc/model/ServerClockTime;Lnet/selvofen/mc/tlcp/model/PublicState;ZLnet/selvofen/mc/tlcp/model/Nonce;Z)V", "")]
		public unsafe Session (global::Net.Selvofen.MC.Model.ServerClockTime initiatedTime, global::Net.Selvofen.MC.Tlcp.Model.PublicState publicState, bool isBiDirectional, global::Net.Selvofen.MC.Tlcp.Model.Nonce sessionNonce, bool hasMoreCompletedPushRecords) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Descriptor of the five-argument Java constructor: ServerClockTime, PublicState,
			// boolean (Z), Nonce, boolean (Z), returning void. The argument order below must
			// follow it exactly.
			const string __id = "(Lnet/selvofen/mc/model/ServerClockTime;Lnet/selvofen/mc/tlcp/model/PublicState;ZLnet/selvofen/mc/tlcp/model/Nonce;Z)V";
			// When a Java object is already attached to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// Each of the three object arguments becomes IntPtr.Zero when null, which Java
			// receives as null; the constructor does not check them.
			__args [0] = new JniArgumentValue ((object) initiatedTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) initiatedTime).Handle);
			__args [1] = new JniArgumentValue ((object) publicState == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicState).Handle);
			// The two booleans are passed by value and need no handle or keep-alive.
			__args [2] = new JniArgumentValue (isBiDirectional);
			__args [3] = new JniArgumentValue ((object) sessionNonce == null ? IntPtr.Zero : ((global::Java.Lang.Object) sessionNonce).Handle);
			__args [4] = new JniArgumentValue (hasMoreCompletedPushRecords);
			// Uses the runtime type so that a managed subclass is created as its own Java wrapper
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The wrapper takes over the local reference so Handle outlives this JNI frame;
			// FinishCreateInstance then completes the creation with the same arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Only the three object arguments are kept alive, so that their handles in __args stay
			// valid until the Java constructor has returned.
			global::System.GC.KeepAlive (initiatedTime);
			global::System.GC.KeepAlive (publicState);
			global::System.GC.KeepAlive (sessionNonce);
		}

		/// <summary>
		/// Each cb_ field holds one cached delegate, created on first request by its Get…Handler
		/// method and reused on every later request.
		/// </summary>
		static Delegate cb_isBiDirectional;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it when a managed subclass
		/// overrides BiDirectional. The cached delegate also stays reachable through the static
		/// field for as long as Java may call it.
		/// </summary>
		static Delegate GetIsBiDirectionalHandler ()
		{
			if (cb_isBiDirectional == null)
				cb_isBiDirectional = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBiDirectional);
			return cb_isBiDirectional;
		}

		/// <summary>
		/// Java-side entry for isBiDirectional: wraps the receiver without taking its reference and
		/// returns the virtual property, so a managed override answers.
		/// </summary>
		static bool n_IsBiDirectional (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.Session __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BiDirectional;
		}
#pragma warning restore 0169

		static Delegate cb_setBiDirectional_Z;
#pragma warning disable 0169
		static Delegate GetSetBiDirectional_ZHandler ()
		{
			if (cb_setBiDirectional_Z == null)
				cb_setBiDirectional_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBiDirectional_Z);
			return cb_setBiDirectional_Z;
		}

		/// <summary>
		/// Java-side entry for setBiDirectional. It assigns the virtual property so that a managed
		/// override receives the value.
		/// </summary>
		static void n_SetBiDirectional_Z (IntPtr jnienv, IntPtr native__this, bool isBiDirectional)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.Session __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BiDirectional = isBiDirectional;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter isBiDirectional and setter setBiDirectional together appear as one
		/// managed property.
		/// </summary>
		public virtual unsafe bool BiDirectional {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/method[@name='isBiDirectional' and count(parameter)=0]"
			[Register ("isBiDirectional", "()Z", "GetIsBiDirectionalHandler")]
			get {
				// "()Z" takes no arguments and returns a Java boolean, which comes back directly
				// as a bool with no handle to wrap.
				const string __id = "isBiDirectional.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/method[@name='setBiDirectional' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setBiDirectional", "(Z)V", "GetSetBiDirectional_ZHandler")]
			set {
				// "(Z)V" takes one boolean and returns nothing.
				const string __id = "setBiDirectional.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same caching pattern as cb_isBiDirectional, here for the has-more-completed-push-records
		/// getter.
		/// </summary>
		static Delegate cb_isHasMoreCompletedPushRecords;
#pragma warning disable 0169
		static Delegate GetIsHasMoreCompletedPushRecordsHandler ()
		{
			if (cb_isHasMoreCompletedPushRecords == null)
				cb_isHasMoreCompletedPushRecords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHasMoreCompletedPushRecords);
			return cb_isHasMoreCompletedPushRecords;
		}

		/// <summary>
		/// Java-side entry for isHasMoreCompletedPushRecords; returns the managed property value,
		/// so a managed override answers.
		/// </summary>
		static bool n_IsHasMoreCompletedPushRecords (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.Session __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMoreCompletedPushRecords;
		}
#pragma warning restore 0169

		static Delegate cb_setHasMoreCompletedPushRecords_Z;
#pragma warning disable 0169
		static Delegate GetSetHasMoreCompletedPushRecords_ZHandler ()
		{
			if (cb_setHasMoreCompletedPushRecords_Z == null)
				cb_setHasMoreCompletedPushRecords_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasMoreCompletedPushRecords_Z);
			return cb_setHasMoreCompletedPushRecords_Z;
		}

		/// <summary>
		/// Java-side entry for setHasMoreCompletedPushRecords; assigns through the virtual property
		/// so a managed override receives the value.
		/// </summary>
		static void n_SetHasMoreCompletedPushRecords_Z (IntPtr jnienv, IntPtr native__this, bool hasMoreCompletedPushRecords)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.Session __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HasMoreCompletedPushRecords = hasMoreCompletedPushRecords;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java isHasMoreCompletedPushRecords and setHasMoreCompletedPushRecords methods
		/// surface here without their is/set prefixes.
		/// </summary>
		public virtual unsafe bool HasMoreCompletedPushRecords {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/method[@name='isHasMoreCompletedPushRecords' and count(parameter)=0]"
			[Register ("isHasMoreCompletedPushRecords", "()Z", "GetIsHasMoreCompletedPushRecordsHandler")]
			get {
				// Reads the flag from the Java object on every access; a value set on the Java
				// side is visible here at once.
				const string __id = "isHasMoreCompletedPushRecords.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/method[@name='setHasMoreCompletedPushRecords' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasMoreCompletedPushRecords", "(Z)V", "GetSetHasMoreCompletedPushRecords_ZHandler")]
			set {
				// Writes the flag straight to the Java object through the
				// setHasMoreCompletedPushRecords(boolean) method.
				const string __id = "setHasMoreCompletedPushRecords.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getInitiatedTime;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the InitiatedTime getter, cached like the others.
		/// </summary>
		static Delegate GetGetInitiatedTimeHandler ()
		{
			if (cb_getInitiatedTime == null)
				cb_getInitiatedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInitiatedTime);
			return cb_getInitiatedTime;
		}

		/// <summary>
		/// Java-side entry for getInitiatedTime. It returns a local handle to the managed
		/// property's value, which is IntPtr.Zero when that value is null.
		/// </summary>
		static IntPtr n_GetInitiatedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.Session __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InitiatedTime);
		}
#pragma warning restore 0169

		static Delegate cb_setInitiatedTime_Lnet_selvofen_mc_model_ServerClockTime_;
#pragma warning disable 0169
		static Delegate GetSetInitiatedTime_Lnet_selvofen_mc_model_ServerClockTime_Handler ()
		{
			if (cb_setInitiatedTime_Lnet_selvofen_mc_model_ServerClockTime_ == null)
				cb_setInitiatedTime_Lnet_selvofen_mc_model_ServerClockTime_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInitiatedTime_Lnet_selvofen_mc_model_ServerClockTime_);
			return cb_setInitiatedTime_Lnet_selvofen_mc_model_ServerClockTime_;
		}

		/// <summary>
		/// Java-side entry for setInitiatedTime. The argument's reference belongs to the Java
		/// caller's frame, so it is wrapped with DoNotTransfer and not taken over.
		/// </summary>
		static void n_SetInitiatedTime_Lnet_selvofen_mc_model_ServerClockTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_initiatedTime)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.Session __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.ServerClockTime initiatedTime = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ServerClockTime> (native_initiatedTime, JniHandleOwnership.DoNotTransfer);
			__this.InitiatedTime = initiatedTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// The initiated time is a ServerClockTime object held by the Java Session. The getter and
		/// the setter each cross into Java.
		/// </summary>
		public virtual unsafe global::Net.Selvofen.MC.Model.ServerClockTime InitiatedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/method[@name='getInitiatedTime' and count(parameter)=0]"
			[Register ("getInitiatedTime", "()Lnet/selvofen/mc/model/ServerClockTime;", "GetGetInitiatedTimeHandler")]
			get {
				// "()L…ServerClockTime;" takes no arguments and returns a ServerClockTime object
				// reference.
				const string __id = "getInitiatedTime.()Lnet/selvofen/mc/model/ServerClockTime;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses the managed wrapper already registered for that Java object
					// if one exists, otherwise it creates one. A null result becomes null.
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ServerClockTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/method[@name='setInitiatedTime' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.model.ServerClockTime']]"
			[Register ("setInitiatedTime", "(Lnet/selvofen/mc/model/ServerClockTime;)V", "GetSetInitiatedTime_Lnet_selvofen_mc_model_ServerClockTime_Handler")]
			set {
				const string __id = "setInitiatedTime.(Lnet/selvofen/mc/model/ServerClockTime;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as IntPtr.Zero, which sets the Java field to null.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
				// Keeps value's wrapper alive until the Java setter has returned, so the handle in
				// __args remains valid.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the PublicState getter, created on first request.
		/// </summary>
		static Delegate cb_getPublicState;
#pragma warning disable 0169
		static Delegate GetGetPublicStateHandler ()
		{
			if (cb_getPublicState == null)
				cb_getPublicState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublicState);
			return cb_getPublicState;
		}

		/// <summary>
		/// Java-side entry for getPublicState. It converts the managed property's value into a
		/// local handle owned by the Java caller.
		/// </summary>
		static IntPtr n_GetPublicState (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.Session __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PublicState);
		}
#pragma warning restore 0169

		static Delegate cb_setPublicState_Lnet_selvofen_mc_tlcp_model_PublicState_;
#pragma warning disable 0169
		static Delegate GetSetPublicState_Lnet_selvofen_mc_tlcp_model_PublicState_Handler ()
		{
			if (cb_setPublicState_Lnet_selvofen_mc_tlcp_model_PublicState_ == null)
				cb_setPublicState_Lnet_selvofen_mc_tlcp_model_PublicState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPublicState_Lnet_selvofen_mc_tlcp_model_PublicState_);
			return cb_setPublicState_Lnet_selvofen_mc_tlcp_model_PublicState_;
		}

		/// <summary>
		/// Java-side entry for setPublicState. It wraps the incoming reference without owning it
		/// and assigns through the virtual property.
		/// </summary>
		static void n_SetPublicState_Lnet_selvofen_mc_tlcp_model_PublicState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publicState)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.Session __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Model.PublicState publicState = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (native_publicState, JniHandleOwnership.DoNotTransfer);
			__this.PublicState = publicState;
		}
#pragma warning restore 0169

		/// <summary>
		/// The PublicState object is stored only in the Java Session; each get or set is a JNI
		/// call.
		/// </summary>
		public virtual unsafe global::Net.Selvofen.MC.Tlcp.Model.PublicState PublicState {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/method[@name='getPublicState' and count(parameter)=0]"
			[Register ("getPublicState", "()Lnet/selvofen/mc/tlcp/model/PublicState;", "GetGetPublicStateHandler")]
			get {
				// "()L…PublicState;" takes no arguments and returns a PublicState object
				// reference.
				const string __id = "getPublicState.()Lnet/selvofen/mc/tlcp/model/PublicState;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference; a null Java result becomes
					// null.
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/method[@name='setPublicState' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.tlcp.model.PublicState']]"
			[Register ("setPublicState", "(Lnet/selvofen/mc/tlcp/model/PublicState;)V", "GetSetPublicState_Lnet_selvofen_mc_tlcp_model_PublicState_Handler")]
			set {
				// "(L…PublicState;)V" takes one PublicState object and returns nothing.
				const string __id = "setPublicState.(Lnet/selvofen/mc/tlcp/model/PublicState;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
				// Keeps the PublicState wrapper reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the SessionNonce getter, created on first request.
		/// </summary>
		static Delegate cb_getSessionNonce;
#pragma warning disable 0169
		static Delegate GetGetSessionNonceHandler ()
		{
			if (cb_getSessionNonce == null)
				cb_getSessionNonce = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionNonce);
			return cb_getSessionNonce;
		}

		/// <summary>
		/// Java-side entry for getSessionNonce; returns a local handle to the managed property's
		/// Nonce, or IntPtr.Zero if it is null.
		/// </summary>
		static IntPtr n_GetSessionNonce (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.Session __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SessionNonce);
		}
#pragma warning restore 0169

		static Delegate cb_setSessionNonce_Lnet_selvofen_mc_tlcp_model_Nonce_;
#pragma warning disable 0169
		static Delegate GetSetSessionNonce_Lnet_selvofen_mc_tlcp_model_Nonce_Handler ()
		{
			if (cb_setSessionNonce_Lnet_selvofen_mc_tlcp_model_Nonce_ == null)
				cb_setSessionNonce_Lnet_selvofen_mc_tlcp_model_Nonce_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionNonce_Lnet_selvofen_mc_tlcp_model_Nonce_);
			return cb_setSessionNonce_Lnet_selvofen_mc_tlcp_model_Nonce_;
		}

		/// <summary>
		/// Java-side entry for setSessionNonce. It wraps the Nonce reference without owning it and
		/// assigns through the virtual property.
		/// </summary>
		static void n_SetSessionNonce_Lnet_selvofen_mc_tlcp_model_Nonce_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionNonce)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.Session __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Tlcp.Model.Nonce sessionNonce = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Nonce> (native_sessionNonce, JniHandleOwnership.DoNotTransfer);
			__this.SessionNonce = sessionNonce;
		}
#pragma warning restore 0169

		/// <summary>
		/// The session Nonce object is read from and written to the Java Session on every access;
		/// nothing is cached here.
		/// </summary>
		public virtual unsafe global::Net.Selvofen.MC.Tlcp.Model.Nonce SessionNonce {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/method[@name='getSessionNonce' and count(parameter)=0]"
			[Register ("getSessionNonce", "()Lnet/selvofen/mc/tlcp/model/Nonce;", "GetGetSessionNonceHandler")]
			get {
				// "()L…Nonce;" takes no arguments and returns a Nonce object reference.
				const string __id = "getSessionNonce.()Lnet/selvofen/mc/tlcp/model/Nonce;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the existing managed wrapper for that Java Nonce if there is one,
					// else a new one that owns the local reference; null stays null.
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Nonce> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='Session']/method[@name='setSessionNonce' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.tlcp.model.Nonce']]"
			[Register ("setSessionNonce", "(Lnet/selvofen/mc/tlcp/model/Nonce;)V", "GetSetSessionNonce_Lnet_selvofen_mc_tlcp_model_Nonce_Handler")]
			set {
				// "(L…Nonce;)V" takes one Nonce object and returns nothing.
				const string __id = "setSessionNonce.(Lnet/selvofen/mc/tlcp/model/Nonce;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Nonce is passed as IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
				// Keeps the Nonce wrapper reachable until the Java setter has returned, since only
				// its handle was passed.
				global::System.GC.KeepAlive (value);
			}
		}
	}
}
