/*
 * Wraps a Java object describing the calling app so .NET code can build it from five values and
 * read them back through JNI. The one public constructor passes all five to the Java constructor
 * in a fixed order. Afterwards the binding exposes only getters, so from .NET the values are fixed
 * once the object is built. A static JniPeerMembers caches the Java class and method IDs for every
 * instance, and the n_ callbacks let Java reach managed overrides of the getters.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model
{
	/// <summary>
	/// <para>Defines the information of this client application</para>
	/// </summary>
	/// <java-name>
	/// net/selvofen/mc/model/ClientInfo
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/model/ClientInfo", DoNotGenerateAcw=true)]
	public class ClientInfo : global::Java.Lang.Object {


		/// <summary>
		/// Shared cache of the Java class and method IDs, looked up once by JNI name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/model/ClientInfo", typeof (ClientInfo));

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
		/// Runtime entry for wrapping an existing Java ClientInfo; the public constructor below is
		/// the one for creating a new object.
		/// </summary>
		protected ClientInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the getApp callback, built lazily; the same pattern repeats for Cmp, Osv,
		/// Ptf and Ver.
		/// </summary>
		static Delegate cb_getApp;
#pragma warning disable 0169
		static Delegate GetGetAppHandler ()
		{
			if (cb_getApp == null)
				cb_getApp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApp);
			return cb_getApp;
		}

		/// <summary>
		/// Called when Java invokes getApp on a managed subclass: reads the managed App and returns
		/// it as a new Java string.
		/// </summary>
		static IntPtr n_GetApp (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ClientInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).App);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read is a Java call that produces a new .NET string; nothing is cached here.
		/// </summary>
		public virtual unsafe string App {
			[global::Android.Runtime.Register ("getApp", "()Ljava/lang/String;", "GetGetAppHandler")]
			get {
				const string __id = "getApp.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCmp;
#pragma warning disable 0169
		static Delegate GetGetCmpHandler ()
		{
			if (cb_getCmp == null)
				cb_getCmp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCmp);
			return cb_getCmp;
		}

		static IntPtr n_GetCmp (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ClientInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cmp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same getter pattern as App, bound to getCmp.
		/// </summary>
		public virtual unsafe string Cmp {
			[global::Android.Runtime.Register ("getCmp", "()Ljava/lang/String;", "GetGetCmpHandler")]
			get {
				const string __id = "getCmp.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOsv;
#pragma warning disable 0169
		static Delegate GetGetOsvHandler ()
		{
			if (cb_getOsv == null)
				cb_getOsv = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOsv);
			return cb_getOsv;
		}

		static IntPtr n_GetOsv (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ClientInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Osv);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same getter pattern as App, bound to getOsv.
		/// </summary>
		public virtual unsafe string Osv {
			[global::Android.Runtime.Register ("getOsv", "()Ljava/lang/String;", "GetGetOsvHandler")]
			get {
				const string __id = "getOsv.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPtf;
#pragma warning disable 0169
		static Delegate GetGetPtfHandler ()
		{
			if (cb_getPtf == null)
				cb_getPtf = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPtf);
			return cb_getPtf;
		}

		static IntPtr n_GetPtf (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ClientInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ptf);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same getter pattern as App, bound to getPtf.
		/// </summary>
		public virtual unsafe string Ptf {
			[global::Android.Runtime.Register ("getPtf", "()Ljava/lang/String;", "GetGetPtfHandler")]
			get {
				const string __id = "getPtf.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVer;
#pragma warning disable 0169
		static Delegate GetGetVerHandler ()
		{
			if (cb_getVer == null)
				cb_getVer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVer);
			return cb_getVer;
		}

		/// <summary>
		/// Unlike the string callbacks, the int crosses JNI by value, so no reference is created or
		/// freed.
		/// </summary>
		static int n_GetVer (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ClientInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ver;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read through InvokeVirtualInt32Method, which returns the Java int directly with no
		/// handle to release.
		/// </summary>
		public virtual unsafe int Ver {
			[global::Android.Runtime.Register ("getVer", "()I", "GetGetVerHandler")]
			get {
				const string __id = "getVer.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// <para>Initializes a new instance of <see cref="global::Net.Selvofen.MC.Model.ClientInfo" />.</para>
		/// </summary>
		/// <param name="ptf">The platform of this client application. E.g. <c>android</c>. </param>
		/// <param name="osv">The version of the host operating system.</param>
		/// <param name="app">The reverse dns style identifier of the application. </param>
		/// <param name="ver">The version of the host application in numeric form, where higher numbers indicate newer versions.</param>
		/// <param name="cmp">The vendor of the host application</param>
		/// <java-name>
		/// net/selvofen/mc/model/ClientInfo
		/// </java-name>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe ClientInfo (string ptf, string osv, string app, int ver, string cmp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists, as when Java built it and the
			// runtime is activating this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Local Java strings for the four string arguments; ver needs none because it is
			// passed as a primitive.
			IntPtr native_ptf = JNIEnv.NewString (ptf);
			IntPtr native_osv = JNIEnv.NewString (osv);
			IntPtr native_app = JNIEnv.NewString (app);
			IntPtr native_cmp = JNIEnv.NewString (cmp);
			try {
				// The order must match the descriptor (String, String, String, int, String): ptf,
				// osv, app, ver, cmp. Swapping any two strings would pass them to the wrong Java
				// parameter without an error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_ptf);
				__args [1] = new JniArgumentValue (native_osv);
				__args [2] = new JniArgumentValue (native_app);
				__args [3] = new JniArgumentValue (ver);
				__args [4] = new JniArgumentValue (native_cmp);
				// Allocates with the runtime type from GetType() and attaches the peer before the
				// Java constructor runs; the same argument buffer goes to both steps.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the four local string references whether or not construction succeeded;
				// they are needed only for the duration of the calls.
				JNIEnv.DeleteLocalRef (native_ptf);
				JNIEnv.DeleteLocalRef (native_osv);
				JNIEnv.DeleteLocalRef (native_app);
				JNIEnv.DeleteLocalRef (native_cmp);
			}
		}

	}
}
