/*
 * Wraps a Java command class whose constructor takes a byte array. The array goes to Java as a
 * local reference during creation, and its contents are copied back to callerData afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetTimeCommand']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/GetTimeCommand", DoNotGenerateAcw=true)]
	public partial class GetTimeCommand : global::Net.Selvofen.MC.Tlcp.Model.Command {
		internal new static IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer decides who owns javaReference.
		/// </summary>
		protected GetTimeCommand (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetTimeCommand']/constructor[@name='GetTimeCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe GetTimeCommand (byte[] callerData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts callerData for the ([B)V constructor.
			IntPtr native_callerData = JNIEnv.NewArray (callerData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_callerData);
				// Creation happens in three steps: allocate for this.GetType(), bind the handle,
				// then run the Java constructor with the array.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Copy-back and release happen only for a non-null callerData, even if creation
				// threw.
				if (callerData != null) {
					JNIEnv.CopyArray (native_callerData, callerData);
					JNIEnv.DeleteLocalRef (native_callerData);
					global::System.GC.KeepAlive (callerData);
				}
			}
		}

		/// <summary>
		/// Ties this wrapper to its Java class name for class_ref and constructor calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/GetTimeCommand", typeof (GetTimeCommand));
	}
}
