/*
 * Wraps the Java class net.selvofen.mc.tlcp.model.CustomCommandDescriptor and its nested enum, so
 * managed code can create a descriptor and read back its command type, numeric id, extra-data
 * flag, symbol and default title. Each managed call goes to Java through the shared _members
 * table, using an id made of the method name and its JNI signature. Each returned Java reference
 * is converted into a managed string, int, bool or enum wrapper. In the other direction, each
 * getter has a lazily built delegate and an n_ callback, so Java calls on a managed subclass reach
 * the managed override. The constructor passes all five values in one Java call, and no setters
 * are bound.
 */
using System;
using Android.Runtime;
using Java.Interop;



namespace Net.Selvofen.MC.Tlcp.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/CustomCommandDescriptor", DoNotGenerateAcw=true)]
	public class CustomCommandDescriptor : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class and method lookups for this Java class. Every instance member below
		/// resolves its Java method through this one table, which is keyed by the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/CustomCommandDescriptor", typeof (global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members, for code that needs the class
		/// reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes the base class resolve calls against
		/// CustomCommandDescriptor instead of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this binding stands for. Both values come from the same _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected CustomCommandDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getCommandSymbol. It stays null until
		/// the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getCommandSymbol;
		/// <summary>
		/// This is the handler named in the Register attribute on CommandSymbol. The runtime asks
		/// for it when it registers a managed subclass that overrides the property. The null check
		/// means one delegate is built and then reused.
		/// </summary>
		static Delegate GetGetCommandSymbolHandler ()
		{
			if (cb_getCommandSymbol == null)
				cb_getCommandSymbol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommandSymbol);
			return cb_getCommandSymbol;
		}

		/// <summary>
		/// Runs when Java calls getCommandSymbol on a managed subclass. DoNotTransfer looks up the
		/// managed peer without taking the caller's reference. The possibly overridden property is
		/// then read and returned to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetCommandSymbol (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CommandSymbol);
		}
		public virtual unsafe string? CommandSymbol {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor']/method[@name='getCommandSymbol' and count(parameter)=0]"
			[Register ("getCommandSymbol", "()Ljava/lang/String;", "GetGetCommandSymbolHandler")]
			get {
				// The id reads as the method name plus its JNI signature: ()Ljava/lang/String;
				// means no parameters and a java.lang.String result.
				const string __id = "getCommandSymbol.()Ljava/lang/String;";
				// The call is virtual, so a Java subclass's override of getCommandSymbol runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the conversion release the returned local reference once
				// the managed string is built.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCustomCommandId;
		static Delegate GetGetCustomCommandIdHandler ()
		{
			if (cb_getCustomCommandId == null)
				cb_getCustomCommandId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCustomCommandId);
			return cb_getCustomCommandId;
		}

		/// <summary>
		/// Uses the same routing as n_GetCommandSymbol, but the int goes back directly, so no Java
		/// reference is created.
		/// </summary>
		static int n_GetCustomCommandId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CustomCommandId;
		}
		public virtual unsafe int CustomCommandId {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor']/method[@name='getCustomCommandId' and count(parameter)=0]"
			[Register ("getCustomCommandId", "()I", "GetGetCustomCommandIdHandler")]
			get {
				// For example, "getCustomCommandId.()I" names getCustomCommandId with no arguments
				// and a Java int result. InvokeVirtualInt32Method hands that back as a C# int with
				// no conversion.
				const string __id = "getCustomCommandId.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getDefaultCommandTitle;
		static Delegate GetGetDefaultCommandTitleHandler ()
		{
			if (cb_getDefaultCommandTitle == null)
				cb_getDefaultCommandTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultCommandTitle);
			return cb_getDefaultCommandTitle;
		}

		/// <summary>
		/// Java-to-managed path for getDefaultCommandTitle. It returns the managed value as a new
		/// Java string reference.
		/// </summary>
		static IntPtr n_GetDefaultCommandTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DefaultCommandTitle);
		}
		public virtual unsafe string? DefaultCommandTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor']/method[@name='getDefaultCommandTitle' and count(parameter)=0]"
			[Register ("getDefaultCommandTitle", "()Ljava/lang/String;", "GetGetDefaultCommandTitleHandler")]
			get {
				// The signature matches CommandSymbol's: no parameters and a string result, which
				// is released after conversion just as there.
				const string __id = "getDefaultCommandTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isRequiresExtraData;
		static Delegate GetIsRequiresExtraDataHandler ()
		{
			if (cb_isRequiresExtraData == null)
				cb_isRequiresExtraData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequiresExtraData);
			return cb_isRequiresExtraData;
		}

		/// <summary>
		/// Java-to-managed path for isRequiresExtraData. A C# bool maps directly to the JNI
		/// boolean, so no conversion step is needed.
		/// </summary>
		static bool n_IsRequiresExtraData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRequiresExtraData;
		}
		public virtual unsafe bool IsRequiresExtraData {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor']/method[@name='isRequiresExtraData' and count(parameter)=0]"
			[Register ("isRequiresExtraData", "()Z", "GetIsRequiresExtraDataHandler")]
			get {
				// In the id, "()Z" means no parameters and a Java boolean result, which is read
				// with InvokeVirtualBooleanMethod.
				const string __id = "isRequiresExtraData.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor']/constructor[@name='CustomCommandDescriptor' and count(parameter)=5 and parameter[1][@type='net.selvofen.mc.tlcp.model.CustomCommandDescriptor.CustomCommandType'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType;IZLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CustomCommandDescriptor (global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType? customCommandType, int customCommandId, bool requiresExtraData, string? commandSymbol, string? defaultCommandTitle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it and this managed peer is being attached. Returning here stops a second
			// Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references before the try, so the finally can release
			// them whatever happens during construction.
			IntPtr native_commandSymbol = JNIEnv.NewString (commandSymbol);
			IntPtr native_defaultCommandTitle = JNIEnv.NewString (defaultCommandTitle);
			try {
				const string __id = "(Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType;IZLjava/lang/String;Ljava/lang/String;)V";
				// The five slots follow the JNI signature in order: enum type, int id, boolean
				// flag, symbol, then title. The stack buffer lasts only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null type is sent as a null Java reference. Otherwise the enum wrapper's
				// existing handle is passed, and no new reference is created.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) customCommandType) == null ? IntPtr.Zero : ((global::Java.Lang.Object) customCommandType).Handle);
				__args [1] = new JniArgumentValue (customCommandId);
				__args [2] = new JniArgumentValue (requiresExtraData);
				__args [3] = new JniArgumentValue (native_commandSymbol);
				__args [4] = new JniArgumentValue (native_defaultCommandTitle);
				// StartCreateInstance gets the Java instance for this object's runtime type, which
				// may be a managed subclass. SetHandle then binds that instance to this wrapper
				// and takes over the local reference. FinishCreateInstance completes construction
				// with the same arguments, and the handle has to be bound before that finish step.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// These local references belong to this method, so they are released even when
				// construction throws.
				JNIEnv.DeleteLocalRef (native_commandSymbol);
				JNIEnv.DeleteLocalRef (native_defaultCommandTitle);
				// Only the raw handle of customCommandType went to Java, so the wrapper is kept
				// reachable until the call has returned.
				GC.KeepAlive (customCommandType);
			}
		}

		static Delegate? cb_getCustomCommandType;
		static Delegate GetGetCustomCommandTypeHandler ()
		{
			if (cb_getCustomCommandType == null)
				cb_getCustomCommandType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomCommandType);
			return cb_getCustomCommandType;
		}

		/// <summary>
		/// Java-to-managed path for getCustomCommandType. ToLocalJniHandle turns the override's
		/// enum value into a new local reference for Java.
		/// </summary>
		static IntPtr n_GetCustomCommandType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetCustomCommandType ());
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor']/method[@name='getCustomCommandType' and count(parameter)=0]"
		[Register ("getCustomCommandType", "()Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType;", "GetGetCustomCommandTypeHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType GetCustomCommandType ()
		{
			const string __id = "getCustomCommandType.()Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned enum reference in a CustomCommandType and takes ownership of that
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor.CustomCommandType']"
		[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType", DoNotGenerateAcw=true)]
		public sealed class CustomCommandType : global::Java.Lang.Enum {
			/// <summary>
			/// The nested enum has its own lookup table, so its static fields and methods resolve
			/// against CustomCommandDescriptor$CustomCommandType and not the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType", typeof (global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType));

			// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor.CustomCommandType']/field[@name='Unauthenticated']"
			[Register ("Unauthenticated")]
			public static global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType? Unauthenticated {
				// Each read fetches the Java static field again and wraps the reference it
				// returns.
				get {
					const string __id = "Unauthenticated.Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor.CustomCommandType']/field[@name='OwnerMode']"
			[Register ("OwnerMode")]
			public static global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType? OwnerMode {
				get {
					// The id is the field name followed by its JNI type, which here is the enum
					// class itself.
					const string __id = "OwnerMode.Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}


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

			/// <summary>
			/// This constructor is internal, so code outside this assembly gets values only through
			/// the static properties, ValueOf or Values.
			/// </summary>
			internal CustomCommandType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor.CustomCommandType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType;", "")]
			public static unsafe global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType? ValueOf (string? name)
			{
				// The name is passed to Java as a string, and that string is released in the
				// finally. Java's enum valueOf needs an exact constant name such as "OwnerMode". A
				// name that matches no constant makes the Java method throw, and the caller sees
				// that as an exception.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType;", __args);
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='CustomCommandDescriptor.CustomCommandType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType;", "")]
			public static unsafe global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType?[]? Values ()
			{
				// Java's values() returns every constant in declaration order. GetArray converts
				// that Java array into a managed array of wrappers and releases the Java
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lnet/selvofen/mc/tlcp/model/CustomCommandDescriptor$CustomCommandType;", null);
				return (global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor.CustomCommandType));
			}
		}
	}
}
