/*
 * Wraps a Java command class built from a byte array, plus its nested ResponseData, which holds a
 * boolean flag and a byte[] record. Both constructors turn managed arguments into JNI values and
 * create the Java object through their own _members. Each then copies its byte array back.
 * ResponseData's IsHasMoreCompletedFrames and GetRecord call the Java methods. The n_ callbacks
 * carry Java calls to those methods into managed overrides and convert the result back to a Java
 * value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetPushRecordsCommand']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/GetPushRecordsCommand", DoNotGenerateAcw=true)]
	public partial class GetPushRecordsCommand : global::Net.Selvofen.MC.Tlcp.Model.Command {
		internal new static IntPtr class_ref {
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

		protected GetPushRecordsCommand (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetPushRecordsCommand']/constructor[@name='GetPushRecordsCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe GetPushRecordsCommand (byte[] callerData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_callerData = JNIEnv.NewArray (callerData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_callerData);
				// Allocation uses this.GetType() so a managed subclass gets a matching Java class,
				// and the handle is bound before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Copies the Java array back into callerData, then frees the local reference; a
				// null callerData skips both steps.
				if (callerData != null) {
					JNIEnv.CopyArray (native_callerData, callerData);
					JNIEnv.DeleteLocalRef (native_callerData);
					global::System.GC.KeepAlive (callerData);
				}
			}
		}

		/// <summary>
		/// Member lookup for the outer command class, separate from the one in ResponseData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/GetPushRecordsCommand", typeof (GetPushRecordsCommand));

		// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetPushRecordsCommand.ResponseData']"
		[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/GetPushRecordsCommand$ResponseData", DoNotGenerateAcw=true)]
		public partial class ResponseData : global::Java.Lang.Object {
			internal new static IntPtr class_ref {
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

			protected ResponseData (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetPushRecordsCommand.ResponseData']/constructor[@name='GetPushRecordsCommand.ResponseData' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "(Z[B)V", "")]
			public unsafe ResponseData (bool hasMoreCompletedFrames, byte[] record)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Only the record needs a JNI reference; the boolean is passed by value in the
				// first argument slot.
				IntPtr native_record = JNIEnv.NewArray (record);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (hasMoreCompletedFrames);
					__args [1] = new JniArgumentValue (native_record);
					// Signature (Z[B)V matches the two arguments in order: boolean, then byte
					// array.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Z[B)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Z[B)V", this, __args);
				} finally {
					// After the Java constructor, the record's contents are copied back into the
					// managed array and its local reference is freed; a null record skips this.
					if (record != null) {
						JNIEnv.CopyArray (native_record, record);
						JNIEnv.DeleteLocalRef (native_record);
						global::System.GC.KeepAlive (record);
					}
				}
			}

			static Delegate cb_isHasMoreCompletedFrames;
			/// <summary>
			/// Creates on first use, then caches, the delegate named in IsHasMoreCompletedFrames'
			/// Register attribute, through which Java reaches n_IsHasMoreCompletedFrames.
			/// </summary>
			static Delegate GetIsHasMoreCompletedFramesHandler ()
			{
				if (cb_isHasMoreCompletedFrames == null)
					cb_isHasMoreCompletedFrames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHasMoreCompletedFrames);
				return cb_isHasMoreCompletedFrames;
			}

			/// <summary>
			/// Looks up the managed wrapper without taking ownership of native__this and returns
			/// its IsHasMoreCompletedFrames value to Java.
			/// </summary>
			static bool n_IsHasMoreCompletedFrames (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Tlcp.Model.GetPushRecordsCommand.ResponseData __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.GetPushRecordsCommand.ResponseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsHasMoreCompletedFrames;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetPushRecordsCommand.ResponseData']/method[@name='isHasMoreCompletedFrames' and count(parameter)=0]"
			public virtual unsafe bool IsHasMoreCompletedFrames {
				[Register ("isHasMoreCompletedFrames", "()Z", "GetIsHasMoreCompletedFramesHandler")]
				get {
					const string __id = "isHasMoreCompletedFrames.()Z";
		
					// Virtual call on the Java object; the Java boolean comes back as a managed
					// bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getRecord;
			static Delegate GetGetRecordHandler ()
			{
				if (cb_getRecord == null)
					cb_getRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecord);
				return cb_getRecord;
			}

			/// <summary>
			/// Java-side path for getRecord. It calls the possibly overridden managed GetRecord and
			/// turns the managed byte[] into a new Java array reference for the caller.
			/// </summary>
			static IntPtr n_GetRecord (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Tlcp.Model.GetPushRecordsCommand.ResponseData __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.GetPushRecordsCommand.ResponseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetRecord ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetPushRecordsCommand.ResponseData']/method[@name='getRecord' and count(parameter)=0]"
			[Register ("getRecord", "()[B", "GetGetRecordHandler")]
			public virtual unsafe byte[] GetRecord ()
			{
				const string __id = "getRecord.()[B";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray takes over the local reference and converts the returned Java byte
				// array into a managed byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

			/// <summary>
			/// Uses the $-separated JNI name of the nested Java class; this instance serves only
			/// ResponseData.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/GetPushRecordsCommand$ResponseData", typeof (ResponseData));
		}
	}
}
