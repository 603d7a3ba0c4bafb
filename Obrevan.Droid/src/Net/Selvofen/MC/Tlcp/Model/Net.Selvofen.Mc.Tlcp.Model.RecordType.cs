/*
 * Exposes the Java enum RecordType to managed code. Each constant is a static property that reads
 * the Java static field of that name on every access and wraps it as a peer. ValueOf and Values
 * call the enum's static lookup methods through the same static _members table. The class is
 * sealed and its constructor is internal, so managed code cannot create values; every instance
 * wraps a Java constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

// This file was automatically generated and will be overwritten each time you rebuild your project.
// Please do not change this file!
//
namespace Net.Selvofen.MC.Tlcp.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/RecordType", DoNotGenerateAcw=true)]
	public sealed class RecordType : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookups use RecordType's own table rather than the one of the Java.Lang.Enum base
		/// class.
		/// </summary>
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
		/// Only the runtime wraps existing Java constants through this constructor; it never
		/// creates a Java object.
		/// </summary>
		internal RecordType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='AuthRef']"
		[Register ("AuthRef")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType AuthRef {
			get {
				// Reads the static field on every access and gives ownership of the local
				// reference to the returned peer; nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("AuthRef.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='Certificate']"
		[Register ("Certificate")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType Certificate {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("Certificate.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='Command']"
		[Register ("Command")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType Command {
			// Inside this class the simple name Command now means this property and no longer the
			// Command class, which is why types here are written with global:: qualified names.
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("Command.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='ControlEvent']"
		[Register ("ControlEvent")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType ControlEvent {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("ControlEvent.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='CryptContainer']"
		[Register ("CryptContainer")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType CryptContainer {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("CryptContainer.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='Message']"
		[Register ("Message")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType Message {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("Message.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='ProvisioningBaseData']"
		[Register ("ProvisioningBaseData")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType ProvisioningBaseData {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("ProvisioningBaseData.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='PublicState']"
		[Register ("PublicState")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType PublicState {
			// Shares its name with the PublicState class, so within RecordType the simple name
			// PublicState refers to this property; the qualified names in this class avoid that
			// clash.
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("PublicState.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='Response']"
		[Register ("Response")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType Response {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("Response.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='RevocationList']"
		[Register ("RevocationList")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType RevocationList {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("RevocationList.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='SessionNonce']"
		[Register ("SessionNonce")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType SessionNonce {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("SessionNonce.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='SymmetricKey']"
		[Register ("SymmetricKey")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType SymmetricKey {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("SymmetricKey.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/field[@name='Unknown']"
		[Register ("Unknown")]
		public static global::Net.Selvofen.MC.Tlcp.Model.RecordType Unknown {
			get {
				// Read in the same way as the other constants; its meaning is set on the Java
				// side.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticFields.GetObjectValue ("Unknown.Lnet/selvofen/mc/tlcp/model/RecordType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/tlcp/model/RecordType;", "")]
		public static unsafe global::Net.Selvofen.MC.Tlcp.Model.RecordType ValueOf (string name)
		{
			// Creates a Java string for the name; the finally block frees it whether or not
			// valueOf succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The name must match a constant exactly: "AuthRef" returns the AuthRef value,
				// while "authref" makes Java's valueOf throw, and that error reaches the caller as
				// an exception.
				global::Net.Selvofen.MC.Tlcp.Model.RecordType __ret = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RecordType> (_members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/tlcp/model/RecordType;", __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RecordType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lnet/selvofen/mc/tlcp/model/RecordType;", "")]
		public static unsafe global::Net.Selvofen.MC.Tlcp.Model.RecordType[] Values ()
		{
			try {
				// Java's values() returns a new array in the enum's declaration order; GetArray
				// turns it into a managed RecordType array, so each call allocates.
				return (global::Net.Selvofen.MC.Tlcp.Model.RecordType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lnet/selvofen/mc/tlcp/model/RecordType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Selvofen.MC.Tlcp.Model.RecordType));
			} finally {
			}
		}

		/// <summary>
		/// Static table that every constant and lookup above uses; its class name must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/RecordType", typeof (RecordType));
	}
}
