/*
 * Exposes the Java class FirmwarePackage$FirmwareContent to C# through JNI, so managed code can
 * read and write the chunk size, the firmware info id and two byte arrays that live on the Java
 * object. Each property or method looks up its Java method by name and signature in the shared
 * _members table and invokes it on this object's Java handle. Strings and byte arrays are
 * converted between managed and Java form on the way. In the other direction, each static n_
 * method is the entry Java uses to reach a managed override: it finds the managed peer for the
 * Java reference and calls the virtual C# member. The JNI constructor signature takes the
 * enclosing FirmwarePackage instance, so a content object is always created against a package.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Obrevan.Mobile.Model;
using Java.Interop;


namespace Com.Obrevan.Mobile.Model {
	public partial class FirmwarePackage {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareContent']"
		[global::Android.Runtime.Register ("com/obrevan/mobile/model/FirmwarePackage$FirmwareContent", DoNotGenerateAcw=true)]
		public class FirmwareContent : global::Java.Lang.Object, global::Java.IO.ISerializable {

			/// <summary>
			/// JNI lookup table for the Java class named here, shared by all instances; every
			/// constructor, property and method below resolves its Java method IDs through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/model/FirmwarePackage$FirmwareContent", typeof (FirmwareContent));

			/// <summary>
			/// Raw JNI handle of the Java class, read from the shared table rather than looked up
			/// again.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the Java.Lang.Object base at this class's table, so its own JNI calls resolve
			/// against FirmwareContent and not a base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report which Java class and managed type this
			/// wrapper stands for; the invoke helpers compare an instance's runtime type against
			/// them when choosing how to dispatch a call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists, without creating a new Java object;
			/// transfer says whether the wrapper takes over that reference or leaves it with the
			/// caller.
			/// </summary>
			protected FirmwareContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareContent']/constructor[@name='FirmwarePackage.FirmwareContent' and count(parameter)=0]"
			[Register (".ctor", "(Lcom/obrevan/mobile/model/FirmwarePackage;)V", "")]
			public unsafe FirmwareContent (global::Com.Obrevan.Mobile.Model.FirmwarePackage __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built from the declaring type's JNI name, so for this class it
				// reads (Lcom/obrevan/mobile/model/FirmwarePackage;)V, with the enclosing package
				// as the only JNI argument.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// A non-zero handle means the Java object already exists and this managed peer is
				// only being attached to it, so creating a second Java instance is skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null enclosing package is passed to Java as a null reference instead of
				// dereferencing the wrapper.
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// StartCreateInstance yields the new Java object's local reference, SetHandle
				// makes this wrapper its owner, and FinishCreateInstance completes construction;
				// these three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Keeps the package wrapper reachable until the JNI calls that used its handle
				// have returned.
				GC.KeepAlive (__self);
			}

			/// <summary>
			/// Cached delegate for Java's getChunkSize callback, built at most once by the handler
			/// below.
			/// </summary>
			static Delegate cb_getChunkSize;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the ChunkSize getter; it returns the delegate
			/// that lets Java reach n_GetChunkSize and creates it on first use.
			/// </summary>
			static Delegate GetGetChunkSizeHandler ()
			{
				if (cb_getChunkSize == null)
					cb_getChunkSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChunkSize);
				return cb_getChunkSize;
			}

			/// <summary>
			/// Java-side entry point: it resolves the managed peer for native__this without taking
			/// ownership of the reference and returns its ChunkSize, so a managed override answers
			/// Java's call.
			/// </summary>
			static int n_GetChunkSize (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChunkSize;
			}
#pragma warning restore 0169

			static Delegate cb_setChunkSize_I;
#pragma warning disable 0169
			static Delegate GetSetChunkSize_IHandler ()
			{
				if (cb_setChunkSize_I == null)
					cb_setChunkSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetChunkSize_I);
				return cb_setChunkSize_I;
			}

			/// <summary>
			/// Java's int is stored directly into the managed property, because a primitive needs
			/// no conversion.
			/// </summary>
			static void n_SetChunkSize_I (IntPtr jnienv, IntPtr native__this, int chunkSize)
			{
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChunkSize = chunkSize;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareContent']/method[@name='getChunkSize' and count(parameter)=0]"
			public virtual unsafe int ChunkSize {
				[Register ("getChunkSize", "()I", "GetGetChunkSizeHandler")]
				get {
					const string __id = "getChunkSize.()I";
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
				[Register ("setChunkSize", "(I)V", "GetSetChunkSize_IHandler")]
				set {
					const string __id = "setChunkSize.(I)V";
					// The int goes into a one-slot stack buffer as the only JNI argument, so
					// nothing has to be freed afterwards.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static Delegate cb_getFirmwareInfoId;
#pragma warning disable 0169
			static Delegate GetGetFirmwareInfoIdHandler ()
			{
				if (cb_getFirmwareInfoId == null)
					cb_getFirmwareInfoId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirmwareInfoId);
				return cb_getFirmwareInfoId;
			}

			static IntPtr n_GetFirmwareInfoId (IntPtr jnienv, IntPtr native__this)
			{
				// Turns the managed string into a new Java string reference, which is returned to
				// the Java caller.
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FirmwareInfoId);
			}
#pragma warning restore 0169

			static Delegate cb_setFirmwareInfoId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetFirmwareInfoId_Ljava_lang_String_Handler ()
			{
				if (cb_setFirmwareInfoId_Ljava_lang_String_ == null)
					cb_setFirmwareInfoId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFirmwareInfoId_Ljava_lang_String_);
				return cb_setFirmwareInfoId_Ljava_lang_String_;
			}

			static void n_SetFirmwareInfoId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_firmwareInfoId)
			{
				// DoNotTransfer reads the Java string into a managed string and leaves the
				// caller's reference untouched.
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FirmwareInfoId = JNIEnv.GetString (native_firmwareInfoId, JniHandleOwnership.DoNotTransfer);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareContent']/method[@name='getFirmwareInfoId' and count(parameter)=0]"
			public virtual unsafe string FirmwareInfoId {
				[Register ("getFirmwareInfoId", "()Ljava/lang/String;", "GetGetFirmwareInfoIdHandler")]
				get {
					const string __id = "getFirmwareInfoId.()Ljava/lang/String;";
					// TransferLocalRef lets GetString release the local reference returned by
					// getFirmwareInfoId once the text has been read.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setFirmwareInfoId", "(Ljava/lang/String;)V", "GetSetFirmwareInfoId_Ljava_lang_String_Handler")]
				set {
					const string __id = "setFirmwareInfoId.(Ljava/lang/String;)V";
					// This Java string is a local reference owned by the setter; the finally block
					// deletes it even when the Java call throws, so repeated sets do not pile up
					// local references.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static Delegate cb_getFileDescriptor;
#pragma warning disable 0169
			static Delegate GetGetFileDescriptorHandler ()
			{
				if (cb_getFileDescriptor == null)
					cb_getFileDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileDescriptor);
				return cb_getFileDescriptor;
			}

			static IntPtr n_GetFileDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				// NewArray builds a Java byte[] from the array returned by the managed override
				// and hands that reference back to Java.
				return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFileDescriptor ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareContent']/method[@name='getFileDescriptor' and count(parameter)=0]"
			[Register ("getFileDescriptor", "()[B", "GetGetFileDescriptorHandler")]
			public virtual unsafe byte[] GetFileDescriptor ()
			{
				const string __id = "getFileDescriptor.()[B";
				// GetArray reads the returned Java byte[] into a managed byte[] and releases the
				// local reference through TransferLocalRef.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

			static Delegate cb_getFirmwareData;
#pragma warning disable 0169
			static Delegate GetGetFirmwareDataHandler ()
			{
				if (cb_getFirmwareData == null)
					cb_getFirmwareData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirmwareData);
				return cb_getFirmwareData;
			}

			static IntPtr n_GetFirmwareData (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFirmwareData ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareContent']/method[@name='getFirmwareData' and count(parameter)=0]"
			[Register ("getFirmwareData", "()[B", "GetGetFirmwareDataHandler")]
			public virtual unsafe byte[] GetFirmwareData ()
			{
				const string __id = "getFirmwareData.()[B";
				// Same conversion as GetFileDescriptor, applied to the result of getFirmwareData.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

			static Delegate cb_setFileDescriptor_arrayB;
#pragma warning disable 0169
			static Delegate GetSetFileDescriptor_arrayBHandler ()
			{
				if (cb_setFileDescriptor_arrayB == null)
					cb_setFileDescriptor_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileDescriptor_arrayB);
				return cb_setFileDescriptor_arrayB;
			}

			/// <summary>
			/// Java passes in its own byte[]; it is read into a managed array, handed to the
			/// managed override, and then written back.
			/// </summary>
			static void n_SetFileDescriptor_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_fileDescriptor)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var fileDescriptor = (byte[]) JNIEnv.GetArray (native_fileDescriptor, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.SetFileDescriptor (fileDescriptor);
				// Copying back makes any in-place edits by the override show up in Java's array;
				// when the converted array is null there is nothing to copy.
				if (fileDescriptor != null)
					JNIEnv.CopyArray (fileDescriptor, native_fileDescriptor);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareContent']/method[@name='setFileDescriptor' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("setFileDescriptor", "([B)V", "GetSetFileDescriptor_arrayBHandler")]
			public virtual unsafe void SetFileDescriptor (byte[] fileDescriptor)
			{
				const string __id = "setFileDescriptor.([B)V";
				// The managed bytes are copied into a new Java array that exists only for this
				// call.
				IntPtr native_fileDescriptor = JNIEnv.NewArray (fileDescriptor);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_fileDescriptor);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// After the call the Java array is copied back into fileDescriptor, so if
					// Java's setter edited its argument, for example by zeroing byte 0, the
					// caller's array shows the same change; the local reference is then deleted.
					// With a null argument nothing is copied or deleted.
					if (fileDescriptor != null) {
						JNIEnv.CopyArray (native_fileDescriptor, fileDescriptor);
						JNIEnv.DeleteLocalRef (native_fileDescriptor);
					}
					// Keeps the managed array reachable until the copy-back has finished.
					GC.KeepAlive (fileDescriptor);
				}
			}

			static Delegate cb_setFirmwareData_arrayB;
#pragma warning disable 0169
			static Delegate GetSetFirmwareData_arrayBHandler ()
			{
				if (cb_setFirmwareData_arrayB == null)
					cb_setFirmwareData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFirmwareData_arrayB);
				return cb_setFirmwareData_arrayB;
			}

			/// <summary>
			/// Same round trip as n_SetFileDescriptor_arrayB: the Java bytes go to the managed
			/// override, and edits made in place are copied back to the Java array.
			/// </summary>
			static void n_SetFirmwareData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_firmwareData)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var firmwareData = (byte[]) JNIEnv.GetArray (native_firmwareData, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.SetFirmwareData (firmwareData);
				if (firmwareData != null)
					JNIEnv.CopyArray (firmwareData, native_firmwareData);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareContent']/method[@name='setFirmwareData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("setFirmwareData", "([B)V", "GetSetFirmwareData_arrayBHandler")]
			public virtual unsafe void SetFirmwareData (byte[] firmwareData)
			{
				const string __id = "setFirmwareData.([B)V";
				// Same sequence as SetFileDescriptor applied to the firmware data: copy in, call
				// Java, copy back, then release.
				IntPtr native_firmwareData = JNIEnv.NewArray (firmwareData);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_firmwareData);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					if (firmwareData != null) {
						JNIEnv.CopyArray (native_firmwareData, firmwareData);
						JNIEnv.DeleteLocalRef (native_firmwareData);
					}
					GC.KeepAlive (firmwareData);
				}
			}

		}
	}
}
