/*
 * Wraps a Java key-request object and its nested replacement-details object for managed code.
 * Managed code can only read these types: all values go in through the constructors and come back
 * out through getters that call the Java methods via each type's own _members table. Static n_
 * callbacks with lazily cached delegates let Java calls reach managed overrides. A ReplacementInfo
 * has to be built first and then passed into the KeyRequest constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='KeyRequest']"
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/model/KeyRequest", DoNotGenerateAcw=true)]
	public class KeyRequest : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='KeyRequest']/method[@name='getLockId' and count(parameter)=0]"
		public virtual unsafe string LockId {
			// Only a getter is registered, so managed code cannot change the value set by the
			// constructor through this wrapper.
			[global::Android.Runtime.Register ("getLockId", "()Ljava/lang/String;", "GetGetLockIdHandler")]
			get {
				// TransferLocalRef releases the returned local reference once the text has been
				// copied into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLockId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLockId;
#pragma warning disable 0169
		static Delegate GetGetLockIdHandler ()
		{
			if (cb_getLockId == null)
				cb_getLockId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLockId);
			return cb_getLockId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Called from Java for getLockId. It reads LockId from the managed peer without taking
		/// ownership of native__this and returns a new local Java string.
		/// </summary>
		static IntPtr n_GetLockId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<Net.Selvofen.MC.Model.KeyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LockId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='KeyRequest']/method[@name='getRclSerialNumber' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long RclSerialNumber {
			// Typed as a boxed java.lang.Long rather than long, so the Java side can return null
			// for this value. Callers must check for null before unboxing.
			[global::Android.Runtime.Register ("getRclSerialNumber", "()Ljava/lang/Long;", "GetGetRclSerialNumberHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRclSerialNumber.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRclSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetRclSerialNumberHandler ()
		{
			if (cb_getRclSerialNumber == null)
				cb_getRclSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRclSerialNumber);
			return cb_getRclSerialNumber;
		}
#pragma warning restore 0169

		static IntPtr n_GetRclSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			// The Long is already a Java object, so its handle goes back through ToLocalJniHandle
			// rather than being rebuilt.
			return JNIEnv.ToLocalJniHandle (GetObject<Net.Selvofen.MC.Model.KeyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RclSerialNumber);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='KeyRequest']/method[@name='getReplacementInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getReplacementInfo", "()Lnet/selvofen/mc/model/KeyRequest$ReplacementInfo;", "GetGetReplacementInfoHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Model.KeyRequest.ReplacementInfo GetReplacementInfo ()
		{
			// Exposed as a method rather than a property. The returned Java object is wrapped as a
			// nested ReplacementInfo peer, and TransferLocalRef frees the local reference.
			const string __id = "getReplacementInfo.()Lnet/selvofen/mc/model/KeyRequest$ReplacementInfo;";
			return global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Model.KeyRequest.ReplacementInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getReplacementInfo;
#pragma warning disable 0169
		static Delegate GetGetReplacementInfoHandler ()
		{
			if (cb_getReplacementInfo == null)
				cb_getReplacementInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReplacementInfo);
			return cb_getReplacementInfo;
		}
#pragma warning restore 0169

		static IntPtr n_GetReplacementInfo (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<Net.Selvofen.MC.Model.KeyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetReplacementInfo ());
		}

		/// <summary>
		/// Ties the Java class name to KeyRequest; method IDs and instance creation are looked up
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/KeyRequest", typeof (KeyRequest));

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
		/// Lets the runtime wrap an existing Java KeyRequest handle without running the Java
		/// constructor again.
		/// </summary>
		protected KeyRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='KeyRequest']/constructor[@name='KeyRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='net.selvofen.mc.model.KeyRequest.ReplacementInfo']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/Long;Lnet/selvofen/mc/model/KeyRequest$ReplacementInfo;)V", "")]
		public unsafe KeyRequest (string lockId, global::Java.Lang.Long rclSerialNumber, global::Net.Selvofen.MC.Model.KeyRequest.ReplacementInfo replacementInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, which means the Java object exists and
			// this is only its managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// lockId becomes a local Java string owned by this constructor. It is deleted in
			// finally whether or not creation succeeds.
			IntPtr native_lockId = JNIEnv.NewString (lockId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_lockId);
				// A missing serial number and missing replacement details are both sent as zero
				// handles, which Java receives as null. Present values pass their existing
				// handles.
				__args [1] = new JniArgumentValue ((object) rclSerialNumber == null ? IntPtr.Zero : ((global::Java.Lang.Object) rclSerialNumber).Handle);
				__args [2] = new JniArgumentValue ((object) replacementInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) replacementInfo).Handle);
				// The signature must match the Java three-argument constructor exactly and is used
				// for both StartCreateInstance and FinishCreateInstance. The handle is set in
				// between, so the Java constructor can reach this peer.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Long;Lnet/selvofen/mc/model/KeyRequest$ReplacementInfo;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Long;Lnet/selvofen/mc/model/KeyRequest$ReplacementInfo;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_lockId);
				// The two KeepAlive calls keep the argument peers, and so their handles, valid
				// until the Java constructor has finished with them.
				GC.KeepAlive (rclSerialNumber);
				GC.KeepAlive (replacementInfo);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='KeyRequest$ReplacementInfo']"
		[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/model/KeyRequest$ReplacementInfo", DoNotGenerateAcw=true)]
		public class ReplacementInfo : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='KeyRequest.ReplacementInfo']/method[@name='getExistingArtifactsId' and count(parameter)=0]"
			public virtual unsafe string ExistingArtifactsId {
				// Read-only. The string given to the ReplacementInfo constructor is read back from
				// the Java object on every access.
				[global::Android.Runtime.Register ("getExistingArtifactsId", "()Ljava/lang/String;", "GetGetExistingArtifactsIdHandler")]
				get {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExistingArtifactsId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getExistingArtifactsId;
#pragma warning disable 0169
			static Delegate GetGetExistingArtifactsIdHandler ()
			{
				if (cb_getExistingArtifactsId == null)
					cb_getExistingArtifactsId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExistingArtifactsId);
				return cb_getExistingArtifactsId;
			}
#pragma warning restore 0169

			/// <summary>
			/// Handles Java calls to getExistingArtifactsId, returning the peer's value as a new
			/// local Java string.
			/// </summary>
			static IntPtr n_GetExistingArtifactsId (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (GetObject<Net.Selvofen.MC.Model.KeyRequest.ReplacementInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExistingArtifactsId);
			}

			/// <summary>
			/// Nested Java classes are named with a dollar sign, so this name must keep the
			/// outer-class prefix to resolve.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/KeyRequest$ReplacementInfo", typeof (ReplacementInfo));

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
			/// Wraps an existing Java ReplacementInfo handle, as happens when GetReplacementInfo
			/// returns one.
			/// </summary>
			protected ReplacementInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='KeyRequest.ReplacementInfo']/constructor[@name='KeyRequest.ReplacementInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe ReplacementInfo (string existingArtifactsId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Follows the same order as KeyRequest: make the local string, allocate, bind the
				// handle, run the Java constructor, then delete the string in finally.
				IntPtr native_existingArtifactsId = JNIEnv.NewString (existingArtifactsId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_existingArtifactsId);
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_existingArtifactsId);
				}
			}

		}

	}
}
