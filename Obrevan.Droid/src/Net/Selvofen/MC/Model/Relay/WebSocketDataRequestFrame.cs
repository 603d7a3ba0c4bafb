/*
 * Wraps a Java request frame that carries a byte payload, so managed code can read and write that
 * payload through JNI. Java can also reach a managed subclass's overrides of getData and setData.
 * Managed calls go through the shared _members table to the Java methods. Java calls come back
 * through the n_ callbacks, which find the managed peer and call the virtual member. Byte arrays
 * cross the boundary as copies, so the setter paths copy contents back after each call to keep
 * both sides in step.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model.Relay {
	[global::Android.Runtime.Register ("net/selvofen/mc/model/relay/WebSocketDataRequestFrame", DoNotGenerateAcw=true)]
	public class WebSocketDataRequestFrame : global::Net.Selvofen.MC.Model.Relay.WebSocketRequestFrame {
		/// <summary>
		/// Hides the base class's class_ref, so this type reports its own Java class handle and not
		/// the parent's.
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

		protected WebSocketDataRequestFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WebSocketDataRequestFrame () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so no second Java instance
			// is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed so that a managed subclass gets its own Java class. The
			// wrapper adopts the local reference through SetHandle before FinishCreateInstance
			// completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static global::System.Delegate cb_getData;
		/// <summary>
		/// Builds the callback delegate once and caches it. The runtime finds this method by the
		/// name given in GetData's Register attribute when Java calls a managed override.
		/// </summary>
		static global::System.Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetData));
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Relay.WebSocketDataRequestFrame __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Relay.WebSocketDataRequestFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed result into a fresh Java array, and the Java caller
			// receives that copy.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetData ());
		}

		[global::Android.Runtime.Register ("getData", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[] GetData ()
		{
			const string __id = "getData.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef releases the Java array's local reference once its contents have
			// been copied into the managed array.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static global::System.Delegate cb_setData_arrayB;
		static global::System.Delegate GetSetData_arrayBHandler ()
		{
			if (cb_setData_arrayB == null)
				cb_setData_arrayB = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetData_arrayB));
			return cb_setData_arrayB;
		}

		static void n_SetData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Net.Selvofen.MC.Model.Relay.WebSocketDataRequestFrame __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Relay.WebSocketDataRequestFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetData (data);
			// Copies the managed array back so that changes the override made to it reach the Java
			// caller's array.
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
		}

		[global::Android.Runtime.Register ("setData", "([B)V", "GetSetData_arrayBHandler")]
		public virtual unsafe void SetData (byte[] data)
		{
			const string __id = "setData.([B)V";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					// Copies back any changes the Java method made to the array, then frees the
					// local reference. With null data nothing is copied or released.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					global::System.GC.KeepAlive (data);
				}
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/relay/WebSocketDataRequestFrame", typeof (WebSocketDataRequestFrame));
	}
}
