/*
 * Wraps the Java class net.selvofen.mc.tlcp.model.EntityId, which pairs an optional parent
 * EntityId with a byte array of its own, so ids can be chained from child to parent. The
 * constructor sends both values to Java. ParentId and GetOwnId read them back through virtual Java
 * calls. Their n_ callbacks route Java calls on a managed subclass to the managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;



namespace Net.Selvofen.MC.Tlcp.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='EntityId']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/EntityId", DoNotGenerateAcw=true)]
	public class EntityId : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/EntityId", typeof (global::Net.Selvofen.MC.Tlcp.Model.EntityId));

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

		protected EntityId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='EntityId']/constructor[@name='EntityId' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.tlcp.model.EntityId'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Lnet/selvofen/mc/tlcp/model/EntityId;[B)V", "")]
		public unsafe EntityId (global::Net.Selvofen.MC.Tlcp.Model.EntityId? parentId, byte[]? ownId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Copies ownId into a new Java byte array before the try, so the finally can copy it
			// back and release it.
			IntPtr native_ownId = JNIEnv.NewArray (ownId);
			try {
				const string __id = "(Lnet/selvofen/mc/tlcp/model/EntityId;[B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parentId is sent as a null Java reference. Otherwise the parent's
				// existing handle is passed.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) parentId) == null ? IntPtr.Zero : ((global::Java.Lang.Object) parentId).Handle);
				__args [1] = new JniArgumentValue (native_ownId);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The handle is bound to this wrapper before FinishCreateInstance completes
				// construction with the same two arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs only for a non-null ownId. Any change the Java constructor made to the
				// array is copied back into ownId, and then the local reference is released.
				if (ownId != null) {
					JNIEnv.CopyArray (native_ownId, ownId);
					JNIEnv.DeleteLocalRef (native_ownId);
				}

				// Only raw handles and the array copy reached Java, so both managed arguments are
				// kept reachable until the call has returned.
				GC.KeepAlive (parentId);
				GC.KeepAlive (ownId);
			}
		}

		static Delegate? cb_getParentId;
		static Delegate GetGetParentIdHandler ()
		{
			if (cb_getParentId == null)
				cb_getParentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentId);
			return cb_getParentId;
		}

		/// <summary>
		/// Runs when Java calls getParentId on a managed subclass. It returns the overridden parent
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetParentId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.EntityId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParentId);
		}
		public virtual unsafe global::Net.Selvofen.MC.Tlcp.Model.EntityId? ParentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='EntityId']/method[@name='getParentId' and count(parameter)=0]"
			[Register ("getParentId", "()Lnet/selvofen/mc/tlcp/model/EntityId;", "GetGetParentIdHandler")]
			get {
				const string __id = "getParentId.()Lnet/selvofen/mc/tlcp/model/EntityId;";
				// The call is virtual, so a Java subclass override runs. The result is wrapped as
				// an EntityId, and that wrapper takes the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.EntityId> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getOwnId;
		static Delegate GetGetOwnIdHandler ()
		{
			if (cb_getOwnId == null)
				cb_getOwnId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOwnId);
			return cb_getOwnId;
		}

		/// <summary>
		/// Java-to-managed path for getOwnId. The managed override's byte[] is copied into a new
		/// Java array for the caller.
		/// </summary>
		static IntPtr n_GetOwnId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.EntityId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetOwnId ());
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='EntityId']/method[@name='getOwnId' and count(parameter)=0]"
		[Register ("getOwnId", "()[B", "GetGetOwnIdHandler")]
		public virtual unsafe byte[]? GetOwnId ()
		{
			const string __id = "getOwnId.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java byte array into a managed byte[] and releases the Java
			// reference.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
