/*
 * Wraps the Java class net.selvofen.mc.tlcp.model.Entity and binds only its no-argument
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;



namespace Net.Selvofen.MC.Tlcp.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='Entity']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/Entity", DoNotGenerateAcw=true)]
	public class Entity : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/Entity", typeof (global::Net.Selvofen.MC.Tlcp.Model.Entity));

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

		protected Entity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='Entity']/constructor[@name='Entity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Entity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this peer, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing this object's runtime type lets a managed subclass get a matching Java
			// instance. The handle is bound before FinishCreateInstance runs the Java constructor,
			// and null stands for no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
