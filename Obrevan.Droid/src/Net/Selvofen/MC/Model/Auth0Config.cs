/*
 * Wraps a Java object of class net/selvofen/mc/model/Auth0Config and exposes its client id,
 * connection, server and password policy list as read-only managed properties. Each property read
 * calls the matching Java getter through the shared _members table and converts the result to a
 * managed string or list. The static n_ methods carry the same values the other way when Java
 * calls a getter that a managed subclass overrides. No setters are bound in this class.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Net.Selvofen.MC.Model
{
	/// <summary>
	/// DoNotGenerateAcw means the Java class named here must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/model/Auth0Config", DoNotGenerateAcw=true)]
	public class Auth0Config : global::Java.Lang.Object {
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

		protected Auth0Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static JNI lookup table shared by every instance and used by each getter below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/Auth0Config", typeof (Auth0Config));

		/// <summary>
		/// Same construction sequence as elsewhere: return early if a handle is attached, otherwise
		/// create the Java object, take over its handle, then run the no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Auth0Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate built once on first request and reused; the name of its factory method is given
		/// in the Register attribute on ClientId.
		/// </summary>
		static Delegate cb_getClientId;
#pragma warning disable 0169
		static Delegate GetGetClientIdHandler ()
		{
			if (cb_getClientId == null)
				cb_getClientId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientId);
			return cb_getClientId;
		}

		/// <summary>
		/// GetObject finds the managed peer without owning the Java reference; NewString gives the
		/// caller a fresh local reference.
		/// </summary>
		static IntPtr n_GetClientId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Auth0Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClientId);
		}
#pragma warning restore 0169

		public virtual unsafe string ClientId {
			[Register ("getClientId", "()Ljava/lang/String;", "GetGetClientIdHandler")]
			get {
				const string __id = "getClientId.()Ljava/lang/String;";
				IntPtr native_value = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle;
				// TransferLocalRef frees the returned reference once the text is copied; the !
				// operator only silences the nullability warning.
				return JNIEnv.GetString (native_value, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getConnection;
#pragma warning disable 0169
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnection);
			return cb_getConnection;
		}

		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Auth0Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Connection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read through Java getConnection with the same round trip as ClientId.
		/// </summary>
		public virtual unsafe string Connection {
			[Register ("getConnection", "()Ljava/lang/String;", "GetGetConnectionHandler")]
			get {
				const string __id = "getConnection.()Ljava/lang/String;";
				IntPtr native_value = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle;
				return JNIEnv.GetString (native_value, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getPasswordPolicies;
#pragma warning disable 0169
		static Delegate GetGetPasswordPoliciesHandler ()
		{
			if (cb_getPasswordPolicies == null)
				cb_getPasswordPolicies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPasswordPolicies);
			return cb_getPasswordPolicies;
		}

		static IntPtr n_GetPasswordPolicies (IntPtr jnienv, IntPtr native__this)
		{
			// JavaList<string>.ToLocalJniHandle turns the list returned by an override into a Java
			// List local reference.
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Auth0Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PasswordPolicies);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the java.util.List from getPasswordPolicies in a JavaList&lt;string&gt;, which
		/// takes ownership of the returned local reference.
		/// </summary>
		public virtual unsafe IList<string> PasswordPolicies {
			[Register ("getPasswordPolicies", "()Ljava/util/List;", "GetGetPasswordPoliciesHandler")]
			get {
				const string __id = "getPasswordPolicies.()Ljava/util/List;";
				IntPtr native_value = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle;
				return JavaList<string>.FromJniHandle (native_value, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getServer;
#pragma warning disable 0169
		static Delegate GetGetServerHandler ()
		{
			if (cb_getServer == null)
				cb_getServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServer);
			return cb_getServer;
		}

		static IntPtr n_GetServer (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Auth0Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Server);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read through Java getServer with the same round trip as ClientId.
		/// </summary>
		public virtual unsafe string Server {
			[Register ("getServer", "()Ljava/lang/String;", "GetGetServerHandler")]
			get {
				const string __id = "getServer.()Ljava/lang/String;";
				IntPtr native_value = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle;
				return JNIEnv.GetString (native_value, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
