/*
 * Exposes a Java enum to .NET as a managed wrapper class. Each static property reads the matching
 * Java static field, and ValueOf and Values call the enum's own static methods. Field and method
 * lookups go through the shared _members table, which ties this type to the Java class named in
 * the Register attribute. Java local references returned by these calls are handed to the wrapper
 * with TransferLocalRef, so callers do not release them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Ble {
	[global::Android.Runtime.Register ("net/selvofen/mc/ble/BleScanner$CallbackType", DoNotGenerateAcw=true)]
	public sealed class BleScannerCallbackType : global::Java.Lang.Enum {

		[Register ("AllMatches")]
		public static global::Net.Selvofen.MC.Ble.BleScannerCallbackType AllMatches {
			get {
				// The field key pairs the constant's name with its JNI type signature, and each
				// read fetches the field from Java again.
				return GetObject<global::Net.Selvofen.MC.Ble.BleScannerCallbackType>(_members.StaticFields.GetObjectValue ("AllMatches.Lnet/selvofen/mc/ble/BleScanner$CallbackType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FirstAndLastMatch")]
		public static global::Net.Selvofen.MC.Ble.BleScannerCallbackType FirstAndLastMatch {
			get {
				return GetObject<global::Net.Selvofen.MC.Ble.BleScannerCallbackType>(_members.StaticFields.GetObjectValue ("FirstAndLastMatch.Lnet/selvofen/mc/ble/BleScanner$CallbackType;").Handle, JniHandleOwnership.TransferLocalRef);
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

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides who releases that reference.
		/// </summary>
		internal BleScannerCallbackType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/ble/BleScanner$CallbackType;", "")]
		public static unsafe global::Net.Selvofen.MC.Ble.BleScannerCallbackType ValueOf (string name)
		{
			// native_name is a local JNI reference, and the finally block deletes it even when the
			// Java valueOf throws for a name with no matching constant.
			IntPtr native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/ble/BleScanner$CallbackType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return GetObject<global::Net.Selvofen.MC.Ble.BleScannerCallbackType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lnet/selvofen/mc/ble/BleScanner$CallbackType;", "")]
		public static unsafe global::Net.Selvofen.MC.Ble.BleScannerCallbackType[] Values ()
		{
			const string __id = "values.()[Lnet/selvofen/mc/ble/BleScanner$CallbackType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the returned Java array into a managed array of wrappers and
				// takes ownership of its local reference.
				return (global::Net.Selvofen.MC.Ble.BleScannerCallbackType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Selvofen.MC.Ble.BleScannerCallbackType));
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/ble/BleScanner$CallbackType", typeof (BleScannerCallbackType));
	}
}
