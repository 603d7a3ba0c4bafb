/*
 * Wraps a Java key-details object so C# code can create one and read its grant, grant id and four
 * dates through JNI. All Java calls go through the shared `_members` table, which finds methods by
 * the name-and-signature strings held in each `__id`. Each getter calls its Java method and wraps
 * the returned reference. Each `n_` method does the reverse: Java calls it through a delegate that
 * a `Get…Handler` method creates once and caches in a `cb_` field, and it reads the virtual C#
 * property, so a managed override answers calls from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Model
{
	/// <java-name>com/obrevan/mobile/model/KeyDetails</java-name>
	[global::Android.Runtime.Register ("com/obrevan/mobile/model/KeyDetails", DoNotGenerateAcw=true)]
	public class KeyDetails : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java class to this C# type; every constructor and getter call below resolves
		/// its method through it, keyed by the exact JNI signature, so a signature that differs
		/// from the Java class makes the lookup fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/model/KeyDetails", typeof (KeyDetails));
		/// <summary>
		/// These six fields stay null until the matching handler method first runs, after which
		/// each holds its one delegate for reuse.
		/// </summary>
		static global::System.Delegate cb_getAutoRenewalScheduledAt;
		static global::System.Delegate cb_getAutorenewedBefore;
		static global::System.Delegate cb_getGrant;
		static global::System.Delegate cb_getGrantId;
		static global::System.Delegate cb_getRenewableFrom;
		static global::System.Delegate cb_getValidBefore;
		/// <summary>
		/// Same handle that `ThresholdClass` returns: the JNI reference to the bound Java class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {

			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java object; `transfer` states whether this wrapper takes over the
		/// given reference or leaves it to the caller.
		/// </summary>
		protected KeyDetails (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Arguments reach Java in the signature's order: grant id string, grant, then the four
		/// dates; `autorenewedAt` binds to the third date parameter.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lnet/selvofen/mc/model/Grant;Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe KeyDetails (string grantId, global::Net.Selvofen.MC.Model.Grant grant, global::Java.Util.Date validBefore, global::Java.Util.Date renewableFrom, global::Java.Util.Date autorenewedAt, global::Java.Util.Date autorenewedBefore) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object exists for this peer, so none is created
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a JNI local reference for the id string; the finally block deletes it.
			var native_grantId = global::Android.Runtime.JNIEnv.NewString (grantId);
			try {
				const string __id = "(Ljava/lang/String;Lnet/selvofen/mc/model/Grant;Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;)V";
				// Six slots on the stack, one per constructor parameter, filled in signature
				// order.
				var ja = stackalloc global::Java.Interop.JniArgumentValue[6];
				ja [0] = new global::Java.Interop.JniArgumentValue (native_grantId);
				// A null grant or date is passed to Java as a null reference rather than failing
				// here.
				ja [1] = new global::Java.Interop.JniArgumentValue ((grant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) grant).Handle);
				ja [2] = new global::Java.Interop.JniArgumentValue ((validBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validBefore).Handle);
				ja [3] = new global::Java.Interop.JniArgumentValue ((renewableFrom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renewableFrom).Handle);
				ja [4] = new global::Java.Interop.JniArgumentValue ((autorenewedAt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) autorenewedAt).Handle);
				ja [5] = new global::Java.Interop.JniArgumentValue ((autorenewedBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) autorenewedBefore).Handle);
				// Allocates the Java object for the runtime type of `this`, so a C# subclass gets
				// an object of its own type rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), ja);
				// Binds the new reference to this wrapper before the Java constructor runs, so
				// calls back into C# during construction find this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, ja);
			} finally {
				// Runs even when construction throws, so the string reference is always freed. The
				// `KeepAlive` calls keep the argument wrappers alive until Java has used the raw
				// handles copied into `ja`.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_grantId);
				global::System.GC.KeepAlive (grant);
				global::System.GC.KeepAlive (validBefore);
				global::System.GC.KeepAlive (renewableFrom);
				global::System.GC.KeepAlive (autorenewedAt);
				global::System.GC.KeepAlive (autorenewedBefore);
			}
		}

		/// <summary>
		/// Named in the `Register` attribute on `AutoRenewalScheduledAt`; creates the delegate on
		/// the first call only.
		/// </summary>
		static Delegate GetGetAutoRenewalScheduledAtHandler ()
		{
			if (cb_getAutoRenewalScheduledAt == null)
				cb_getAutoRenewalScheduledAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAutoRenewalScheduledAt);
			return cb_getAutoRenewalScheduledAt;
		}

		/// <summary>
		/// Looks up the wrapper for the Java caller without taking over its reference. It then
		/// reads the virtual property and returns a new local reference; a null date returns a null
		/// handle.
		/// </summary>
		static IntPtr n_GetAutoRenewalScheduledAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.KeyDetails __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.KeyDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AutoRenewalScheduledAt);
		}

		/// <summary>
		/// Calls the Java getter virtually. The wrapper takes over the returned local reference,
		/// and a null result gives null.
		/// </summary>
		public virtual unsafe global::Java.Util.Date AutoRenewalScheduledAt {
			[global::Android.Runtime.Register ("getAutoRenewalScheduledAt", "()Ljava/util/Date;", "GetGetAutoRenewalScheduledAtHandler")]
			get {
				const string __id = "getAutoRenewalScheduledAt.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy, cached delegate pattern, for `AutorenewedBefore`.
		/// </summary>
		static Delegate GetGetAutorenewedBeforeHandler ()
		{
			if (cb_getAutorenewedBefore == null)
				cb_getAutorenewedBefore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAutorenewedBefore);
			return cb_getAutorenewedBefore;
		}

		/// <summary>
		/// Callback path from Java into the `AutorenewedBefore` property.
		/// </summary>
		static IntPtr n_GetAutorenewedBefore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.KeyDetails __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.KeyDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AutorenewedBefore);
		}

		public virtual unsafe global::Java.Util.Date AutorenewedBefore {
			[global::Android.Runtime.Register ("getAutorenewedBefore", "()Ljava/util/Date;", "GetGetAutorenewedBeforeHandler")]
			get {
				const string __id = "getAutorenewedBefore.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Registered for `getGrant` so Java can reach a C# override of `Grant`.
		/// </summary>
		static Delegate GetGetGrantHandler ()
		{
			if (cb_getGrant == null)
				cb_getGrant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGrant);
			return cb_getGrant;
		}

		/// <summary>
		/// Returns the grant as a new local reference for Java, built from whatever the C# property
		/// yields.
		/// </summary>
		static IntPtr n_GetGrant (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.KeyDetails __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.KeyDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Grant);
		}

		/// <summary>
		/// Wraps the returned Java grant as a C# `Grant`, taking over the local reference.
		/// </summary>
		public virtual unsafe global::Net.Selvofen.MC.Model.Grant Grant {
			[global::Android.Runtime.Register ("getGrant", "()Lnet/selvofen/mc/model/Grant;", "GetGetGrantHandler")]
			get {
				const string __id = "getGrant.()Lnet/selvofen/mc/model/Grant;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Grant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGrantIdHandler ()
		{
			if (cb_getGrantId == null)
				cb_getGrantId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGrantId);
			return cb_getGrantId;
		}

		/// <summary>
		/// The id is a C# string, so it is turned into a new Java string instead of passing an
		/// existing handle.
		/// </summary>
		static IntPtr n_GetGrantId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.KeyDetails __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.KeyDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GrantId);
		}

		/// <summary>
		/// Reads the id back as a C# string; `GetString` takes over the returned local reference
		/// and frees it.
		/// </summary>
		public virtual unsafe string GrantId {
			[global::Android.Runtime.Register ("getGrantId", "()Ljava/lang/String;", "GetGetGrantIdHandler")]
			get {
				const string __id = "getGrantId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRenewableFromHandler ()
		{
			if (cb_getRenewableFrom == null)
				cb_getRenewableFrom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenewableFrom);
			return cb_getRenewableFrom;
		}

		/// <summary>
		/// Callback path from Java into `RenewableFrom`.
		/// </summary>
		static IntPtr n_GetRenewableFrom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.KeyDetails __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.KeyDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RenewableFrom);
		}

		/// <summary>
		/// Returns the Java date from `getRenewableFrom` as a wrapper; a null from Java gives null.
		/// </summary>
		public virtual unsafe global::Java.Util.Date RenewableFrom {
			[global::Android.Runtime.Register ("getRenewableFrom", "()Ljava/util/Date;", "GetGetRenewableFromHandler")]
			get {
				const string __id = "getRenewableFrom.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetValidBeforeHandler ()
		{
			if (cb_getValidBefore == null)
				cb_getValidBefore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValidBefore);
			return cb_getValidBefore;
		}

		/// <summary>
		/// Callback path from Java into `ValidBefore`, following the same lookup-then-read steps as
		/// the other callbacks.
		/// </summary>
		static IntPtr n_GetValidBefore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.KeyDetails __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.KeyDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValidBefore);
		}

		/// <summary>
		/// Returns the date from `getValidBefore` in the same way as the other date getters.
		/// </summary>
		public virtual unsafe global::Java.Util.Date ValidBefore {
			[global::Android.Runtime.Register ("getValidBefore", "()Ljava/util/Date;", "GetGetValidBeforeHandler")]
			get {
				const string __id = "getValidBefore.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
