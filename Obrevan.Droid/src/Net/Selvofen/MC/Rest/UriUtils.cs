using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Rest {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriUtils']"
	[global::Android.Runtime.Register ("net/selvofen/mc/rest/UriUtils", DoNotGenerateAcw=true)]
	public class UriUtils : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/UriUtils", typeof (UriUtils));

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

		protected UriUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriUtils']/constructor[@name='UriUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UriUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriUtils']/method[@name='urlDecode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("urlDecode", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string UrlDecode (string encoded)
		{
			IntPtr native_encoded = JNIEnv.NewString (encoded);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encoded);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("urlDecode.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_encoded);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.rest']/class[@name='UriUtils']/method[@name='urlEncode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("urlEncode", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string UrlEncode (string decoded)
		{
			IntPtr native_decoded = JNIEnv.NewString (decoded);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_decoded);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("urlEncode.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_decoded);
			}
		}

	}
}
