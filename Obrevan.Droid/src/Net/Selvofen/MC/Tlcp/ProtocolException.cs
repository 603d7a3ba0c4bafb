/*
 * Wraps the Java exception that carries a protocol error code, so managed code can create, throw
 * and inspect it. Each constructor builds the Java object and attaches it to this peer, and
 * ProtocolError reads the code back through a virtual Java call, so it can be compared against the
 * ProtocolError constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolException']"
	[Register ("net/selvofen/mc/tlcp/ProtocolException", DoNotGenerateAcw=true)]
	public class ProtocolException : global::Java.Lang.Exception {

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
		/// Wraps an existing Java exception object without creating a new one.
		/// </summary>
		protected ProtocolException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/ProtocolException", typeof (ProtocolException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolException']/constructor[@name='ProtocolException' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ProtocolException (int protocolError) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when Java created this peer; the constructor then stops without building
			// a second object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The code is passed through unchanged, with no range check here. For example, new
				// ProtocolException (ProtocolError.MissingKey) sends 31 (0x1f) as the Java int.
				__args [0] = new JniArgumentValue (protocolError);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolException']/constructor[@name='ProtocolException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe ProtocolException (int protocolError, string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference before the try, and the finally
			// deletes it even when the Java constructor throws, so no local reference is left
			// behind.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (protocolError);
				__args [1] = new JniArgumentValue (native_message);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolException']/constructor[@name='ProtocolException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(ILjava/lang/Throwable;)V", "")]
		public unsafe ProtocolException (int protocolError, global::Java.Lang.Throwable throwable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (protocolError);
				// A null throwable is passed as Java null; otherwise its peer handle is passed.
				__args [1] = new JniArgumentValue (throwable == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/Throwable;)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_getProtocolError;
#pragma warning disable 0169
		static Delegate GetGetProtocolErrorHandler ()
		{
			if (cb_getProtocolError == null)
				cb_getProtocolError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocolError);
			return cb_getProtocolError;
		}

		/// <summary>
		/// Java calls this entry when a managed subclass overrides ProtocolError. The peer is
		/// looked up without taking ownership of the reference.
		/// </summary>
		static int n_GetProtocolError (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.ProtocolException __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.ProtocolException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProtocolError;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolException']/method[@name='getProtocolError' and count(parameter)=0]"
		public virtual unsafe int ProtocolError {
			[Register ("getProtocolError", "()I", "GetGetProtocolErrorHandler")]
			get {
				// The invocation is virtual, so an override of getProtocolError in a Java subclass
				// is honoured. Each read crosses JNI; the code is not cached.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getProtocolError.()I", this, null);
			}
		}

	}
}
