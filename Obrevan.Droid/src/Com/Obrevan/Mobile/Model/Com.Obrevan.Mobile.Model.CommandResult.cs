/*
 * Exposes a Java result class, its per-user result class and two Java enums to managed code
 * through JNI, with each managed object wrapping a Java object handle. The constructors build the
 * Java object by packing their arguments into a JniArgumentValue array and calling the Java
 * constructor that matches a JNI signature. The getters call the matching Java getter through the
 * class's shared JniPeerMembers table and wrap the returned local reference. The static n_*
 * callbacks go the other way: Java reaches them through the handler names in the Register
 * attributes, and they turn the managed property value back into a JNI handle. The enum classes
 * read their constants as Java static fields and resolve names through the Java valueOf and values
 * methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult']"
	[global::Android.Runtime.Register ("com/obrevan/mobile/model/CommandResult", DoNotGenerateAcw=true)]
	public class CommandResult : global::Java.Lang.Object {

		/// <summary>
		/// Links this managed type to the Java class by its JNI name. All constructor, method and
		/// field lookups in CommandResult go through this table. The nested classes each declare
		/// their own, so their lookups go to their own Java class and not this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/model/CommandResult", typeof (CommandResult));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The new modifier hides the
		/// inherited member of the same name, so code that reaches it through this type gets
		/// CommandResult's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object code this class's table, so calls it makes through the
		/// peer resolve against the CommandResult Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Gives the base peer code the same Java class handle as class_ref. It must describe the
		/// same class as _members and ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// always describe one class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by a Java getter and
		/// passed through GetObject. The transfer argument decides whether this wrapper takes over
		/// the reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected CommandResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult']/constructor[@name='CommandResult' and count(parameter)=6 and parameter[1][@type='java.util.Date'] and parameter[2][@type='net.selvofen.mc.model.ServerClockTime'] and parameter[3][@type='com.obrevan.mobile.model.CommandResult.CommandResultCode'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.util.List&lt;com.obrevan.mobile.model.CommandResult.UserCommandResult&gt;'] and parameter[6][@type='net.selvofen.mc.tlcp.model.PublicState']]"
		[Register (".ctor", "(Ljava/util/Date;Lnet/selvofen/mc/model/ServerClockTime;Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;Ljava/lang/Object;Ljava/util/List;Lnet/selvofen/mc/tlcp/model/PublicState;)V", "")]
		public unsafe CommandResult (global::Java.Util.Date lockTime, global::Net.Selvofen.MC.Model.ServerClockTime serverTime, global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode commandResultCode, global::Java.Lang.Object responseData, global::System.Collections.Generic.IList<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult> userCommandResults, global::Net.Selvofen.MC.Tlcp.Model.PublicState publicState)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is only non-zero here if a
			// Java object was already bound to this instance during base construction. In that
			// case the Java side exists, and creating another Java object would give one wrapper
			// two objects, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is turned into a Java list, and the result is a new local reference
			// owned by this method. It is freed in the finally block. The other five arguments
			// only lend the handles of wrappers the caller still owns.
			IntPtr native_userCommandResults = global::Android.Runtime.JavaList<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult>.ToLocalJniHandle (userCommandResults);
			try {
				// Six slots, in the order of the JNI signature: Date, ServerClockTime,
				// CommandResultCode, Object, List, PublicState. Swapping two entries would hand
				// the Java constructor arguments of the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null managed argument is passed as IntPtr.Zero, which JNI reads as a Java
				// null. No null check happens here; the Java constructor gets the null as it is.
				// The same rule holds for slots 1, 2, 3 and 5.
				__args [0] = new JniArgumentValue (lockTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) lockTime).Handle);
				__args [1] = new JniArgumentValue (serverTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverTime).Handle);
				__args [2] = new JniArgumentValue ((commandResultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) commandResultCode).Handle);
				__args [3] = new JniArgumentValue ((responseData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseData).Handle);
				// The list handle from ToLocalJniHandle goes in without another conversion,
				// because it is already a Java reference.
				__args [4] = new JniArgumentValue (native_userCommandResults);
				__args [5] = new JniArgumentValue ((publicState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicState).Handle);
				// GetType() is passed instead of typeof(CommandResult), so the creation step sees
				// the runtime type of this instance. That type differs when a managed subclass
				// calls this constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Date;Lnet/selvofen/mc/model/ServerClockTime;Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;Ljava/lang/Object;Ljava/util/List;Lnet/selvofen/mc/tlcp/model/PublicState;)V", GetType (), __args);
				// Binds the new reference to this wrapper before FinishCreateInstance runs. Any
				// call back into managed code while the Java constructor finishes can then resolve
				// to this instance, and the wrapper takes over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments as the start call.
				// The two signature strings must stay identical.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Date;Lnet/selvofen/mc/model/ServerClockTime;Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;Ljava/lang/Object;Ljava/util/List;Lnet/selvofen/mc/tlcp/model/PublicState;)V", this, __args);
			} finally {
				// Runs whether or not construction threw, so the temporary Java list reference is
				// always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userCommandResults);
				// These KeepAlive calls keep each managed argument reachable until construction
				// ends. Without them, a wrapper could be collected while its borrowed handle still
				// sits in __args.
				System.GC.KeepAlive (lockTime);
				System.GC.KeepAlive (serverTime);
				System.GC.KeepAlive (commandResultCode);
				System.GC.KeepAlive (responseData);
				System.GC.KeepAlive (userCommandResults);
				System.GC.KeepAlive (publicState);
			}
		}

		/// <summary>
		/// Caches the delegate that GetGetBatteryWarnLevelHandler builds. The Register attribute on
		/// BatteryWarnLevel names that handler, so the runtime finds it by name and not by a direct
		/// call.
		/// </summary>
		static Delegate cb_getBatteryWarnLevel;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use and returns the cached one afterwards. The Func shape
		/// (JNIEnv pointer, this handle, returns a handle) must match the ()Ljava/lang/Integer;
		/// getter being bridged.
		/// </summary>
		static Delegate GetGetBatteryWarnLevelHandler ()
		{
			if (cb_getBatteryWarnLevel == null)
				cb_getBatteryWarnLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBatteryWarnLevel);
			return cb_getBatteryWarnLevel;
		}

		/// <summary>
		/// Java-to-managed entry for getBatteryWarnLevel. It finds the managed peer of the Java
		/// object, reads BatteryWarnLevel, and returns a fresh local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetBatteryWarnLevel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, so the
			// wrapper must not release it.
			global::Com.Obrevan.Mobile.Model.CommandResult __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property's result is turned into a new local reference. Java takes ownership of
			// it once the call returns.
			return JNIEnv.ToLocalJniHandle (__this.BatteryWarnLevel);
		}
#pragma warning restore 0169

		/// <summary>
		/// The value is the boxed java.lang.Integer, matching the ()Ljava/lang/Integer; signature,
		/// and not a C# int. Callers must unwrap it themselves.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer BatteryWarnLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult']/method[@name='getBatteryWarnLevel' and count(parameter)=0]"
			[Register ("getBatteryWarnLevel", "()Ljava/lang/Integer;", "GetGetBatteryWarnLevelHandler")]
			get {
				// The key is the Java method name and its JNI signature joined by a dot. It must
				// match the Java method exactly, because the lookup only happens when the getter
				// is called.
				const string __id = "getBatteryWarnLevel.()Ljava/lang/Integer;";
				// Dispatches virtually, so an override of getBatteryWarnLevel in a Java subclass
				// is the one that runs. The result is a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getLockTime bridge. It follows the same lazy pattern as
		/// cb_getBatteryWarnLevel.
		/// </summary>
		static Delegate cb_getLockTime;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in LockTime's Register attribute. It creates the
		/// delegate once, then reuses it.
		/// </summary>
		static Delegate GetGetLockTimeHandler ()
		{
			if (cb_getLockTime == null)
				cb_getLockTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLockTime);
			return cb_getLockTime;
		}

		/// <summary>
		/// Converts the managed LockTime back into a Java Date reference when Java calls
		/// getLockTime on a managed peer.
		/// </summary>
		static IntPtr n_GetLockTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.CommandResult __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LockTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java Date the object holds, which is the lockTime given to the constructor
		/// unless the Java class changes it.
		/// </summary>
		public virtual unsafe global::Java.Util.Date LockTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult']/method[@name='getLockTime' and count(parameter)=0]"
			[Register ("getLockTime", "()Ljava/util/Date;", "GetGetLockTimeHandler")]
			get {
				// Key for getLockTime with signature ()Ljava/util/Date;. The return type in the
				// signature must match the Date wrapper requested below.
				const string __id = "getLockTime.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a Java.Util.Date and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getResponseData on CommandResult. UserCommandResult keeps a separate
		/// cache of the same name, so the two do not share a delegate.
		/// </summary>
		static Delegate cb_getResponseData;
#pragma warning disable 0169
		static Delegate GetGetResponseDataHandler ()
		{
			if (cb_getResponseData == null)
				cb_getResponseData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseData);
			return cb_getResponseData;
		}

		/// <summary>
		/// Callback for getResponseData. The managed value is untyped, so it is passed back as a
		/// plain Java object reference.
		/// </summary>
		static IntPtr n_GetResponseData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.CommandResult __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResponseData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed only as Java.Lang.Object, as in the constructor's responseData parameter. Callers
		/// must cast or convert it to whatever concrete type the Java side stored.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object ResponseData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult']/method[@name='getResponseData' and count(parameter)=0]"
			[Register ("getResponseData", "()Ljava/lang/Object;", "GetGetResponseDataHandler")]
			get {
				const string __id = "getResponseData.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Requests the base Java.Lang.Object wrapper, because the signature names only
				// java.lang.Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getServerTime, created by GetGetServerTimeHandler.
		/// </summary>
		static Delegate cb_getServerTime;
#pragma warning disable 0169
		static Delegate GetGetServerTimeHandler ()
		{
			if (cb_getServerTime == null)
				cb_getServerTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerTime);
			return cb_getServerTime;
		}

		/// <summary>
		/// Callback for getServerTime. It turns the managed ServerTime wrapper back into a local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetServerTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.CommandResult __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the ServerClockTime given to the constructor as serverTime, read through the
		/// Java getter.
		/// </summary>
		public virtual unsafe global::Net.Selvofen.MC.Model.ServerClockTime ServerTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult']/method[@name='getServerTime' and count(parameter)=0]"
			[Register ("getServerTime", "()Lnet/selvofen/mc/model/ServerClockTime;", "GetGetServerTimeHandler")]
			get {
				const string __id = "getServerTime.()Lnet/selvofen/mc/model/ServerClockTime;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result as ServerClockTime. The type requested here must agree with the
				// ()Lnet/selvofen/mc/model/ServerClockTime; signature above.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ServerClockTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getUserCommandResults bridge.
		/// </summary>
		static Delegate cb_getUserCommandResults;
#pragma warning disable 0169
		static Delegate GetGetUserCommandResultsHandler ()
		{
			if (cb_getUserCommandResults == null)
				cb_getUserCommandResults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserCommandResults);
			return cb_getUserCommandResults;
		}

		/// <summary>
		/// Callback for getUserCommandResults. Lists need JavaList instead of
		/// JNIEnv.ToLocalJniHandle, because a managed IList is not itself a Java object.
		/// </summary>
		static IntPtr n_GetUserCommandResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.CommandResult __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java list from the managed IList and returns its new local reference for
			// Java to own.
			return global::Android.Runtime.JavaList<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult>.ToLocalJniHandle (__this.UserCommandResults);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the Java java.util.List as a managed IList of UserCommandResult wrappers. The
		/// element type is not part of the JNI signature ()Ljava/util/List;, so it is fixed only by
		/// the type argument used here.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult> UserCommandResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult']/method[@name='getUserCommandResults' and count(parameter)=0]"
			[Register ("getUserCommandResults", "()Ljava/util/List;", "GetGetUserCommandResultsHandler")]
			get {
				const string __id = "getUserCommandResults.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the local reference and returns a managed IList that
				// wraps the Java list.
				return global::Android.Runtime.JavaList<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getCommandResultCode. It is exposed as a method, not a property,
		/// unlike the other getters.
		/// </summary>
		static Delegate cb_getCommandResultCode;
#pragma warning disable 0169
		static Delegate GetGetCommandResultCodeHandler ()
		{
			if (cb_getCommandResultCode == null)
				cb_getCommandResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommandResultCode);
			return cb_getCommandResultCode;
		}

		/// <summary>
		/// Callback for getCommandResultCode. It returns the enum wrapper's handle as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetCommandResultCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.CommandResult __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method and not a property, to match how GetCommandResultCode is
			// declared below.
			return JNIEnv.ToLocalJniHandle (__this.GetCommandResultCode ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult']/method[@name='getCommandResultCode' and count(parameter)=0]"
		[Register ("getCommandResultCode", "()Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;", "GetGetCommandResultCodeHandler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode GetCommandResultCode ()
		{
			// The signature names the nested Java enum with a $ separator:
			// CommandResult$CommandResultCode.
			const string __id = "getCommandResultCode.()Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned enum constant as a CommandResultCode and takes over the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for isBound, built lazily by GetIsBoundHandler.
		/// </summary>
		static Delegate cb_isBound;
#pragma warning disable 0169
		static Delegate GetIsBoundHandler ()
		{
			if (cb_isBound == null)
				cb_isBound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsBound);
			return cb_isBound;
		}

		/// <summary>
		/// Callback for isBound. The result is a boxed Java Boolean object, so it goes back through
		/// ToLocalJniHandle and not as a primitive jboolean.
		/// </summary>
		static IntPtr n_IsBound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.CommandResult __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// IsBound() returns a Java.Lang.Boolean wrapper, which is turned into a new local
			// reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.IsBound ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult']/method[@name='isBound' and count(parameter)=0]"
		[Register ("isBound", "()Ljava/lang/Boolean;", "GetIsBoundHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsBound ()
		{
			// ()Ljava/lang/Boolean; is the boxed type, which is why the method returns
			// Java.Lang.Boolean and not bool.
			const string __id = "isBound.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Callers get a wrapper object and must unwrap it to get a C# bool.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']"
		[global::Android.Runtime.Register ("com/obrevan/mobile/model/CommandResult$CommandResultCode", DoNotGenerateAcw=true)]
		public sealed class CommandResultCode : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='LockCommunicationError']"
			[Register ("LockCommunicationError")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode LockCommunicationError {
				// Each constant is read as a static field of the Java enum class on every access.
				// The property itself keeps no cache.
				get {
					const string __id = "LockCommunicationError.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					// The key is the Java field name followed by the field's JNI type. The field's
					// type is the enum class itself.
					var __ret = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the field value's local reference to the returned
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='LockDateTimeInvalid']"
			[Register ("LockDateTimeInvalid")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode LockDateTimeInvalid {
				// Same pattern as LockCommunicationError: the key carries the Java field name
				// LockDateTimeInvalid and the enum's own type.
				get {
					const string __id = "LockDateTimeInvalid.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='LockNotFullyAssembled']"
			[Register ("LockNotFullyAssembled")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode LockNotFullyAssembled {
				// Reads the LockNotFullyAssembled constant through JNI each time the property is
				// read.
				get {
					const string __id = "LockNotFullyAssembled.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='LockVersionTooOld']"
			[Register ("LockVersionTooOld")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode LockVersionTooOld {
				// Reads LockVersionTooOld. Renaming the Java constant would break only this key
				// string, at run time.
				get {
					const string __id = "LockVersionTooOld.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='LockVersionTooYoung']"
			[Register ("LockVersionTooYoung")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode LockVersionTooYoung {
				// Reads LockVersionTooYoung from the Java enum.
				get {
					const string __id = "LockVersionTooYoung.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='Ok']"
			[Register ("Ok")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode Ok {
				// Ok of this enum is a different Java object from UserCommandResultCode.Ok, even
				// though both have the same name.
				get {
					const string __id = "Ok.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='ServerCommunicationError']"
			[Register ("ServerCommunicationError")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode ServerCommunicationError {
				// Reads ServerCommunicationError. UserCommandResultCode has a constant of the same
				// name, but it belongs to another class.
				get {
					const string __id = "ServerCommunicationError.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='TechnicalError']"
			[Register ("TechnicalError")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode TechnicalError {
				// Reads the TechnicalError constant of CommandResultCode.
				get {
					const string __id = "TechnicalError.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='TemporarilyUnauthorized']"
			[Register ("TemporarilyUnauthorized")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode TemporarilyUnauthorized {
				// Reads TemporarilyUnauthorized from this enum's Java class.
				get {
					const string __id = "TemporarilyUnauthorized.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='Unauthorized']"
			[Register ("Unauthorized")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode Unauthorized {
				// Reads the Unauthorized constant.
				get {
					const string __id = "Unauthorized.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='Unauthorized_NotYetValid']"
			[Register ("Unauthorized_NotYetValid")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode UnauthorizedNotYetValid {
				// The managed name drops the underscore, but the key keeps the Java spelling
				// Unauthorized_NotYetValid. The string must follow the Java field name and not the
				// property name.
				get {
					// The underscore is part of the Java field name and must stay.
					const string __id = "Unauthorized_NotYetValid.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='UnknownTagType']"
			[Register ("UnknownTagType")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode UnknownTagType {
				// Reads the UnknownTagType constant.
				get {
					const string __id = "UnknownTagType.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='UserSpecificError']"
			[Register ("UserSpecificError")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode UserSpecificError {
				// Reads UserSpecificError. The per-user detail for such results lives in the
				// UserCommandResult entries, which carry their own codes.
				get {
					const string __id = "UserSpecificError.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/field[@name='WrongLockMode']"
			[Register ("WrongLockMode")]
			public static global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode WrongLockMode {
				// Reads WrongLockMode, the last constant exposed here.
				get {
					const string __id = "WrongLockMode.Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Declared after the constant properties, but as a static field initializer it is set
			/// before any of them runs. It names the nested Java class
			/// CommandResult$CommandResultCode, so field lookups never fall through to the outer
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/model/CommandResult$CommandResultCode", typeof (CommandResultCode));

			/// <summary>
			/// Class handle of the Java enum. The new modifier hides the outer class's member of
			/// the same name inside this nested type.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the enum's own table so that base Enum code works against
			/// CommandResult$CommandResultCode.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Gives the base code the enum's Java class handle, the same one class_ref returns.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Managed type paired with ThresholdClass from the same table.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The only constructor wraps an existing Java constant. There is no public
			/// constructor, so callers get instances through the static properties, ValueOf or
			/// Values.
			/// </summary>
			internal CommandResultCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;", "")]
			public static unsafe global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode ValueOf (string name)
			{
				// Creates a Java string for the name. The reference is deleted in the finally
				// block, even if valueOf throws.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					// One argument slot for the single String parameter of valueOf.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the static Java valueOf. It matches names exactly as declared in Java,
					// so ValueOf("Unauthorized_NotYetValid") finds the constant that the managed
					// property exposes as UnauthorizedNotYetValid.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;", __args);
					// The wrapper takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
					// Frees only the string built here. The result reference now belongs to the
					// returned wrapper.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.CommandResultCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;", "")]
			public static unsafe global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode[] Values ()
			{
				// Calls the static Java values() method, which returns the constants in their Java
				// declaration order.
				const string __id = "values.()[Lcom/obrevan/mobile/model/CommandResult$CommandResultCode;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed array of CommandResultCode wrappers. The
				// cast is needed because GetArray returns a general Array.
				return (global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obrevan.Mobile.Model.CommandResult.CommandResultCode));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult']"
		[global::Android.Runtime.Register ("com/obrevan/mobile/model/CommandResult$UserCommandResult", DoNotGenerateAcw=true)]
		public class UserCommandResult : global::Java.Lang.Object, global::Java.IO.ISerializable {

			/// <summary>
			/// Table for the nested Java class CommandResult$UserCommandResult. Its getters and
			/// constructor look up methods through this table and not through the outer class's
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/model/CommandResult$UserCommandResult", typeof (UserCommandResult));

			/// <summary>
			/// Class handle of the per-user result class. It hides the outer class's class_ref
			/// inside this type.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies this class's own table to the base peer code.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Reports the same Java class handle as class_ref to the base code.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Managed type that matches ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java UserCommandResult, such as an element read from
			/// CommandResult.UserCommandResults.
			/// </summary>
			protected UserCommandResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult']/constructor[@name='CommandResult.UserCommandResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.model.CommandResult.UserCommandResult.UserCommandResultCode'] and parameter[3][@type='java.lang.Object']]"
			[Register (".ctor", "(Ljava/lang/String;Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;Ljava/lang/Object;)V", "")]
			public unsafe UserCommandResult (string userId, global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode userCommandResultCode, global::Java.Lang.Object responseData)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if the base constructor already bound a Java object, so the wrapper never
				// ends up with two Java objects.
				if (Handle != IntPtr.Zero)
					return;

				// The user id is the only argument that needs a new Java object. It becomes a Java
				// string local reference, deleted in the finally block.
				IntPtr native_userId = global::Android.Runtime.JNIEnv.NewString (userId);
				try {
					// Three slots, in the order String, UserCommandResultCode, Object, as in the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_userId);
					// A null code is passed as a Java null. The same holds for responseData in the
					// next slot.
					__args [1] = new JniArgumentValue ((userCommandResultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userCommandResultCode).Handle);
					__args [2] = new JniArgumentValue ((responseData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseData).Handle);
					// Passes GetType() so that a managed subclass is seen with its own runtime
					// type during creation.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;Ljava/lang/Object;)V", GetType (), __args);
					// Binds the handle before finishing construction, as in the outer constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;Ljava/lang/Object;)V", this, __args);
				} finally {
					// Only the temporary string is deleted. The code and responseData wrappers are
					// only kept alive, because their handles were borrowed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
					System.GC.KeepAlive (userCommandResultCode);
					System.GC.KeepAlive (responseData);
				}
			}

			/// <summary>
			/// Delegate cache for this class's getResponseData. It is separate from the outer
			/// class's field of the same name.
			/// </summary>
			static Delegate cb_getResponseData;
#pragma warning disable 0169
			/// <summary>
			/// Reached through the handler name in the Register attribute on ResponseData.
			/// </summary>
			static Delegate GetGetResponseDataHandler ()
			{
				if (cb_getResponseData == null)
					cb_getResponseData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponseData);
				return cb_getResponseData;
			}

			/// <summary>
			/// Callback for getResponseData on a managed UserCommandResult peer.
			/// </summary>
			static IntPtr n_GetResponseData (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the untyped response value as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.ResponseData);
			}
#pragma warning restore 0169

			/// <summary>
			/// Untyped per-user response payload, set by the constructor's responseData argument.
			/// </summary>
			public virtual unsafe global::Java.Lang.Object ResponseData {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult']/method[@name='getResponseData' and count(parameter)=0]"
				[Register ("getResponseData", "()Ljava/lang/Object;", "GetGetResponseDataHandler")]
				get {
					const string __id = "getResponseData.()Ljava/lang/Object;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wrapped as a plain Java.Lang.Object. Callers convert it to the concrete type
					// themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for getUserId.
			/// </summary>
			static Delegate cb_getUserId;
#pragma warning disable 0169
			static Delegate GetGetUserIdHandler ()
			{
				if (cb_getUserId == null)
					cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
				return cb_getUserId;
			}

			/// <summary>
			/// Callback for getUserId. Strings are handled apart from wrapped objects.
			/// </summary>
			static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A managed string is not a Java object, so NewString creates a new Java string,
				// and Java takes ownership of it.
				return JNIEnv.NewString (__this.UserId);
			}
#pragma warning restore 0169

			/// <summary>
			/// The user this result belongs to, read back from Java as a managed string.
			/// </summary>
			public virtual unsafe string UserId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult']/method[@name='getUserId' and count(parameter)=0]"
				[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
				get {
					// The key follows the Java getter getUserId with the ()Ljava/lang/String;
					// signature.
					const string __id = "getUserId.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString turns the Java string into a managed string. TransferLocalRef lets
					// it release the local reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for getUserCommandResultCode.
			/// </summary>
			static Delegate cb_getUserCommandResultCode;
#pragma warning disable 0169
			static Delegate GetGetUserCommandResultCodeHandler ()
			{
				if (cb_getUserCommandResultCode == null)
					cb_getUserCommandResultCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserCommandResultCode);
				return cb_getUserCommandResultCode;
			}

			/// <summary>
			/// Callback for getUserCommandResultCode. It returns the code wrapper's handle as a new
			/// local reference.
			/// </summary>
			static IntPtr n_GetUserCommandResultCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the managed method form, GetUserCommandResultCode, to match the
				// declaration below.
				return JNIEnv.ToLocalJniHandle (__this.GetUserCommandResultCode ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult']/method[@name='getUserCommandResultCode' and count(parameter)=0]"
			[Register ("getUserCommandResultCode", "()Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;", "GetGetUserCommandResultCodeHandler")]
			public virtual unsafe global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode GetUserCommandResultCode ()
			{
				// The signature nests two levels:
				// CommandResult$UserCommandResult$UserCommandResultCode.
				const string __id = "getUserCommandResultCode.()Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned constant as a UserCommandResultCode.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']"
			[global::Android.Runtime.Register ("com/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode", DoNotGenerateAcw=true)]
			public sealed class UserCommandResultCode : global::Java.Lang.Enum {


				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='BindingError']"
				[Register ("BindingError")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode BindingError {
					// Per-user codes form their own Java enum, apart from CommandResultCode.
					// BindingError, ReauthenticationRequired and UnauthorizedAtThisTime appear
					// only here.
					get {
						const string __id = "BindingError.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='LockCommunicationError']"
				[Register ("LockCommunicationError")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode LockCommunicationError {
					// Reads LockCommunicationError of the per-user enum. It is not the same object
					// as the one in CommandResultCode.
					get {
						const string __id = "LockCommunicationError.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='LockDateTimeInvalid']"
				[Register ("LockDateTimeInvalid")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode LockDateTimeInvalid {
					get {
						const string __id = "LockDateTimeInvalid.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='LockNotFullyAssembled']"
				[Register ("LockNotFullyAssembled")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode LockNotFullyAssembled {
					get {
						const string __id = "LockNotFullyAssembled.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='Ok']"
				[Register ("Ok")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode Ok {
					// Reads Ok from the per-user enum. Comparing it with CommandResultCode.Ok
					// compares two different Java classes.
					get {
						const string __id = "Ok.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='ReauthenticationRequired']"
				[Register ("ReauthenticationRequired")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode ReauthenticationRequired {
					// Reads ReauthenticationRequired, one of the constants only the per-user enum
					// has.
					get {
						const string __id = "ReauthenticationRequired.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='ServerCommunicationError']"
				[Register ("ServerCommunicationError")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode ServerCommunicationError {
					get {
						const string __id = "ServerCommunicationError.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='TechnicalError']"
				[Register ("TechnicalError")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode TechnicalError {
					get {
						const string __id = "TechnicalError.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='TemporarilyUnauthorized']"
				[Register ("TemporarilyUnauthorized")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode TemporarilyUnauthorized {
					get {
						const string __id = "TemporarilyUnauthorized.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='Unauthorized']"
				[Register ("Unauthorized")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode Unauthorized {
					// Reads Unauthorized from the per-user enum.
					get {
						const string __id = "Unauthorized.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/field[@name='UnauthorizedAtThisTime']"
				[Register ("UnauthorizedAtThisTime")]
				public static global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode UnauthorizedAtThisTime {
					// Reads UnauthorizedAtThisTime. Its Java name has no underscore, unlike
					// Unauthorized_NotYetValid in CommandResultCode.
					get {
						const string __id = "UnauthorizedAtThisTime.Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
						var __ret = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}
				
				/// <summary>
				/// Set before any constant property runs, even though it is declared after them. It
				/// names the doubly nested Java enum class.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode", typeof (UserCommandResultCode));

				/// <summary>
				/// Class handle of the per-user enum. It hides the member of the same name
				/// inherited from the enclosing scopes.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Returns the per-user enum's table to the base Enum code.
				/// </summary>
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get {
						return _members;
					}
				}

				/// <summary>
				/// The same Java class handle as class_ref, given to the base code.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Managed type paired with ThresholdClass.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get {
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// Wraps an existing constant. Instances come only from the static properties,
				/// ValueOf or Values.
				/// </summary>
				internal UserCommandResultCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;", "")]
				public static unsafe global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode ValueOf (string name)
				{
					// The name must match a Java constant exactly. The string's local reference is
					// freed in the finally block.
					IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_name);
						var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;", __args);
						return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
						// Runs even when valueOf throws for an unknown name, so the temporary
						// string is always freed.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='CommandResult.UserCommandResult.UserCommandResultCode']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;", "")]
				public static unsafe global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode[] Values ()
				{
					// values() of the per-user enum returns its constants in Java declaration
					// order.
					const string __id = "values.()[Lcom/obrevan/mobile/model/CommandResult$UserCommandResult$UserCommandResultCode;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The returned array is typed to UserCommandResultCode. The cast turns
					// GetArray's general Array result into it.
					return (global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult.UserCommandResultCode));
				}

			}

		}

	}
}
