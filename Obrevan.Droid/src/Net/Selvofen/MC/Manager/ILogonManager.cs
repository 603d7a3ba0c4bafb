/*
 * Binds a Java logon interface with three calls: logonAsync and logoutAsync each take a string and
 * a cancellation token and return an IPromise, while updateAccessToken takes two strings and
 * returns nothing.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	/// <summary>
	/// Java interface LogonManager, wrapped by the named invoker when it crosses into .NET.
	/// UpdateAccessToken's signature ends in V, so it returns nothing and reports no result to the
	/// caller.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/LogonManager", "", "Net.Selvofen.MC.Manager.ILogonManagerInvoker")]
	public interface ILogonManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='LogonManager']/method[@name='logonAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("logonAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetLogonAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.ILogonManagerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise LogonAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='LogonManager']/method[@name='logoutAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("logoutAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetLogoutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.ILogonManagerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise LogoutAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='LogonManager']/method[@name='updateAccessToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateAccessToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateAccessToken_Ljava_lang_String_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.ILogonManagerInvoker, Obrevan.Droid")]
		void UpdateAccessToken (string p0, string p1);
	}
}
