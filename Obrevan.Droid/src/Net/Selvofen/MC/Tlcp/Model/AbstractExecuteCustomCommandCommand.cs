/*
 * Gives the managed side of the SDK's abstract base for vendor-defined custom commands. A subclass
 * passes an admin-mode flag, caller data, a manufacturer ID, a command ID and a payload to the
 * Java constructor, and the getters call the matching Java getters. Each byte array crosses JNI by
 * copy in both directions, so a managed array and its Java counterpart never share storage. The
 * invoker class below is a concrete wrapper for Java objects of this abstract class whose own
 * managed type is unknown.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='AbstractExecuteCustomCommandCommand']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/AbstractExecuteCustomCommandCommand", DoNotGenerateAcw=true)]
	public abstract class AbstractExecuteCustomCommandCommand : global::Net.Selvofen.MC.Tlcp.Model.Command {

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
		/// Wraps an existing Java command. Because the class is abstract, this runs only through a
		/// subclass or the invoker.
		/// </summary>
		protected AbstractExecuteCustomCommandCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/AbstractExecuteCustomCommandCommand", typeof (AbstractExecuteCustomCommandCommand));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='AbstractExecuteCustomCommandCommand']/constructor[@name='AbstractExecuteCustomCommandCommand' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
		[Register (".ctor", "(Z[BII[B)V", "")]
		public unsafe AbstractExecuteCustomCommandCommand (bool requiresAdminMode, byte[] callerData, int manufacturerId, int customCommandId, byte[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both arrays are copied into new Java arrays before the call, and the Java
			// constructor receives those copies.
			IntPtr native_callerData = JNIEnv.NewArray (callerData);
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The JNI argument order must match the (Z[BII[B)V signature exactly: flag, caller
				// data, manufacturer ID, command ID, payload.
				__args [0] = new JniArgumentValue (requiresAdminMode);
				__args [1] = new JniArgumentValue (native_callerData);
				__args [2] = new JniArgumentValue (manufacturerId);
				__args [3] = new JniArgumentValue (customCommandId);
				__args [4] = new JniArgumentValue (native_data);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Z[BII[B)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z[BII[B)V", this, __args);
			} finally {
				// Each Java array is copied back into its managed source and its local reference
				// is deleted, even when creation throws, so any change the Java constructor makes
				// reaches callerData and data. A null array is skipped.
				if (callerData != null) {
					JNIEnv.CopyArray (native_callerData, callerData);
					JNIEnv.DeleteLocalRef (native_callerData);
				}
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		static Delegate cb_getCustomCommandId;
#pragma warning disable 0169
		static Delegate GetGetCustomCommandIdHandler ()
		{
			if (cb_getCustomCommandId == null)
				cb_getCustomCommandId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCustomCommandId);
			return cb_getCustomCommandId;
		}

		static int n_GetCustomCommandId (IntPtr jnienv, IntPtr native__this)
		{
			// Java reaches this entry when a managed subclass overrides CustomCommandId; the peer
			// is looked up without taking ownership of the reference.
			global::Net.Selvofen.MC.Tlcp.Model.AbstractExecuteCustomCommandCommand __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.AbstractExecuteCustomCommandCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CustomCommandId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='AbstractExecuteCustomCommandCommand']/method[@name='getCustomCommandId' and count(parameter)=0]"
		public virtual unsafe int CustomCommandId {
			[Register ("getCustomCommandId", "()I", "GetGetCustomCommandIdHandler")]
			get {
				// The call is virtual, so a Java override is used, and every read goes through JNI
				// with nothing cached on the managed side.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCustomCommandId.()I", this, null);
			}
		}

		static Delegate cb_getManufacturerId;
#pragma warning disable 0169
		static Delegate GetGetManufacturerIdHandler ()
		{
			if (cb_getManufacturerId == null)
				cb_getManufacturerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetManufacturerId);
			return cb_getManufacturerId;
		}

		static int n_GetManufacturerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.AbstractExecuteCustomCommandCommand __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.AbstractExecuteCustomCommandCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ManufacturerId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='AbstractExecuteCustomCommandCommand']/method[@name='getManufacturerId' and count(parameter)=0]"
		public virtual unsafe int ManufacturerId {
			[Register ("getManufacturerId", "()I", "GetGetManufacturerIdHandler")]
			get {
				// Works like CustomCommandId: a virtual JNI call on every read.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getManufacturerId.()I", this, null);
			}
		}

		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.AbstractExecuteCustomCommandCommand __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.AbstractExecuteCustomCommandCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray gives the Java caller a fresh Java copy of the managed result.
			return JNIEnv.NewArray (__this.GetData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='AbstractExecuteCustomCommandCommand']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[] GetData ()
		{
			// The returned local reference goes to GetArray, which copies the contents into a new
			// managed array. Each call therefore yields a new copy, and changing it leaves the
			// command's data untouched.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}

	/// <summary>
	/// Concrete wrapper used when a Java object of the abstract class reaches managed code. It adds
	/// no behaviour, only its own _members.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/AbstractExecuteCustomCommandCommand", DoNotGenerateAcw=true)]
	internal class AbstractExecuteCustomCommandCommandInvoker : global::Net.Selvofen.MC.Tlcp.Model.AbstractExecuteCustomCommandCommand {

		public AbstractExecuteCustomCommandCommandInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdType names the invoker, while ThresholdClass is inherited and still names the
		/// abstract Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses the same JNI class name as the base class but is keyed to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/AbstractExecuteCustomCommandCommand", typeof (AbstractExecuteCustomCommandCommandInvoker));
	}

}
