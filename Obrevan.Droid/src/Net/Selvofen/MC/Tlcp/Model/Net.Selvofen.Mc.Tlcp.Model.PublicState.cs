/*
 * Lets managed code read a Java PublicState object. Each getter calls the matching Java getter
 * through the shared static _members table and turns the returned JNI reference into a managed
 * string, boxed Java number, list, byte array or peer. Each member also has a cached delegate
 * field, a handler factory named in its Register attribute, and an n_ callback. Together these
 * route a Java-side call to the getter into a managed override, and the callback turns the managed
 * result back into a fresh local JNI reference. No other instance state is kept.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

// This file was automatically generated and will be overwritten each time you rebuild your project.
// Please do not change this file!
//
namespace Net.Selvofen.MC.Tlcp.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/PublicState", DoNotGenerateAcw=true)]
	public class PublicState : global::Net.Selvofen.MC.Tlcp.Model.Entity {
		/// <summary>
		/// Handle of the Java class resolved from the name given to _members; it is internal so
		/// other bindings in this assembly can pass it to JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so member lookups on this instance use PublicState's own table rather than
		/// the Entity base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType below; both describe this binding level, which lets the
		/// runtime tell the bound type apart from a managed subclass that overrides its getters.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// new peer takes over the reference or only borrows it.
		/// </summary>
		protected PublicState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the delegate built once by the handler below, so the delegate stays reachable for
		/// as long as native code may call through it.
		/// </summary>
		static Delegate cb_getDeviceSerialNo;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DeviceSerialNo; the runtime
		/// calls it when it binds native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetDeviceSerialNoHandler ()
		{
			// There is no lock here, so two concurrent first calls can each build a delegate;
			// whichever is stored last is the one returned afterwards.
			if (cb_getDeviceSerialNo == null)
				cb_getDeviceSerialNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceSerialNo);
			return cb_getDeviceSerialNo;
		}

		/// <summary>
		/// Entry point when Java calls getDeviceSerialNo on a Java object backed by a managed
		/// subclass; it forwards to the possibly overridden managed property.
		/// </summary>
		static IntPtr n_GetDeviceSerialNo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is borrowed from the Java caller, so the peer
			// must not release it.
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString hands Java a new local string reference, which the JNI caller then owns.
			return JNIEnv.NewString (__this.DeviceSerialNo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; the callback above then serves that
		/// override to Java callers.
		/// </summary>
		public virtual unsafe string DeviceSerialNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getDeviceSerialNo' and count(parameter)=0]"
			[Register ("getDeviceSerialNo", "()Ljava/lang/String;", "GetGetDeviceSerialNoHandler")]
			get {
				try {
					// TransferLocalRef lets GetString read the Java string and release the local
					// reference afterwards, so repeated reads do not pile up local references. The
					// try/finally is empty.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDeviceSerialNo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFwBuildString;
#pragma warning disable 0169
		static Delegate GetGetFwBuildStringHandler ()
		{
			if (cb_getFwBuildString == null)
				cb_getFwBuildString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFwBuildString);
			return cb_getFwBuildString;
		}

		static IntPtr n_GetFwBuildString (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FwBuildString);
		}
#pragma warning restore 0169

		public virtual unsafe string FwBuildString {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getFwBuildString' and count(parameter)=0]"
			[Register ("getFwBuildString", "()Ljava/lang/String;", "GetGetFwBuildStringHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFwBuildString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFwType;
#pragma warning disable 0169
		static Delegate GetGetFwTypeHandler ()
		{
			if (cb_getFwType == null)
				cb_getFwType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFwType);
			return cb_getFwType;
		}

		static IntPtr n_GetFwType (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same path as the serial number: the managed string becomes a new Java string for the
			// caller.
			return JNIEnv.NewString (__this.FwType);
		}
#pragma warning restore 0169

		public virtual unsafe string FwType {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getFwType' and count(parameter)=0]"
			[Register ("getFwType", "()Ljava/lang/String;", "GetGetFwTypeHandler")]
			get {
				try {
					// Each read makes a new call into Java; nothing is cached on the managed side,
					// so a changed Java value shows up on the next read.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFwType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFwVersionInt;
#pragma warning disable 0169
		static Delegate GetGetFwVersionIntHandler ()
		{
			if (cb_getFwVersionInt == null)
				cb_getFwVersionInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFwVersionInt);
			return cb_getFwVersionInt;
		}

		static IntPtr n_GetFwVersionInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java Long behind the managed
			// peer, so the Java caller gets the same boxed object.
			return JNIEnv.ToLocalJniHandle (__this.FwVersionInt);
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed Java Long rather than a C# long, because the Java getter's return type allows
		/// null; check for null before unboxing.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long FwVersionInt {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getFwVersionInt' and count(parameter)=0]"
			[Register ("getFwVersionInt", "()Ljava/lang/Long;", "GetGetFwVersionIntHandler")]
			get {
				try {
					// GetObject wraps the returned reference in a Java.Lang.Long peer and, through
					// TransferLocalRef, takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFwVersionInt.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLockMode;
#pragma warning disable 0169
		static Delegate GetGetLockModeHandler ()
		{
			if (cb_getLockMode == null)
				cb_getLockMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLockMode);
			return cb_getLockMode;
		}

		static int n_GetLockMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive jint goes straight back to Java with no handle conversion and no null
			// case.
			return __this.LockMode;
		}
#pragma warning restore 0169

		public virtual unsafe int LockMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getLockMode' and count(parameter)=0]"
			[Register ("getLockMode", "()I", "GetGetLockModeHandler")]
			get {
				try {
					// InvokeVirtualInt32Method returns the Java int directly, so no reference has
					// to be released here.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getLockMode.()I", this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getManufacturerId;
#pragma warning disable 0169
		static Delegate GetGetManufacturerIdHandler ()
		{
			if (cb_getManufacturerId == null)
				cb_getManufacturerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetManufacturerId);
			return cb_getManufacturerId;
		}

		static IntPtr n_GetManufacturerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ManufacturerId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Boxed Java Integer, so null is a possible value, unlike the primitive LockMode.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer ManufacturerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getManufacturerId' and count(parameter)=0]"
			[Register ("getManufacturerId", "()Ljava/lang/Integer;", "GetGetManufacturerIdHandler")]
			get {
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getManufacturerId.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMeasurements;
#pragma warning disable 0169
		static Delegate GetGetMeasurementsHandler ()
		{
			if (cb_getMeasurements == null)
				cb_getMeasurements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeasurements);
			return cb_getMeasurements;
		}

		static IntPtr n_GetMeasurements (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list reference for the caller, so an override
			// may return any IList of Measurement peers.
			return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Measurement>.ToLocalJniHandle (__this.Measurements);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.Measurement> Measurements {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getMeasurements' and count(parameter)=0]"
			[Register ("getMeasurements", "()Ljava/util/List;", "GetGetMeasurementsHandler")]
			get {
				try {
					// FromJniHandle wraps the Java list as a JavaList of Measurement peers, so
					// element reads go through JNI; copy it into a managed list if it is iterated
					// many times.
					return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.Measurement>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMeasurements.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getModelName;
#pragma warning disable 0169
		static Delegate GetGetModelNameHandler ()
		{
			if (cb_getModelName == null)
				cb_getModelName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModelName);
			return cb_getModelName;
		}

		static IntPtr n_GetModelName (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ModelName);
		}
#pragma warning restore 0169

		public virtual unsafe string ModelName {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getModelName' and count(parameter)=0]"
			[Register ("getModelName", "()Ljava/lang/String;", "GetGetModelNameHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getModelName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getNofPushRecords;
#pragma warning disable 0169
		static Delegate GetGetNofPushRecordsHandler ()
		{
			if (cb_getNofPushRecords == null)
				cb_getNofPushRecords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNofPushRecords);
			return cb_getNofPushRecords;
		}

		static int n_GetNofPushRecords (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The name is kept as the Java getter spells it; the value is passed through as a
			// plain int.
			return __this.NofPushRecords;
		}
#pragma warning restore 0169

		public virtual unsafe int NofPushRecords {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getNofPushRecords' and count(parameter)=0]"
			[Register ("getNofPushRecords", "()I", "GetGetNofPushRecordsHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getNofPushRecords.()I", this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getNow;
#pragma warning disable 0169
		static Delegate GetGetNowHandler ()
		{
			if (cb_getNow == null)
				cb_getNow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNow);
			return cb_getNow;
		}

		static IntPtr n_GetNow (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java TkDateTime behind the managed peer.
			return JNIEnv.ToLocalJniHandle (__this.Now);
		}
#pragma warning restore 0169

		public virtual unsafe global::Net.Selvofen.MC.Tlcp.Model.TkDateTime Now {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getNow' and count(parameter)=0]"
			[Register ("getNow", "()Lnet/selvofen/mc/tlcp/model/TkDateTime;", "GetGetNowHandler")]
			get {
				try {
					// Wraps the Java TkDateTime in its managed peer type; that type's members are
					// not defined in these files.
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.TkDateTime> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNow.()Lnet/selvofen/mc/tlcp/model/TkDateTime;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getProtocolVersion;
#pragma warning disable 0169
		static Delegate GetGetProtocolVersionHandler ()
		{
			if (cb_getProtocolVersion == null)
				cb_getProtocolVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocolVersion);
			return cb_getProtocolVersion;
		}

		static int n_GetProtocolVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProtocolVersion;
		}
#pragma warning restore 0169

		public virtual unsafe int ProtocolVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getProtocolVersion' and count(parameter)=0]"
			[Register ("getProtocolVersion", "()I", "GetGetProtocolVersionHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getProtocolVersion.()I", this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getRevocationListSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetRevocationListSerialNumberHandler ()
		{
			if (cb_getRevocationListSerialNumber == null)
				cb_getRevocationListSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRevocationListSerialNumber);
			return cb_getRevocationListSerialNumber;
		}

		static IntPtr n_GetRevocationListSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like FwVersionInt, a boxed Long that is handed back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.RevocationListSerialNumber);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Long RevocationListSerialNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getRevocationListSerialNumber' and count(parameter)=0]"
			[Register ("getRevocationListSerialNumber", "()Ljava/lang/Long;", "GetGetRevocationListSerialNumberHandler")]
			get {
				try {
					// Nullable boxed Long; a null from Java stays null here.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRevocationListSerialNumber.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTlcpBuildString;
#pragma warning disable 0169
		static Delegate GetGetTlcpBuildStringHandler ()
		{
			if (cb_getTlcpBuildString == null)
				cb_getTlcpBuildString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTlcpBuildString);
			return cb_getTlcpBuildString;
		}

		static IntPtr n_GetTlcpBuildString (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TlcpBuildString);
		}
#pragma warning restore 0169

		public virtual unsafe string TlcpBuildString {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getTlcpBuildString' and count(parameter)=0]"
			[Register ("getTlcpBuildString", "()Ljava/lang/String;", "GetGetTlcpBuildStringHandler")]
			get {
				try {
					// A fresh call into Java on every read, like the other string getters.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTlcpBuildString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte array into a new Java byte[], so the Java caller
			// receives a copy of what the override returned.
			return JNIEnv.NewArray (__this.GetId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()[B", "GetGetIdHandler")]
		public virtual unsafe byte[] GetId ()
		{
			try {
				// GetArray copies the Java byte[] into a new managed array, so changing the
				// returned bytes does not change the Java object's id, and every call allocates
				// again.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_isBound;
#pragma warning disable 0169
		static Delegate GetIsBoundHandler ()
		{
			if (cb_isBound == null)
				cb_isBound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsBound);
			return cb_isBound;
		}

		static IntPtr n_IsBound (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Tlcp.Model.PublicState __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.Model.PublicState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java Boolean peer, which keeps three possible
			// states: true, false or null.
			return JNIEnv.ToLocalJniHandle (__this.IsBound ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='PublicState']/method[@name='isBound' and count(parameter)=0]"
		[Register ("isBound", "()Ljava/lang/Boolean;", "GetIsBoundHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsBound ()
		{
			try {
				// Java.Lang.Boolean rather than bool because the Java method returns a boxed
				// Boolean; a null result means the state is unknown, not false.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("isBound.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Initialised when the type is first used, and every getter above depends on it. The class
		/// name must match the one in the class's Register attribute, or member lookups cannot find
		/// the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/PublicState", typeof (PublicState));
	}
}
