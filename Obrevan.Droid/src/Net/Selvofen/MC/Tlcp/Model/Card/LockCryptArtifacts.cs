/*
 * Wraps a Java LockCryptArtifacts object holding a lock id byte array and a list of byte arrays.
 * Calls from managed code turn their arguments into JNI values, invoke the Java constructor or
 * method through the static _members table, and free each temporary local reference in a finally
 * block. Byte arrays are passed by copy: a new Java array is filled from the managed one and,
 * after the call, copied back into it, so changes the Java side makes reach the caller's array.
 * The n_ methods carry calls the other way, letting Java reach managed overrides of
 * CryptArtifacts, GetLockId and SetLockId through the handlers named in the Register attributes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Model.Card
{
	/// <summary>
	/// <para>A LockCryptArtifacts object that stores Artifacts for a single lock</para>
	/// </summary>
	/// <java-name>
	/// net/selvofen/mc/tlcp/model/card/LockCryptArtifacts
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/card/LockCryptArtifacts", DoNotGenerateAcw=true)]
	public class LockCryptArtifacts : global::Java.Lang.Object {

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
		protected LockCryptArtifacts (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model.card']/class[@name='LockCryptArtifacts']"
		[Register (".ctor", "([BLjava/util/List;)V", "")]
		public unsafe LockCryptArtifacts (byte[] lockId, global::System.Collections.Generic.IList<byte[]> cryptArtifacts)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is only
			// being attached to it, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies lockId into a new Java byte array; Java never sees the managed array itself.
			IntPtr native_lockId = JNIEnv.NewArray (lockId);
			// Builds a Java list from cryptArtifacts as a local reference, freed in the finally
			// block.
			IntPtr native_cryptArtifacts = global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (cryptArtifacts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_lockId);
				__args [1] = new JniArgumentValue (native_cryptArtifacts);
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLjava/util/List;)V", ((object) this).GetType (), __args);
				// TransferLocalRef hands the new object's local reference to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLjava/util/List;)V", this, __args);
			} finally {
				// After construction the Java array is copied back into lockId and its local
				// reference freed; a null lockId has nothing to copy back.
				if (lockId != null) {
					JNIEnv.CopyArray (native_lockId, lockId);
					JNIEnv.DeleteLocalRef (native_lockId);
				}

				JNIEnv.DeleteLocalRef (native_cryptArtifacts);

				// Keeps both arguments reachable until the JNI calls have finished.
				GC.KeepAlive (lockId);
				GC.KeepAlive (cryptArtifacts);
			}
		}

		/// <summary>
		/// Created on first request and reused for every later one.
		/// </summary>
		static Delegate cb_getCryptArtifacts;
#pragma warning disable 0169
		static Delegate GetGetCryptArtifactsHandler ()
		{
			if (cb_getCryptArtifacts == null)
				cb_getCryptArtifacts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCryptArtifacts);
			return cb_getCryptArtifacts;
		}

		/// <summary>
		/// Entry point from Java: it looks up the managed peer, reads CryptArtifacts and returns
		/// the list as a new Java local reference.
		/// </summary>
		static IntPtr n_GetCryptArtifacts (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (__this.CryptArtifacts);
		}
#pragma warning restore 0169

		static Delegate cb_setCryptArtifacts_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCryptArtifacts_Ljava_util_List_Handler ()
		{
			if (cb_setCryptArtifacts_Ljava_util_List_ == null)
				cb_setCryptArtifacts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCryptArtifacts_Ljava_util_List_);
			return cb_setCryptArtifacts_Ljava_util_List_;
		}

		static void n_SetCryptArtifacts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cryptArtifacts)
		{
			global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking over its reference, which Java still
			// owns.
			global::System.Collections.Generic.IList<byte[]> value = global::Android.Runtime.JavaList<byte[]>.FromJniHandle (native_cryptArtifacts, JniHandleOwnership.DoNotTransfer);
			__this.CryptArtifacts = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model.card']/class[@name='LockCryptArtifacts']/method[@name='getCryptArtifacts' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<byte[]> CryptArtifacts {
			[Register ("getCryptArtifacts", "()Ljava/util/List;", "GetGetCryptArtifactsHandler")]
			get {
				const string __id = "getCryptArtifacts.()Ljava/util/List;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java list and takes ownership of its local reference.
					return global::Android.Runtime.JavaList<byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCryptArtifacts", "(Ljava/util/List;)V", "GetSetCryptArtifacts_Ljava_util_List_Handler")]
			set {
				const string __id = "setCryptArtifacts.(Ljava/util/List;)V";
				// Turns value into a Java list local reference that lives only for this call.
				IntPtr native_value = global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed after the Java setter returns; value stays reachable until then.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getLockId;
#pragma warning disable 0169
		static Delegate GetGetLockIdHandler ()
		{
			if (cb_getLockId == null)
				cb_getLockId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLockId);
			return cb_getLockId;
		}

		static IntPtr n_GetLockId (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed result of GetLockId into a new Java array for the Java caller.
			return JNIEnv.NewArray (__this.GetLockId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model.card']/class[@name='LockCryptArtifacts']/method[@name='getLockId' and count(parameter)=0]"
		[Register ("getLockId", "()[B", "GetGetLockIdHandler")]
		public virtual unsafe byte[] GetLockId ()
		{
			const string __id = "getLockId.()[B";
			
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java array into a new managed byte[] and frees its local
				// reference, so editing the result leaves the Java array unchanged.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_setLockId_arrayB;
#pragma warning disable 0169
		static Delegate GetSetLockId_arrayBHandler ()
		{
			if (cb_setLockId_arrayB == null)
				cb_setLockId_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLockId_arrayB);
			return cb_setLockId_arrayB;
		}

		static void n_SetLockId_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_lockId)
		{
			global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed array for the managed SetLockId.
			byte[] lockId = (byte[]) JNIEnv.GetArray (native_lockId, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetLockId (lockId);
			// Copies back any changes the managed override made to the array, so the Java caller's
			// array sees them.
			if (lockId != null)
				JNIEnv.CopyArray (lockId, native_lockId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model.card']/class[@name='LockCryptArtifacts']/method[@name='setLockId' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setLockId", "([B)V", "GetSetLockId_arrayBHandler")]
		public virtual unsafe void SetLockId (byte[] lockId)
		{
			const string __id = "setLockId.([B)V";
			// Copies lockId into a new Java array for the call.
			IntPtr native_lockId = JNIEnv.NewArray (lockId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_lockId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call the Java array is copied back into lockId, so changes made by
				// Java reach the caller, and then its local reference is freed; a null lockId
				// skips this.
				if (lockId != null) {
					JNIEnv.CopyArray (native_lockId, lockId);
					JNIEnv.DeleteLocalRef (native_lockId);
					GC.KeepAlive (lockId);
				}
			}
		}

		/// <summary>
		/// Ties the JNI class name to this managed type; each JNI lookup in the class goes through
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/card/LockCryptArtifacts", typeof (LockCryptArtifacts));
	}
}
