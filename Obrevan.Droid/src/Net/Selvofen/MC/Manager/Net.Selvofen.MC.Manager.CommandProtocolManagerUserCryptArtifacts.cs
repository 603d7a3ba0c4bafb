/*
 * Wraps two Java classes for .NET. CommandProtocolManager$UserCryptArtifacts pairs an InternalUser
 * with a Promise for that user's crypt artifacts, and its nested CryptArtifactsResult pairs a
 * CryptArtifacts object with a nothingNew flag. .NET can create either class through its public
 * constructor, which builds the matching Java object, and reads their values through properties
 * that call the Java getters by virtual dispatch. The static n_ callbacks and their handler
 * methods serve the other direction, when Java calls a getter on a managed subclass. Each class
 * keeps its own static _members table, which every constructor, property and class handle reads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandProtocolManager.UserCryptArtifacts']"
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/CommandProtocolManager$UserCryptArtifacts", DoNotGenerateAcw=true)]
	public class CommandProtocolManagerUserCryptArtifacts : global::Java.Lang.Object {
		/// <summary>
		/// Class handle of the declared Java class, taken from the static peer table, so it is the
		/// same for every instance, subclasses included.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Used when wrapping an existing Java object; transfer says whether this wrapper owns the
		/// passed reference.
		/// </summary>
		protected CommandProtocolManagerUserCryptArtifacts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandProtocolManager.UserCryptArtifacts']/constructor[@name='CommandProtocolManager.UserCryptArtifacts' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.model.InternalUser'] and parameter[2][@type='com.obrevan.mobile.concurrent.Promise']]"
		[global::Android.Runtime.Register (".ctor", "(Lnet/selvofen/mc/model/InternalUser;Lcom/obrevan/mobile/concurrent/Promise;)V", "")]
		public unsafe CommandProtocolManagerUserCryptArtifacts (global::Net.Selvofen.MC.Model.InternalUser user, global::Com.Obrevan.Mobile.Concurrent.IPromise cryptArtifactsPromise) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists, so the constructor stops
			// here rather than create a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A null managed argument becomes a null Java reference; otherwise the wrapper's
			// current handle is passed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((user == null) ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
			__args [1] = new JniArgumentValue ((cryptArtifactsPromise == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cryptArtifactsPromise).Handle);
			// Passing GetType() lets a managed subclass be created as its own matching Java type
			// instead of the base class. StartCreateInstance allocates the object, and
			// FinishCreateInstance then runs the Java constructor with the same signature and
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/selvofen/mc/model/InternalUser;Lcom/obrevan/mobile/concurrent/Promise;)V", GetType (), __args);
			// The handle is set between the two steps and takes over the returned local reference,
			// so the wrapper already holds its handle when the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lnet/selvofen/mc/model/InternalUser;Lcom/obrevan/mobile/concurrent/Promise;)V", this, __args);
			// Keeps the argument wrappers reachable until the Java constructor has returned;
			// otherwise they could be collected and their handles released while Java still reads
			// them.
			global::System.GC.KeepAlive (user);
			global::System.GC.KeepAlive (cryptArtifactsPromise);
		}

		/// <summary>
		/// Cached delegate for Java calls to getCryptArtifactsPromise on a managed subclass; the
		/// Register attribute on the getter names GetGetCryptArtifactsPromiseHandler as the method
		/// that supplies it.
		/// </summary>
		static Delegate cb_getCryptArtifactsPromise;
#pragma warning disable 0169
		static Delegate GetGetCryptArtifactsPromiseHandler ()
		{
			if (cb_getCryptArtifactsPromise == null)
				cb_getCryptArtifactsPromise = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCryptArtifactsPromise);
			return cb_getCryptArtifactsPromise;
		}

		/// <summary>
		/// Finds the managed object behind native__this, reads its CryptArtifactsPromise and
		/// returns it to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCryptArtifactsPromise (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CryptArtifactsPromise);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandProtocolManager.UserCryptArtifacts']/method[@name='getCryptArtifactsPromise' and count(parameter)=0]"
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise CryptArtifactsPromise {
			[Register ("getCryptArtifactsPromise", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetGetCryptArtifactsPromiseHandler")]
			get {
				const string __id = "getCryptArtifactsPromise.()Lcom/obrevan/mobile/concurrent/Promise;";
				// The call is virtual, so an override of getCryptArtifactsPromise is honoured. The
				// returned local reference is handed to the wrapper with TransferLocalRef, and the
				// wrapper then owns it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUser;
#pragma warning disable 0169
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
			return cb_getUser;
		}

		/// <summary>
		/// Follows the same pattern as n_GetCryptArtifactsPromise for getUser: it reads the managed
		/// User property and returns it to Java as a local reference.
		/// </summary>
		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.User);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandProtocolManager.UserCryptArtifacts']/method[@name='getUser' and count(parameter)=0]"
		public virtual unsafe global::Net.Selvofen.MC.Model.InternalUser User {
			[Register ("getUser", "()Lnet/selvofen/mc/model/InternalUser;", "GetGetUserHandler")]
			get {
				const string __id = "getUser.()Lnet/selvofen/mc/model/InternalUser;";
				// A virtual call again, so a subclass's getUser is used; the wrapper takes
				// ownership of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.InternalUser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer table bound to the outer class's JNI name. The nested class has its own table, so
		/// the two never share method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CommandProtocolManager$UserCryptArtifacts", typeof (CommandProtocolManagerUserCryptArtifacts));

		// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandProtocolManager.UserCryptArtifacts.CryptArtifactsResult']"
		[global::Android.Runtime.Register ("net/selvofen/mc/manager/CommandProtocolManager$UserCryptArtifacts$CryptArtifactsResult", DoNotGenerateAcw=true)]
		public class CryptArtifactsResult : global::Java.Lang.Object {
			internal static IntPtr class_ref {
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

			protected CryptArtifactsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandProtocolManager.UserCryptArtifacts.CryptArtifactsResult']/constructor[@name='CommandProtocolManager.UserCryptArtifacts.CryptArtifactsResult' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.model.CryptArtifacts'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(Lnet/selvofen/mc/model/CryptArtifacts;Z)V", "")]
			public unsafe CryptArtifactsResult (global::Net.Selvofen.MC.Model.CryptArtifacts cryptArtifacts, bool nothingNew) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an existing handle means the Java object is already
				// there, so no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((cryptArtifacts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cryptArtifacts).Handle);
				// nothingNew is passed by value as a JNI boolean, so unlike cryptArtifacts it
				// needs no handle and no KeepAlive.
				__args [1] = new JniArgumentValue (nothingNew);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/selvofen/mc/model/CryptArtifacts;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lnet/selvofen/mc/model/CryptArtifacts;Z)V", this, __args);
				// Keeps cryptArtifacts reachable until the Java constructor has finished using its
				// handle.
				global::System.GC.KeepAlive (cryptArtifacts);
			}

			static Delegate cb_getCryptArtifacts;
#pragma warning disable 0169
			static Delegate GetGetCryptArtifactsHandler ()
			{
				if (cb_getCryptArtifacts == null)
					cb_getCryptArtifacts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCryptArtifacts);
				return cb_getCryptArtifacts;
			}

			/// <summary>
			/// Java-to-.NET entry for getCryptArtifacts on a managed subclass; it returns the
			/// managed property value to Java as a local reference.
			/// </summary>
			static IntPtr n_GetCryptArtifacts (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts.CryptArtifactsResult __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts.CryptArtifactsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CryptArtifacts);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandProtocolManager.UserCryptArtifacts.CryptArtifactsResult']/method[@name='getCryptArtifacts' and count(parameter)=0]"
			public virtual unsafe global::Net.Selvofen.MC.Model.CryptArtifacts CryptArtifacts {
				[Register ("getCryptArtifacts", "()Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsHandler")]
				get {
					const string __id = "getCryptArtifacts.()Lnet/selvofen/mc/model/CryptArtifacts;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_isNothingNew;
#pragma warning disable 0169
			static Delegate GetIsNothingNewHandler ()
			{
				if (cb_isNothingNew == null)
					cb_isNothingNew = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNothingNew);
				return cb_isNothingNew;
			}

			/// <summary>
			/// Java-to-.NET entry for isNothingNew; the bool goes back as a primitive, so no
			/// reference is created.
			/// </summary>
			static bool n_IsNothingNew (IntPtr jnienv, IntPtr native__this)
			{
				global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts.CryptArtifactsResult __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts.CryptArtifactsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsNothingNew;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='CommandProtocolManager.UserCryptArtifacts.CryptArtifactsResult']/method[@name='isNothingNew' and count(parameter)=0]"
			public virtual unsafe bool IsNothingNew {
				[Register ("isNothingNew", "()Z", "GetIsNothingNewHandler")]
				get {
					const string __id = "isNothingNew.()Z";
					// Returns the Java boolean directly; there is no object reference to wrap or
					// release.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Peer table bound to the nested class's JNI name, in which the outer and nested class
			/// names are joined by $.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CommandProtocolManager$UserCryptArtifacts$CryptArtifactsResult", typeof (CommandProtocolManagerUserCryptArtifacts.CryptArtifactsResult));
		}
	}
}
