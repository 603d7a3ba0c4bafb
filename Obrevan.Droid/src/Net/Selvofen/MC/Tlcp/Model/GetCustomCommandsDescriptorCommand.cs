/*
 * Exposes a Java command class and its nested ResponseData type to managed code through JNI. The
 * command's constructor turns a managed byte array into a Java array and creates the Java object
 * through _members. It then copies the array back. ResponseData carries an int manufacturer id and
 * a list of CustomCommandDescriptor, and its getters call the Java methods by name and signature.
 * The n_ callbacks run the other way, so Java calls to those getters reach managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetCustomCommandsDescriptorCommand']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/GetCustomCommandsDescriptorCommand", DoNotGenerateAcw=true)]
	public partial class GetCustomCommandsDescriptorCommand : global::Net.Selvofen.MC.Tlcp.Model.Command {
		/// <summary>
		/// JNI class reference for the Java class, read from _members; the new keyword hides the
		/// base class's own class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper level stands for; both come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the given JNI reference.
		/// </summary>
		protected GetCustomCommandsDescriptorCommand (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetCustomCommandsDescriptorCommand']/constructor[@name='GetCustomCommandsDescriptorCommand' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe GetCustomCommandsDescriptorCommand (byte[] callerData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this instance, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// callerData becomes a local JNI reference to a Java byte[], which is passed as the
			// only constructor argument.
			IntPtr native_callerData = JNIEnv.NewArray (callerData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_callerData);
				// StartCreateInstance allocates the Java object for this.GetType(), so a managed
				// subclass gets its own Java class. SetHandle binds it with TransferLocalRef
				// before FinishCreateInstance runs the ([B)V constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// This runs even if creation throws. The Java array's contents are copied back
				// into callerData, so changes the Java constructor made show in the caller's
				// array. The local reference is then freed, and KeepAlive holds callerData
				// reachable until this point.
				if (callerData != null) {
					JNIEnv.CopyArray (native_callerData, callerData);
					JNIEnv.DeleteLocalRef (native_callerData);
					global::System.GC.KeepAlive (callerData);
				}
			}
		}

		/// <summary>
		/// Binds this wrapper to its JNI class name; class_ref, the threshold properties and the
		/// constructor calls all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/GetCustomCommandsDescriptorCommand", typeof (GetCustomCommandsDescriptorCommand));

		// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetCustomCommandsDescriptorCommand.ResponseData']"
		[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/GetCustomCommandsDescriptorCommand$ResponseData", DoNotGenerateAcw=true)]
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

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetCustomCommandsDescriptorCommand.ResponseData']/constructor[@name='GetCustomCommandsDescriptorCommand.ResponseData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;net.selvofen.mc.tlcp.model.CustomCommandDescriptor&gt;']]"
			[Register (".ctor", "(ILjava/util/List;)V", "")]
			public unsafe ResponseData (int manufacturerId, global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor> customCommandDescriptors)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The managed list becomes a local reference to a java.util.List, passed after
				// manufacturerId to the (ILjava/util/List;)V constructor.
				IntPtr native_customCommandDescriptors = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor>.ToLocalJniHandle (customCommandDescriptors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (manufacturerId);
					__args [1] = new JniArgumentValue (native_customCommandDescriptors);
					var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/List;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/List;)V", this, __args);
				} finally {
					// Nothing is copied back here. The local list reference is freed on every
					// path, and KeepAlive holds the managed list until the call is done.
					JNIEnv.DeleteLocalRef (native_customCommandDescriptors);
					global::System.GC.KeepAlive (customCommandDescriptors);
				}
			}

			static Delegate cb_getCustomCommandDescriptors;
			/// <summary>
			/// Supplies the delegate named in the getter's Register attribute, through which Java
			/// reaches n_GetCustomCommandDescriptors. It is created on first use and cached.
			/// </summary>
			static Delegate GetGetCustomCommandDescriptorsHandler ()
			{
				if (cb_getCustomCommandDescriptors == null)
					cb_getCustomCommandDescriptors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomCommandDescriptors);
				return cb_getCustomCommandDescriptors;
			}

			/// <summary>
			/// Entry point from Java. It finds the managed wrapper for native__this without taking
			/// ownership of that reference, reads the possibly overridden property and returns it
			/// as a new local Java list reference.
			/// </summary>
			static IntPtr n_GetCustomCommandDescriptors (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Tlcp.Model.GetCustomCommandsDescriptorCommand.ResponseData __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.GetCustomCommandsDescriptorCommand.ResponseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor>.ToLocalJniHandle (__this.CustomCommandDescriptors);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetCustomCommandsDescriptorCommand.ResponseData']/method[@name='getCustomCommandDescriptors' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor> CustomCommandDescriptors {
				[Register ("getCustomCommandDescriptors", "()Ljava/util/List;", "GetGetCustomCommandDescriptorsHandler")]
				get {
					const string __id = "getCustomCommandDescriptors.()Ljava/util/List;";
		
					// Calls the Java getter with no arguments; FromJniHandle wraps the returned
					// list with TransferLocalRef, so the result owns that local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.CustomCommandDescriptor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getManufacturerId;
			static Delegate GetGetManufacturerIdHandler ()
			{
				if (cb_getManufacturerId == null)
					cb_getManufacturerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetManufacturerId);
				return cb_getManufacturerId;
			}

			/// <summary>
			/// Same Java-to-managed path as n_GetCustomCommandDescriptors, but the int is returned
			/// directly with no reference to manage.
			/// </summary>
			static int n_GetManufacturerId (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Tlcp.Model.GetCustomCommandsDescriptorCommand.ResponseData __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.GetCustomCommandsDescriptorCommand.ResponseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ManufacturerId;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='GetCustomCommandsDescriptorCommand.ResponseData']/method[@name='getManufacturerId' and count(parameter)=0]"
			public virtual unsafe int ManufacturerId {
				[Register ("getManufacturerId", "()I", "GetGetManufacturerIdHandler")]
				get {
					const string __id = "getManufacturerId.()I";
		
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/GetCustomCommandsDescriptorCommand$ResponseData", typeof (ResponseData));
		}
	}
}
