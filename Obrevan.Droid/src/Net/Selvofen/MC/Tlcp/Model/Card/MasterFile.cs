/*
 * Wraps a Java MasterFile object that holds a list of LockCryptArtifacts objects, set by the
 * constructor and read or replaced through the CryptArtifacts property. Each managed list is
 * turned into a Java list local reference for one call and freed afterwards, while lists that come
 * back from Java are wrapped by JavaList. Java calls to getCryptArtifacts or setCryptArtifacts on
 * an object with a managed override reach it through the n_ methods and the handlers named in the
 * Register attributes. All JNI lookups go through the static _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Model.Card
{
	/// <summary>
	/// <para>The MasterFile object that stores <c> LockCryptArtifacts </c> objects for all locks in the card</para>
	/// </summary>
	/// <java-name>
	/// net/selvofen/mc/tlcp/model/card/MasterFile
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/card/MasterFile", DoNotGenerateAcw=true)]
	public class MasterFile : global::Java.Lang.Object {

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
		protected MasterFile (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model.card']/class[@name='MasterFile']"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe MasterFile (global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts> cryptArtifacts)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is only
			// being attached to it, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java list holding the Java objects behind each LockCryptArtifacts, as a
			// local reference freed in the finally block.
			IntPtr native_cryptArtifacts = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts>.ToLocalJniHandle (cryptArtifacts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cryptArtifacts);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
				// TransferLocalRef hands the new object's local reference to this wrapper before
				// FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// The Java object keeps its own reference to the list, so this local one can go;
				// cryptArtifacts stays reachable until the calls finish.
				JNIEnv.DeleteLocalRef (native_cryptArtifacts);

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
			global::Net.Selvofen.MC.Tlcp.Model.Card.MasterFile __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Card.MasterFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts>.ToLocalJniHandle (__this.CryptArtifacts);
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
			global::Net.Selvofen.MC.Tlcp.Model.Card.MasterFile __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.Card.MasterFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking over its reference, which Java still
			// owns.
			global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts> value = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts>.FromJniHandle (native_cryptArtifacts, JniHandleOwnership.DoNotTransfer);
			__this.CryptArtifacts = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model.card']/class[@name='MasterFile']/method[@name='getCryptArtifacts' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts> CryptArtifacts {
			[Register ("getCryptArtifacts", "()Ljava/util/List;", "GetGetCryptArtifactsHandler")]
			get {
				const string __id = "getCryptArtifacts.()Ljava/util/List;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java list and takes ownership of its local reference.
					return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCryptArtifacts", "(Ljava/util/List;)V", "GetSetCryptArtifacts_Ljava_util_List_Handler")]
			set {
				const string __id = "setCryptArtifacts.(Ljava/util/List;)V";
				// Turns value into a Java list local reference that lives only for this call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Card.LockCryptArtifacts>.ToLocalJniHandle (value);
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

		/// <summary>
		/// Ties the JNI class name to this managed type; each JNI lookup in the class goes through
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/card/MasterFile", typeof (MasterFile));
	}
}
