/*
 * Exposes a Java enum to managed code through JNI. Each constant, the values and valueOf statics
 * and the lock-mode getter reach the Java class through one shared peer-members table, keyed by
 * JNI name-and-signature strings. Returned local references are wrapped as managed peers with
 * ownership transferred. No state is kept on the managed side, so each read goes back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model {
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/model/TkLockMode", DoNotGenerateAcw=true)]
	public sealed class TkLockMode : global::Java.Lang.Enum {


		/// <summary>
		/// The getter reads the static field by its name and type signature, then wraps the
		/// returned local reference, taking ownership of it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("Admin")]
		public static global::Net.Selvofen.MC.Model.TkLockMode Admin {
			get {
				const string __id = "Admin.Lnet/selvofen/mc/model/TkLockMode;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.TkLockMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("Normal")]
		public static global::Net.Selvofen.MC.Model.TkLockMode Normal {
			get {
				const string __id = "Normal.Lnet/selvofen/mc/model/TkLockMode;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.TkLockMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("OpenDoor")]
		public static global::Net.Selvofen.MC.Model.TkLockMode OpenDoor {
			get {
				const string __id = "OpenDoor.Lnet/selvofen/mc/model/TkLockMode;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.TkLockMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType point the base class at this exact Java class and
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; transfer says whether the
		/// wrapper takes ownership.
		/// </summary>
		internal TkLockMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		/// <summary>
		/// Calls the no-argument Java getter whose signature "()I" returns a Java int.
		/// </summary>
		public unsafe int TlcpLockMode {
			[global::Android.Runtime.RegisterAttribute ("getTlcpLockMode", "()I", "")]
			get {
				const string __id = "getTlcpLockMode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Every member resolves its field or method ID through this table for the named Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("net/selvofen/mc/model/TkLockMode", typeof (TkLockMode));

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/model/TkLockMode;", "")]
		public static unsafe global::Net.Selvofen.MC.Model.TkLockMode ValueOf (string name)
		{
			// The name becomes a Java string local reference, and the finally block deletes it
			// even if the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack-allocated slot carries the string argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/model/TkLockMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.TkLockMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lnet/selvofen/mc/model/TkLockMode;", "")]
		public static unsafe global::Net.Selvofen.MC.Model.TkLockMode[] Values ()
		{
			const string __id = "values.()[Lnet/selvofen/mc/model/TkLockMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed array of wrappers, taking over
				// its local reference.
				return (global::Net.Selvofen.MC.Model.TkLockMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Selvofen.MC.Model.TkLockMode));
			} finally {
			}
		}

	}
}
