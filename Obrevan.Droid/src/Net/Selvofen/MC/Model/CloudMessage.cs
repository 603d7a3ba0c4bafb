/*
 * Wraps the Java CloudMessage object so .NET code can create one and read or change its event type
 * and payload. Each call crosses JNI through the shared _members table, which finds Java methods
 * by the "name.signature" key in each __id. Calls from .NET reach Java through the property
 * bodies. The n_ callbacks, reached through the cached handler delegates named in each Register
 * attribute, let Java calls land on a managed subclass's overrides. Every JNI local reference made
 * for an argument is freed in a finally block, and wrapper arguments are kept alive until the Java
 * call returns. The nested CloudMessageEventType exposes the Java enum's constant, its lookup by
 * name and its full list.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CloudMessage']"
	[global::Android.Runtime.Register ("net/selvofen/mc/model/CloudMessage", DoNotGenerateAcw=true)]
	public class CloudMessage : global::Java.Lang.Object {
		/// <summary>
		///  Member Constructors
		/// </summary>
		


		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CloudMessage']/constructor[@name='CloudMessage' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.model.CloudMessage.CloudMessageEventType'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;Ljava/lang/String;)V", "")]
		public unsafe CloudMessage (global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType eventType, string payload)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so the
			// constructor stops here rather than creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes a JNI local reference for the payload. The finally block releases it
			// whether or not construction throws, because local references are a limited
			// per-thread resource.
			var native_payload = JNIEnv.NewString (payload);
			const string __id = "(Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null event type is sent as a zero handle, which Java sees as null. The
				// wrapper's own handle is only borrowed here, which is why eventType is kept alive
				// in the finally block.
				__args [0] = new JniArgumentValue ((eventType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventType).Handle);
				__args [1] = new JniArgumentValue (native_payload);
				// StartCreateInstance, SetHandle and FinishCreateInstance must stay in this order.
				// The first yields the new Java object for this runtime type, SetHandle takes over
				// its local reference and binds it to this wrapper, and the last completes
				// construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_payload);
				// Keeping eventType reachable until here stops the garbage collector from
				// finalizing it, and releasing its Java reference, while its raw handle still sits
				// in the argument array.
				GC.KeepAlive (eventType);
			}
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java CloudMessage; transfer says whether this
		/// wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected CloudMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getEventType;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses to reach a managed override of getEventType. Caching it
		/// in a static field means it is created once and stays reachable while Java holds it.
		/// </summary>
		static Delegate GetGetEventTypeHandler ()
		{
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventType);
			return cb_getEventType;
		}

		static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI caller owns native__this, so it is only borrowed. ToLocalJniHandle returns a
			// new local reference that Java owns from then on.
			global::Net.Selvofen.MC.Model.CloudMessage __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CloudMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EventType);
		}
#pragma warning restore 0169

		static Delegate cb_setEventType_Lnet_selvofen_mc_model_CloudMessage_CloudMessageEventType_;
#pragma warning disable 0169
		static Delegate GetSetEventType_Lnet_selvofen_mc_model_CloudMessage_CloudMessageEventType_Handler ()
		{
			if (cb_setEventType_Lnet_selvofen_mc_model_CloudMessage_CloudMessageEventType_ == null)
				cb_setEventType_Lnet_selvofen_mc_model_CloudMessage_CloudMessageEventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventType_Lnet_selvofen_mc_model_CloudMessage_CloudMessageEventType_);
			return cb_setEventType_Lnet_selvofen_mc_model_CloudMessage_CloudMessageEventType_;
		}

		static void n_SetEventType_Lnet_selvofen_mc_model_CloudMessage_CloudMessageEventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType)
		{
			global::Net.Selvofen.MC.Model.CloudMessage __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CloudMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_eventType is borrowed from the Java caller and wrapped without taking
			// ownership; a zero handle becomes a null value.
			global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType value = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType> (native_eventType, JniHandleOwnership.DoNotTransfer);
			__this.EventType = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors make virtual Java calls, so overrides in Java subclasses run. When a
		/// managed subclass calls base, the peer members switch to a non-virtual call so the call
		/// does not loop back into the override.
		/// </summary>
		public virtual unsafe global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType EventType {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CloudMessage']/method[@name='getEventType' and count(parameter)=0]"
			[Register ("getEventType", "()Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;", "GetGetEventTypeHandler")]
			get {
				const string __id = "getEventType.()Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over and release the returned local
					// reference; a null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEventType", "(Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;)V", "GetSetEventType_Lnet_selvofen_mc_model_CloudMessage_CloudMessageEventType_Handler")]
			set {
				const string __id = "setEventType.(Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to setEventType as Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper, and so its handle, alive until setEventType has returned.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getPayload;
#pragma warning disable 0169
		static Delegate GetGetPayloadHandler ()
		{
			if (cb_getPayload == null)
				cb_getPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayload);
			return cb_getPayload;
		}

		static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.CloudMessage __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CloudMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives the Java caller a fresh local reference to a Java string built from
			// the managed payload.
			return JNIEnv.NewString (__this.Payload);
		}
#pragma warning restore 0169

		static Delegate cb_setPayload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPayload_Ljava_lang_String_Handler ()
		{
			if (cb_setPayload_Ljava_lang_String_ == null)
				cb_setPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPayload_Ljava_lang_String_);
			return cb_setPayload_Ljava_lang_String_;
		}

		static void n_SetPayload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
		{
			global::Net.Selvofen.MC.Model.CloudMessage __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CloudMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the borrowed Java string into a .NET string without freeing the caller's
			// reference.
			string value = JNIEnv.GetString (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.Payload = value;
		}
#pragma warning restore 0169

		public virtual unsafe string Payload {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CloudMessage']/method[@name='getPayload' and count(parameter)=0]"
			[Register ("getPayload", "()Ljava/lang/String;", "GetGetPayloadHandler")]
			get {
				const string __id = "getPayload.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and frees the local
					// reference the call returned.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPayload", "(Ljava/lang/String;)V", "GetSetPayload_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPayload.(Ljava/lang/String;)V";
				// The Java string made from value lives only for this call and is deleted in the
				// finally block.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name and caches method and field IDs under the
		/// name.signature strings used in each __id; every member of this class shares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/CloudMessage", typeof (CloudMessage));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's own Java and .NET types. The
		/// runtime compares a wrapper's actual type against them to choose between virtual and
		/// non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Raw JNI class handle owned by _members; callers borrow it and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CloudMessage.CloudMessageEventType']"
		[global::Android.Runtime.Register ("net/selvofen/mc/model/CloudMessage$CloudMessageEventType", DoNotGenerateAcw=true)]
		public sealed class CloudMessageEventType : global::Java.Lang.Enum {

			/// <summary>
			///  Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CloudMessage.CloudMessageEventType']/field[@name='NotificationAvailable']"
			/// </summary>
			[Register ("NotificationAvailable")]
			public static global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType NotificationAvailable {
				// Each read fetches the constant from the Java static field and wraps the returned
				// local reference, which the wrapper then owns.
				get {
					const string __id = "NotificationAvailable.Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is separate from the outer class's _members because the enum is a distinct Java
			/// class, named with $ for nesting.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/CloudMessage$CloudMessageEventType", typeof (CloudMessageEventType));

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
			/// Internal, so only the runtime wraps existing Java constants; .NET code cannot make
			/// new enum values.
			/// </summary>
			internal CloudMessageEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CloudMessage.CloudMessageEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;", "")]
			public static unsafe global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;";
				// The name's Java string is a local reference that is freed in the finally block
				// even when valueOf throws.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf matches the constant name exactly and throws
					// IllegalArgumentException for an unknown name. For example,
					// ValueOf("NotificationAvailable") refers to the same Java constant as the
					// NotificationAvailable property, while "notificationavailable" throws.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='CloudMessage.CloudMessageEventType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;", "")]
			public static unsafe global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType[] Values ()
			{
				const string __id = "values.()[Lnet/selvofen/mc/model/CloudMessage$CloudMessageEventType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Java's values() returns a fresh array in declaration order. GetArray wraps
					// each element and frees the array's local reference, so changing the .NET
					// array never affects the enum.
					return (global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Selvofen.MC.Model.CloudMessage.CloudMessageEventType));
				} finally {
				}
			}
		}
	}
}
