/*
 * Wraps a Java RecordContainer object for managed code: the public constructor creates the Java
 * instance around an Entity payload, and the Payload property reads it back through a JNI call.
 * Every JNI lookup goes through the static _members table, which class_ref, ThresholdClass and
 * ThresholdType also read. When Java calls getPayload on an object whose managed type overrides
 * Payload, the call reaches that override through GetGetPayloadHandler and n_GetPayload.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Manager
{
	/// <java-name>
	/// net/selvofen/mc/tlcp/manager/RecordContainer
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/manager/RecordContainer", DoNotGenerateAcw=true)]
	public class RecordContainer : global::Java.Lang.Object {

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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected RecordContainer (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='RecordContainer']"
		[Register (".ctor", "(Lnet/selvofen/mc/tlcp/model/Entity;)V", "")]
		public unsafe RecordContainer (global::Net.Selvofen.MC.Tlcp.Model.Entity payload)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is only
			// being attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null payload reaches the Java constructor as a null reference.
				__args [0] = new JniArgumentValue (((object) payload == null) ? IntPtr.Zero : payload.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/selvofen/mc/tlcp/model/Entity;)V", ((object) this).GetType (), __args);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper before FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lnet/selvofen/mc/tlcp/model/Entity;)V", this, __args);
			} finally {
				// Keeps payload reachable until the JNI calls above have used its handle.
				GC.KeepAlive (payload);
			}
		}

		/// <summary>
		/// Created on first request and reused after that, so each request returns the same
		/// delegate.
		/// </summary>
		static Delegate cb_getPayload;
#pragma warning disable 0169
		static Delegate GetGetPayloadHandler ()
		{
			if (cb_getPayload == null)
				cb_getPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayload);
			return cb_getPayload;
		}

		/// <summary>
		/// Entry point from Java: it looks up the managed peer without taking over native__this,
		/// reads Payload, and returns a new local reference for Java.
		/// </summary>
		static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Manager.RecordContainer __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Manager.RecordContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Payload);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.manager']/class[@name='RecordContainer']/method[@name='getPayload' and count(parameter)=0]"
		public virtual unsafe global::Net.Selvofen.MC.Tlcp.Model.Entity Payload {
			[Register ("getPayload", "()Lnet/selvofen/mc/tlcp/model/Entity;", "GetGetPayloadHandler")]
			get {
				const string __id = "getPayload.()Lnet/selvofen/mc/tlcp/model/Entity;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference and takes ownership of it; a null Java result
					// gives null.
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Entity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Ties the JNI class name to this managed type; each JNI lookup in the class goes through
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/manager/RecordContainer", typeof (RecordContainer));
	}
}
