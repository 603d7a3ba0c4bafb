/*
 * Exposes the Java class FirmwarePackage to C#: an object holding one FirmwareInfo and one
 * FirmwareContent, the nested types declared alongside it. A package can be created empty or from
 * an info and content pair. Its Info and Content properties read and replace those parts through
 * Java's getInfo, setInfo, getContent and setContent, looked up in the shared _members table. The
 * parts cross JNI as object references wrapped in managed peers, and a null part is passed to Java
 * as a null reference. Static n_ entry points with lazily built delegates let Java calls reach
 * managed overrides of Info and Content.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage']"
	[global::Android.Runtime.Register ("com/obrevan/mobile/model/FirmwarePackage", DoNotGenerateAcw=true)]
	public partial class FirmwarePackage : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// JNI lookup table for the outer FirmwarePackage class; the nested classes keep their own
		/// tables.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/model/FirmwarePackage", typeof (FirmwarePackage));

		/// <summary>
		/// JNI handle of the FirmwarePackage Java class, as held by the shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class and managed type to the base object, which the invoke
		/// helpers use to choose the dispatch mode.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java package reference, for example one passed in from Java, without
		/// creating a new object.
		/// </summary>
		protected FirmwarePackage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage']/constructor[@name='FirmwarePackage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FirmwarePackage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The no-argument JNI constructor leaves the info and content parts to be set later
			// through the properties.
			const string __id = "()V";

			// Skips creation when a Java object is already attached, which is the case when Java
			// created the package first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage']/constructor[@name='FirmwarePackage' and count(parameter)=2]"
		[Register (".ctor", "(Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareInfo;Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareContent;)V", "")]
		public unsafe FirmwarePackage (global::Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo info, global::Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent content) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature listing the info and then the content; the argument slots below must
			// follow the same order.
			const string __id = "(Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareInfo;Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareContent;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Either part may be null, which is passed as a null reference; slot 0 holds the info
			// and slot 1 the content.
			__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
			__args [1] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			// The created Java object's local reference is handed to this wrapper between the
			// start and finish steps.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both part wrappers alive until the Java constructor has read their handles.
			GC.KeepAlive (info);
			GC.KeepAlive (content);
		}

		/// <summary>
		/// Cached delegate for Java's getContent callback, created once by the handler below.
		/// </summary>
		static Delegate cb_getContent;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the Content getter; it supplies the delegate that
		/// routes Java calls to n_GetContent.
		/// </summary>
		static Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
			return cb_getContent;
		}

		/// <summary>
		/// Returns a new local reference to the Java object behind the managed Content, so Java
		/// gets the same content object.
		/// </summary>
		static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Content);
		}
#pragma warning restore 0169

		static Delegate cb_setContent_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareContent_;
#pragma warning disable 0169
		static Delegate GetSetContent_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareContent_Handler ()
		{
			if (cb_setContent_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareContent_ == null)
				cb_setContent_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareContent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContent_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareContent_);
			return cb_setContent_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareContent_;
		}

		/// <summary>
		/// Wraps Java's FirmwareContent argument as a managed peer and assigns it through the
		/// managed Content setter.
		/// </summary>
		static void n_SetContent_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Content = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent> (native_content, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage']/method[@name='getContent' and count(parameter)=0]"
		public virtual unsafe global::Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent Content {
			[Register ("getContent", "()Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareContent;", "GetGetContentHandler")]
			get {
				const string __id = "getContent.()Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareContent;";
				// The returned reference is wrapped as a FirmwareContent, which takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareContent> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContent", "(Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareContent;)V", "GetSetContent_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareContent_Handler")]
			set {
				const string __id = "setContent.(Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareContent;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null content is passed as a null Java reference; otherwise the content
				// wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the content wrapper reachable until setContent has returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getInfo callback, built on first request.
		/// </summary>
		static Delegate cb_getInfo;
#pragma warning disable 0169
		static Delegate GetGetInfoHandler ()
		{
			if (cb_getInfo == null)
				cb_getInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfo);
			return cb_getInfo;
		}

		/// <summary>
		/// Returns a new local reference to the Java FirmwareInfo held by the managed Info.
		/// </summary>
		static IntPtr n_GetInfo (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Info);
		}
#pragma warning restore 0169

		static Delegate cb_setInfo_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareInfo_;
#pragma warning disable 0169
		static Delegate GetSetInfo_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareInfo_Handler ()
		{
			if (cb_setInfo_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareInfo_ == null)
				cb_setInfo_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInfo_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareInfo_);
			return cb_setInfo_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareInfo_;
		}

		/// <summary>
		/// Wraps the incoming Java FirmwareInfo without taking ownership and passes it to the
		/// managed Info setter.
		/// </summary>
		static void n_SetInfo_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Info = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (native_info, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage']/method[@name='getInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo Info {
			[Register ("getInfo", "()Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareInfo;", "GetGetInfoHandler")]
			get {
				const string __id = "getInfo.()Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareInfo;";
				// Wraps the FirmwareInfo returned by getInfo, with the wrapper owning the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInfo", "(Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareInfo;)V", "GetSetInfo_Lcom_obrevan_mobile_model_FirmwarePackage_FirmwareInfo_Handler")]
			set {
				const string __id = "setInfo.(Lcom/obrevan/mobile/model/FirmwarePackage$FirmwareInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null info is passed as a null Java reference, mirroring the Content setter.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the info wrapper alive until Java's setInfo has returned.
				GC.KeepAlive (value);
			}
		}
	}
}
