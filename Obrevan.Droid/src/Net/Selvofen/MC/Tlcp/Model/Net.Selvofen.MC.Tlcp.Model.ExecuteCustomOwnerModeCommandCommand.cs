/*
 * Wraps the Java class net.selvofen.mc.tlcp.model.ExecuteCustomOwnerModeCommandCommand, a subclass
 * of the bound AbstractExecuteCustomCommandCommand. Only its constructor is bound, taking caller
 * data, a manufacturer id, a custom command id and a data payload. Both byte arrays are copied
 * into Java arrays before the call and copied back afterwards, and the two ints pass by value.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Net.Selvofen.MC.Tlcp.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='ExecuteCustomOwnerModeCommandCommand']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/ExecuteCustomOwnerModeCommandCommand", DoNotGenerateAcw=true)]
	public class ExecuteCustomOwnerModeCommandCommand : global::Net.Selvofen.MC.Tlcp.Model.AbstractExecuteCustomCommandCommand {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/ExecuteCustomOwnerModeCommandCommand", typeof (global::Net.Selvofen.MC.Tlcp.Model.ExecuteCustomOwnerModeCommandCommand));

		/// <summary>
		/// The new modifier hides the base class's class_ref, so this type reports its own Java
		/// class.
		/// </summary>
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

		protected ExecuteCustomOwnerModeCommandCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='ExecuteCustomOwnerModeCommandCommand']/constructor[@name='ExecuteCustomOwnerModeCommandCommand' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register (".ctor", "([BII[B)V", "")]
		public unsafe ExecuteCustomOwnerModeCommandCommand (byte[]? callerData, int manufacturerId, int customCommandId, byte[]? data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so construction is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_callerData = JNIEnv.NewArray (callerData);
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// The slot order follows "([BII[B)V": a byte array, two ints, then a byte array,
				// with a void return. So callerData comes first and data last.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_callerData);
				__args [1] = new JniArgumentValue (manufacturerId);
				__args [2] = new JniArgumentValue (customCommandId);
				__args [3] = new JniArgumentValue (native_data);
				// The Java instance is obtained for this object's runtime type and bound to this
				// wrapper. FinishCreateInstance then completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BII[B)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BII[B)V", this, __args);
			} finally {
				// Each array is handled on its own. A non-null array gets back any change the Java
				// constructor made and then has its Java copy released.
				if (callerData != null) {
					JNIEnv.CopyArray (native_callerData, callerData);
					JNIEnv.DeleteLocalRef (native_callerData);
				}

				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}

				// Only array copies reached Java, so the managed arrays are kept reachable until
				// the constructor has returned.
				GC.KeepAlive (callerData);
				GC.KeepAlive (data);
			}
		}

	}
}
