/*
 * Wraps the Java RebindCommand, which is built from one caller byte array, and its nested
 * ResponseData, which carries a target id and a binding nonce. Both constructors follow the same
 * order. They copy each managed byte array into a Java array, start creating the Java object,
 * attach the new reference as this peer's handle, finish creation, and then copy each Java array
 * back into the managed one and free it. The ResponseData getters return new managed copies of the
 * Java arrays, and their n_ callbacks let Java calls reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

// This file was automatically generated and will be overwritten each time you rebuild your project.
// Please do not change this file!
//
namespace Net.Selvofen.MC.Tlcp.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RebindCommand']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/RebindCommand", DoNotGenerateAcw=true)]
	public class RebindCommand : global::Net.Selvofen.MC.Tlcp.Model.Command {

		// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RebindCommand.ResponseData']"
		[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/RebindCommand$ResponseData", DoNotGenerateAcw=true)]
		public class ResponseData : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The nested class keeps its own table in the _members field below, so its lookups use
			/// the ResponseData Java class and not RebindCommand.
			/// </summary>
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
			/// Wraps an existing Java ResponseData; it is used by the runtime and by GetObject
			/// rather than by application code.
			/// </summary>
			protected ResponseData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_getBindingNonce;
#pragma warning disable 0169
			static Delegate GetGetBindingNonceHandler ()
			{
				if (cb_getBindingNonce == null)
					cb_getBindingNonce = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBindingNonce);
				return cb_getBindingNonce;
			}

			static IntPtr n_GetBindingNonce (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Tlcp.Model.RebindCommand.ResponseData __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RebindCommand.ResponseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java callers get a new Java array that holds a copy of the managed nonce bytes.
				return JNIEnv.NewArray (__this.GetBindingNonce ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RebindCommand.ResponseData']/method[@name='getBindingNonce' and count(parameter)=0]"
			[Register ("getBindingNonce", "()[B", "GetGetBindingNonceHandler")]
			public virtual unsafe byte[] GetBindingNonce ()
			{
				try {
					// Each call returns a new managed copy, so callers can change it without
					// affecting the Java object.
					return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBindingNonce.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			static Delegate cb_getTargetId;
#pragma warning disable 0169
			static Delegate GetGetTargetIdHandler ()
			{
				if (cb_getTargetId == null)
					cb_getTargetId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetId);
				return cb_getTargetId;
			}

			static IntPtr n_GetTargetId (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Tlcp.Model.RebindCommand.ResponseData __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.RebindCommand.ResponseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetTargetId ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RebindCommand.ResponseData']/method[@name='getTargetId' and count(parameter)=0]"
			[Register ("getTargetId", "()[B", "GetGetTargetIdHandler")]
			public virtual unsafe byte[] GetTargetId ()
			{
				try {
					// Same copying read as the nonce, for the target id bytes.
					return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTargetId.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			/// <summary>
			/// The $ in the name is JNI's separator for a nested class and must match the Register
			/// attribute on ResponseData.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/RebindCommand$ResponseData", typeof (ResponseData));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RebindCommand.ResponseData']/constructor[@name='RebindCommand.ResponseData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "([B[B)V", "")]
			public unsafe ResponseData (byte[] targetId, byte[] bindingNonce) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this peer is already bound to a Java object, so no
				// second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;
				// Both Java arrays are made before the try block; the finally block releases them.
				IntPtr native_targetId = JNIEnv.NewArray (targetId);
				IntPtr native_bindingNonce = JNIEnv.NewArray (bindingNonce);
				try {
					// The argument order must match the descriptor: target id first, then binding
					// nonce, both Java byte arrays.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_targetId);
					__args [1] = new JniArgumentValue (native_bindingNonce);
					var __r = _members.InstanceMethods.StartCreateInstance ("([B[B)V", this.GetType (), __args);
					// The handle is set between starting and finishing creation, so for a managed
					// subclass the Java constructor that runs in FinishCreateInstance can already
					// reach this managed peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([B[B)V", this, __args);
				} finally {
					// CopyArray writes the Java array's contents back into the caller's array, so
					// any change made on the Java side is visible to the caller; the local
					// reference is then released. Both steps are skipped when targetId is null.
					if (targetId != null) {
						JNIEnv.CopyArray (native_targetId, targetId);
						JNIEnv.DeleteLocalRef (native_targetId);
					}
					if (bindingNonce != null) {
						JNIEnv.CopyArray (native_bindingNonce, bindingNonce);
						JNIEnv.DeleteLocalRef (native_bindingNonce);
						// Keeps both managed arrays reachable until this point, after the native
						// copies have been used.
						GC.KeepAlive (targetId);
						GC.KeepAlive (bindingNonce);
					}
				}
			}

		}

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
		/// Used by the runtime to wrap an existing Java RebindCommand; the base Command class is
		/// not defined in these files.
		/// </summary>
		protected RebindCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Table for the outer class; it is distinct from the one kept by ResponseData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/RebindCommand", typeof (RebindCommand));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='RebindCommand']/constructor[@name='RebindCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe RebindCommand (byte[] callerData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the peer is already bound, so the constructor returns
			// without creating a Java object.
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_callerData = JNIEnv.NewArray (callerData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_callerData);
				// Same start, bind, finish order as in ResponseData, with the single byte-array
				// argument described by ([B)V.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// The copy-back and release run even if creation throws, and only when callerData
				// was non-null.
				if (callerData != null) {
					JNIEnv.CopyArray (native_callerData, callerData);
					JNIEnv.DeleteLocalRef (native_callerData);
					GC.KeepAlive (callerData);
				}
			}
		}

	}
}
