/*
 * Exposes a Java enum to C# through JNI. Each static property reads a Java static field and wraps
 * the returned reference in a managed peer. Every lookup goes through one shared member table
 * bound to the Java class name, which finds fields and methods by name-plus-signature strings.
 * Instances are only wrapped from existing Java references, never constructed on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Net.Selvofen.MC.Model
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is generated, because the Java enum already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/model/SymmetricCipherAlgorithm", DoNotGenerateAcw=true)]
	public sealed class SymmetricCipherAlgorithm : global::Java.Lang.Enum
	{

		[global::Android.Runtime.Register ("Aes")]
		public static global::Net.Selvofen.MC.Model.SymmetricCipherAlgorithm Aes {
			get {
				// The lookup key must match the Java field name and type signature exactly, or the
				// runtime lookup fails; TransferLocalRef hands the local reference to the peer to
				// release.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.SymmetricCipherAlgorithm> (_members.StaticFields.GetObjectValue ("Aes.Lnet/selvofen/mc/model/SymmetricCipherAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Undefined")]
		public static global::Net.Selvofen.MC.Model.SymmetricCipherAlgorithm Undefined {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.SymmetricCipherAlgorithm> (_members.StaticFields.GetObjectValue ("Undefined.Lnet/selvofen/mc/model/SymmetricCipherAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Shared by every member below, so all lookups resolve against this one Java class.
		/// </summary>
		private static readonly JniPeerMembers _members =  new XAPeerMembers ("net/selvofen/mc/model/SymmetricCipherAlgorithm", typeof (global::Net.Selvofen.MC.Model.SymmetricCipherAlgorithm));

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

		/// <summary>
		/// The ownership value decides whether the wrapper takes over or copies the given
		/// reference.
		/// </summary>
		internal SymmetricCipherAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/model/SymmetricCipherAlgorithm;", "")]
		public static unsafe global::Net.Selvofen.MC.Model.SymmetricCipherAlgorithm ValueOf (string name)
		{
			// The Java string is a local reference, deleted in the finally block even when valueOf
			// throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/model/SymmetricCipherAlgorithm;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.SymmetricCipherAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lnet/selvofen/mc/model/SymmetricCipherAlgorithm;", "")]
		public static unsafe global::Net.Selvofen.MC.Model.SymmetricCipherAlgorithm[] Values ()
		{
			// GetArray turns the Java array into a managed array of peers and releases the array's
			// local reference.
			return (global::Net.Selvofen.MC.Model.SymmetricCipherAlgorithm[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lnet/selvofen/mc/model/SymmetricCipherAlgorithm;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Selvofen.MC.Model.SymmetricCipherAlgorithm));
		}

	}
}
