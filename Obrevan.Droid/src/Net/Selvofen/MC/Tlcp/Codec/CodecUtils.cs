/*
 * Exposes the static helpers of a Java codec class to C#. Each method turns its managed arguments
 * into JNI local references and calls the matching static Java method through the shared _members
 * table. It then turns the result back into a managed object, byte array or string, and frees the
 * references in a finally block. Non-null byte-array arguments are copied back after the call, so
 * the caller's array holds whatever the Java method left in its copy. The class keeps no state
 * beyond its JNI peer data, so its methods may be called in any order.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Codec {
	/// <java-name>
	/// net/selvofen/mc/tlcp/codec/CodecUtils
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/codec/CodecUtils", DoNotGenerateAcw=true)]
	public class CodecUtils : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class reference and the method IDs for this Java class, keyed by the
		/// name-and-signature strings used below. A string that does not match the Java method
		/// exactly fails when it is called, not when it is built.
		/// </summary>
		internal	new	static	readonly	JniPeerMembers	_members	= new XAPeerMembers ("net/selvofen/mc/tlcp/codec/CodecUtils", typeof (CodecUtils));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer when an instance is a managed
		/// subclass. Calls to this class's Java methods on such an instance are then made
		/// non-virtually instead of looping back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes
		/// ownership of the reference or only borrows it.
		/// </summary>
		protected CodecUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.codec']/class[@name='CodecUtils']/constructor[@name='CodecUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CodecUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer is already bound to a Java object, as when the Java
			// side created it first, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// StartCreateInstance is given the runtime type, so a managed subclass gets its
				// own Java type. The handle is set before FinishCreateInstance runs the Java
				// constructor, so callbacks made during construction reach this peer.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.codec']/class[@name='CodecUtils']/method[@name='DeserializeEntityId' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("DeserializeEntityId", "([B)Lnet/selvofen/mc/tlcp/model/EntityId;", "")]
		public static unsafe global::Net.Selvofen.MC.Tlcp.Model.EntityId DeserializeEntityId (byte[] entityIdBytes)
		{
			// The managed bytes are copied into a new Java byte array whose local reference lives
			// only until the finally block.
			IntPtr native_entityIdBytes = JNIEnv.NewArray (entityIdBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_entityIdBytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("DeserializeEntityId.([B)Lnet/selvofen/mc/tlcp/model/EntityId;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.EntityId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For null input the copy-back and delete are skipped. Otherwise the Java array's
				// contents overwrite the caller's array, so any change the Java method made to its
				// argument becomes visible to the caller.
				if (entityIdBytes != null) {
					JNIEnv.CopyArray (native_entityIdBytes, entityIdBytes);
					JNIEnv.DeleteLocalRef (native_entityIdBytes);
				}
				// Keeps the managed array reachable until the Java call has finished.
				global::System.GC.KeepAlive (entityIdBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.codec']/class[@name='CodecUtils']/method[@name='SerializeMessage' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.tlcp.model.ObrevanMessage']]"
		[global::Android.Runtime.Register ("SerializeMessage", "(Lnet/selvofen/mc/tlcp/model/ObrevanMessage;)[B", "")]
		public static unsafe byte[] SerializeMessage (global::Net.Selvofen.MC.Tlcp.Model.ObrevanMessage value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The message's existing Java handle is passed without copying; null becomes a null
			// Java reference and is not checked here.
			__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("SerializeMessage.(Lnet/selvofen/mc/tlcp/model/ObrevanMessage;)[B", __args);
			// GetArray copies the returned Java array into a new managed byte[] and frees the
			// local reference, so the result shares no storage with Java.
			var __ret = (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Keeps the message wrapper, and with it its Java reference, alive until the call has
			// returned.
			global::System.GC.KeepAlive (value);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.codec']/class[@name='CodecUtils']/method[@name='SerializeRecord' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.tlcp.model.ObrevanRecord']]"
		[global::Android.Runtime.Register ("SerializeRecord", "(Lnet/selvofen/mc/tlcp/model/ObrevanRecord;)[B", "")]
		public static unsafe byte[] SerializeRecord (global::Net.Selvofen.MC.Tlcp.Model.ObrevanRecord obrevanRecord)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obrevanRecord == null ? IntPtr.Zero : ((global::Java.Lang.Object) obrevanRecord).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("SerializeRecord.(Lnet/selvofen/mc/tlcp/model/ObrevanRecord;)[B", __args);
			var __ret = (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			global::System.GC.KeepAlive (obrevanRecord);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.codec']/class[@name='CodecUtils']/method[@name='buildMessageFromRecords' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;byte[]&gt;']]"
		[global::Android.Runtime.Register ("buildMessageFromRecords", "(Ljava/util/List;)Lnet/selvofen/mc/tlcp/model/ObrevanMessage;", "")]
		public static unsafe global::Net.Selvofen.MC.Tlcp.Model.ObrevanMessage BuildMessageFromRecords (global::System.Collections.Generic.IList<byte[]> commandMessageRecords)
		{
			// Builds a java.util.List local reference from the managed list. Unlike the single
			// byte[] parameters in this class, there is no copy-back step, so the list is input
			// only.
			IntPtr native_commandMessageRecords = global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (commandMessageRecords);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_commandMessageRecords);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildMessageFromRecords.(Ljava/util/List;)Lnet/selvofen/mc/tlcp/model/ObrevanMessage;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.ObrevanMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed on every path, including when the invocation throws.
				JNIEnv.DeleteLocalRef (native_commandMessageRecords);
				global::System.GC.KeepAlive (commandMessageRecords);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.codec']/class[@name='CodecUtils']/method[@name='formatPureLockId' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("formatPureLockId", "([BLjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatPureLockId (byte[] lockId, string separator)
		{
			IntPtr native_lockId = JNIEnv.NewArray (lockId);
			// Both arguments become new local references. The separator is freed unconditionally,
			// while the array takes the null-guarded copy-back path.
			IntPtr native_separator = JNIEnv.NewString (separator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_lockId);
				__args [1] = new JniArgumentValue (native_separator);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatPureLockId.([BLjava/lang/String;)Ljava/lang/String;", __args);
				// GetString builds a managed string from the returned Java string and frees the
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (lockId != null) {
					JNIEnv.CopyArray (native_lockId, lockId);
					JNIEnv.DeleteLocalRef (native_lockId);
				}
				JNIEnv.DeleteLocalRef (native_separator);
				global::System.GC.KeepAlive (lockId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.codec']/class[@name='CodecUtils']/method[@name='fromPureLockIdStr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromPureLockIdStr", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] FromPureLockIdStr (string pureLockIdHex)
		{
			// Strings need no copy-back, so the finally block only frees the local reference.
			IntPtr native_pureLockIdHex = JNIEnv.NewString (pureLockIdHex);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pureLockIdHex);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPureLockIdStr.(Ljava/lang/String;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_pureLockIdHex);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.codec']/class[@name='CodecUtils']/method[@name='parseFromHex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseFromHex", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ParseFromHex (string hexStr)
		{
			IntPtr native_hexStr = JNIEnv.NewString (hexStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hexStr);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseFromHex.(Ljava/lang/String;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_hexStr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.codec']/class[@name='CodecUtils']/method[@name='toHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("toHex", "([B)Ljava/lang/String;", "")]
		public static unsafe string ToHex (byte[] bytes)
		{
			// Calls the one-argument Java toHex overload directly, not the two-argument one; the
			// array is handled the same way as in FormatPureLockId.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toHex.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.codec']/class[@name='CodecUtils']/method[@name='toHex' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toHex", "([BLjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToHex (byte[] bytes, string separator)
		{
			// The bytes and separator are marshaled and freed exactly as in FormatPureLockId.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			IntPtr native_separator = JNIEnv.NewString (separator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (native_separator);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toHex.([BLjava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				JNIEnv.DeleteLocalRef (native_separator);
				global::System.GC.KeepAlive (bytes);
			}
		}

	}
}
