/*
 * Exposes a Java enum to C# through Android's JNI interop, with one managed wrapper type standing
 * in for the Java class. All members share the single cached `_members` lookup for that class.
 * Each constant property reads the matching Java static field on every access. `ValueOf` and
 * `Values` call the enum's static Java methods and convert their results into managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='HashAlgorithm']"
	[global::Android.Runtime.Register ("net/selvofen/mc/model/HashAlgorithm", DoNotGenerateAcw=true)]
	public sealed class HashAlgorithm : global::Java.Lang.Enum {
		/// <summary>
		/// Class lookups, static field reads and static method calls all go through this one shared
		/// object, keyed by the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/HashAlgorithm", typeof (HashAlgorithm));

		/// <summary>
		/// Gives the raw JNI class handle taken from the shared member table.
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

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; `transfer` says whether the
		/// wrapper takes ownership of that handle.
		/// </summary>
		internal HashAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java field name `Cmac2_8` differs from the C# property name, so lookups must keep
		/// using the registered Java name.
		/// </summary>
		[global::Android.Runtime.Register ("Cmac2_8")]
		public static HashAlgorithm Cmac28 {
			get {
				// The field id is the Java field name followed by its JNI type signature.
				// `TransferLocalRef` hands the local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<HashAlgorithm> (_members.StaticFields.GetObjectValue ("Cmac2_8.Lnet/selvofen/mc/model/HashAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Cmac8")]
		public static HashAlgorithm Cmac8 {
			get {
				return global::Java.Lang.Object.GetObject<HashAlgorithm> (_members.StaticFields.GetObjectValue ("Cmac8.Lnet/selvofen/mc/model/HashAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Sha1")]
		public static HashAlgorithm Sha1 {
			get {
				return global::Java.Lang.Object.GetObject<HashAlgorithm> (_members.StaticFields.GetObjectValue ("Sha1.Lnet/selvofen/mc/model/HashAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Sha256")]
		public static HashAlgorithm Sha256 {
			get {
				return global::Java.Lang.Object.GetObject<HashAlgorithm> (_members.StaticFields.GetObjectValue ("Sha256.Lnet/selvofen/mc/model/HashAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("Undefined")]
		public static HashAlgorithm Undefined {
			get {
				return global::Java.Lang.Object.GetObject<HashAlgorithm> (_members.StaticFields.GetObjectValue ("Undefined.Lnet/selvofen/mc/model/HashAlgorithm;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='HashAlgorithm']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/model/HashAlgorithm;", "")]
		public static unsafe global::Net.Selvofen.MC.Model.HashAlgorithm ValueOf (string name)
		{
			// Converts the managed name into a Java string local reference, which the `finally`
			// block deletes even when the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			global::Net.Selvofen.MC.Model.HashAlgorithm __retval;
			try {
				// The single Java argument is passed through a one-slot buffer on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/model/HashAlgorithm;", __args);
				__retval = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.HashAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='HashAlgorithm']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lnet/selvofen/mc/model/HashAlgorithm;", "")]
		public static unsafe global::Net.Selvofen.MC.Model.HashAlgorithm[] Values ()
		{
			const string __id = "values.()[Lnet/selvofen/mc/model/HashAlgorithm;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed array, and the wrapper takes over
			// the array's local reference.
			return (global::Net.Selvofen.MC.Model.HashAlgorithm[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Selvofen.MC.Model.HashAlgorithm));
		}
	}

}
