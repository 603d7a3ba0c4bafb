/*
 * Binds a Java user-manager interface that lists users, looks one up by a string, and reports
 * through HasUsers whether any exist. It also exposes an observable for log-off events and starts
 * log-off, user registration and waiting for a pending logon, each as a cancellable IPromise.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	/// <summary>
	/// Java interface InternalUserManager is exposed under this name, and its invoker type wraps
	/// incoming Java objects. Its asynchronous members return an untyped IPromise, so the signature
	/// does not fix what a settled promise carries.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/InternalUserManager", "", "Net.Selvofen.MC.Manager.IInternalUserManagerInvoker")]
	public interface IInternalUserManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalUserManager']/method[@name='hasUsers' and count(parameter)=0]"
		bool HasUsers {
			// The read-only property maps to the Java method hasUsers, whose signature ()Z returns
			// a primitive boolean, so there is no null case.
			[Register ("hasUsers", "()Z", "GetHasUsersHandler:Net.Selvofen.MC.Manager.IInternalUserManagerInvoker, Obrevan.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalUserManager']/method[@name='getLogoffObservable' and count(parameter)=0]"
		global::Com.Obrevan.Mobile.Utils.IObservable LogoffObservable {
			// Binds the Java getter getLogoffObservable. The property has no setter, so callers
			// can read the observable but cannot replace it through this interface.
			[Register ("getLogoffObservable", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetLogoffObservableHandler:Net.Selvofen.MC.Manager.IInternalUserManagerInvoker, Obrevan.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalUserManager']/method[@name='getUsers' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Model.InternalUser> Users {
			// Maps to getUsers, which returns a raw java/util/List. The InternalUser element type
			// appears only on the .NET side, not in the JNI signature.
			[Register ("getUsers", "()Ljava/util/List;", "GetGetUsersHandler:Net.Selvofen.MC.Manager.IInternalUserManagerInvoker, Obrevan.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalUserManager']/method[@name='getUserById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUserById", "(Ljava/lang/String;)Lnet/selvofen/mc/model/InternalUser;", "GetGetUserById_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IInternalUserManagerInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Model.InternalUser GetUserById (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalUserManager']/method[@name='logOff' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("logOff", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetLogOff_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IInternalUserManagerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise LogOff (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalUserManager']/method[@name='registerUserAsync' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.model.InternalUser'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("registerUserAsync", "(Lnet/selvofen/mc/model/InternalUser;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetRegisterUserAsync_Lnet_selvofen_mc_model_InternalUser_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IInternalUserManagerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise RegisterUserAsync (global::Net.Selvofen.MC.Model.InternalUser p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='InternalUserManager']/method[@name='waitForPendingLogonAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("waitForPendingLogonAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetWaitForPendingLogonAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IInternalUserManagerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise WaitForPendingLogonAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0);
	}
}
