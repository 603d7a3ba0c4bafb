/*
 * Wraps the Java command class net.selvofen.mc.tlcp.model.DeactivateAdminModeCommand, which
 * derives from the bound Command type, and binds only its constructor that takes caller data as a
 * byte array. The constructor copies callerData into a Java array and creates the Java object in
 * start, bind, finish order. It then copies the Java array back into callerData.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Net.Selvofen.MC.Tlcp.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='DeactivateAdminModeCommand']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/DeactivateAdminModeCommand", DoNotGenerateAcw=true)]
	public class DeactivateAdminModeCommand : global::Net.Selvofen.MC.Tlcp.Model.Command {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/DeactivateAdminModeCommand", typeof (global::Net.Selvofen.MC.Tlcp.Model.DeactivateAdminModeCommand));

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

		protected DeactivateAdminModeCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='DeactivateAdminModeCommand']/constructor[@name='DeactivateAdminModeCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe DeactivateAdminModeCommand (byte[]? callerData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so construction is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_callerData = JNIEnv.NewArray (callerData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_callerData);
				// The signature "([B)V" means one byte-array argument and a void return, which
				// matches the single slot filled above.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Copy-back, release and KeepAlive run only when callerData is not null. After the
				// copy, any change the Java constructor made to its array shows in callerData.
				if (callerData != null) {
					JNIEnv.CopyArray (native_callerData, callerData);
					JNIEnv.DeleteLocalRef (native_callerData);
					GC.KeepAlive (callerData);
				}
			}
		}

	}
}
