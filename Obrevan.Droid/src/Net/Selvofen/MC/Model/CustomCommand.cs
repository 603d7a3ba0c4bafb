/*
 * Wraps the Java CustomCommand class and its nested CustomCommandType enum so managed code can
 * read a lock command's symbol, id, title, trigger permission and extra-data flag. Each getter
 * looks up the Java method by its JNI signature in the shared static _members table, calls it on
 * the wrapped handle, and turns the returned value into a .NET string, int, bool or enum wrapper.
 * The cb_ fields and n_ methods form the reverse path: when Java calls a getter on a managed
 * subclass, the runtime asks the named handler for a delegate that finds the managed peer and
 * returns its property value.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Model
{
	/// <summary>
	/// Represents a custom command attached to a lock.
	/// The CommandSymbol identifies the command on a given lock.
	/// The CustomCommandId is an additional lock internal identification.
	/// The DefaultCommandTitle is a developer's title for the command.
	/// CustomCommandType tells the app, who is allowed to trigger this command.
	/// Unauthenticated - command can be triggered without any authentication
	/// OwnerMode - command can only be triggered, when in owner mode.
	/// IsRequiresExtraData - tells if the app should ask for additional data to send with the command.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/model/CustomCommand", DoNotGenerateAcw=true)]
	public class CustomCommand : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup cache keyed by the __id strings; every constructor, getter and
		/// handler here resolves Java members through it, so each signature string must match the
		/// Java class exactly or the lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/CustomCommand", typeof (CustomCommand));

		/// <summary>
		/// Java class handle for code that needs this type's jclass; new hides the base member of
		/// the same name.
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
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
		/// these members belong to, so it can tell a direct instance apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected CustomCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor;)V", "")]
		public unsafe CustomCommand (global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor customCommandDescriptor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor;)V";

			// A non-zero handle here means the Java object already exists and this managed peer is
			// being attached to it, so a second Java object must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null descriptor reaches Java as a null reference rather than failing here.
			__args [0] = new global::Java.Interop.JniArgumentValue (customCommandDescriptor == null ? IntPtr.Zero : customCommandDescriptor.Handle);
			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor on this wrapper's handle, so SetHandle must come between them.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the descriptor wrapper, and with it its Java reference, alive until the
			// constructor call has used its raw handle.
			GC.KeepAlive (customCommandDescriptor);
		}

		/// <summary>
		/// Delegate created on first request and then shared by every instance.
		/// </summary>
		static Delegate cb_getCommandSymbol;
#pragma warning disable 0169
		static Delegate GetGetCommandSymbolHandler ()
		{
			if (cb_getCommandSymbol == null)
				cb_getCommandSymbol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommandSymbol);
			return cb_getCommandSymbol;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper for the Java object without taking over its
		/// reference, reads the possibly overridden property and returns it to Java as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetCommandSymbol (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.CustomCommand __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CommandSymbol);
		}
#pragma warning restore 0169

		public virtual unsafe string CommandSymbol {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CustomCommand']/method[@name='getCommandSymbol' and count(parameter)=0]"
			[Register ("getCommandSymbol", "()Ljava/lang/String;", "GetGetCommandSymbolHandler")]
			get {
				const string __id = "getCommandSymbol.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and releases the local
					// reference; a null Java result becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getCustomCommandId;
#pragma warning disable 0169
		static Delegate GetGetCustomCommandIdHandler ()
		{
			if (cb_getCustomCommandId == null)
				cb_getCustomCommandId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetCustomCommandId);
			return cb_getCustomCommandId;
		}

		static Int32 n_GetCustomCommandId (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.CustomCommand __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same reverse path as n_GetCommandSymbol, but an int needs no conversion or reference
			// handling.
			return __this.CustomCommandId;
		}
#pragma warning restore 0169

		public virtual unsafe int CustomCommandId {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CustomCommand']/method[@name='getCustomCommandId' and count(parameter)=0]"
			[Register ("getCustomCommandId", "()I", "GetGetCustomCommandIdHandler")]
			get {
				const string __id = "getCustomCommandId.()I";
				try {
					// The Java int maps straight to a .NET int, so there is no reference to
					// release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getDefaultCommandTitle;
#pragma warning disable 0169
		static Delegate GetGetDefaultCommandTitleHandler ()
		{
			if (cb_getDefaultCommandTitle == null)
				cb_getDefaultCommandTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultCommandTitle);
			return cb_getDefaultCommandTitle;
		}

		static IntPtr n_GetDefaultCommandTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.CustomCommand __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DefaultCommandTitle);
		}
#pragma warning restore 0169

		public virtual unsafe string DefaultCommandTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CustomCommand']/method[@name='getDefaultCommandTitle' and count(parameter)=0]"
			[Register ("getDefaultCommandTitle", "()Ljava/lang/String;", "GetGetDefaultCommandTitleHandler")]
			get {
				const string __id = "getDefaultCommandTitle.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isRequiresExtraData;
#pragma warning disable 0169
		static Delegate GetIsRequiresExtraDataHandler ()
		{
			if (cb_isRequiresExtraData == null)
				cb_isRequiresExtraData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequiresExtraData);
			return cb_isRequiresExtraData;
		}

		static bool n_IsRequiresExtraData (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.CustomCommand __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool is passed back to Java as a jboolean with no extra conversion.
			return __this.IsRequiresExtraData;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsRequiresExtraData {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CustomCommand']/method[@name='isRequiresExtraData' and count(parameter)=0]"
			[Register ("isRequiresExtraData", "()Z", "GetIsRequiresExtraDataHandler")]
			get {
				const string __id = "isRequiresExtraData.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getCustomCommandType;
#pragma warning disable 0169
		static Delegate GetGetCustomCommandTypeHandler ()
		{
			if (cb_getCustomCommandType == null)
				cb_getCustomCommandType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomCommandType);
			return cb_getCustomCommandType;
		}

		static IntPtr n_GetCustomCommandType (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.CustomCommand __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CustomCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the enum constant, or a null
			// reference when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.GetCustomCommandType ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getCustomCommandType", "()Lnet/selvofen/mc/model/CustomCommand$CustomCommandType;", "GetGetCustomCommandTypeHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType GetCustomCommandType ()
		{
			const string __id = "getCustomCommandType.()Lnet/selvofen/mc/model/CustomCommand$CustomCommandType;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Looks up or creates the managed wrapper for the returned constant and releases
				// the local reference; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Managed view of the Java enum that says who may trigger a command; its constants are
		/// Java objects, and Equals compares those Java objects.
		/// </summary>
		[global::Android.Runtime.Register ("net/selvofen/mc/model/CustomCommand$CustomCommandType", DoNotGenerateAcw=true)]
		public sealed class CustomCommandType : global::Java.Lang.Enum {
			[Register ("OwnerMode")]
			public static global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType OwnerMode {
				get {
					const string __id = "OwnerMode.Lnet/selvofen/mc/model/CustomCommand$CustomCommandType;";
					// The static field is read from Java on every access and is not cached on the
					// managed side.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Unauthenticated")]
			public static global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType Unauthenticated {
				get {
					const string __id = "Unauthenticated.Lnet/selvofen/mc/model/CustomCommand$CustomCommandType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Separate lookup table for the enum class; inside this nested class it hides the
			/// outer _members, so these members resolve against CustomCommand$CustomCommandType.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/CustomCommand$CustomCommandType", typeof (CustomCommandType));

			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Internal, so only the runtime wraps existing constants and callers cannot create new
			/// enum values.
			/// </summary>
			internal CustomCommandType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CustomCommand.CustomCommandType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/model/CustomCommand$CustomCommandType;", "")]
			public static unsafe global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/model/CustomCommand$CustomCommandType;";
				// NewString creates a local reference that the finally block deletes even when the
				// call throws; a name that matches no constant makes Java's valueOf throw, and the
				// caller sees that as an exception.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CustomCommand.CustomCommandType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lnet/selvofen/mc/model/CustomCommand$CustomCommandType;", "")]
			public static unsafe global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType[] Values ()
			{
				const string __id = "values.()[Lnet/selvofen/mc/model/CustomCommand$CustomCommandType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the returned Java array into a new managed array of wrappers, one per
				// constant in declaration order, and releases the array's local reference.
				return (global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Selvofen.MC.Model.CustomCommand.CustomCommandType));
			}

		}

	}
}
