using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='ConfigManager']"
	[Register ("net/selvofen/mc/manager/ConfigManager", "", "Net.Selvofen.MC.Manager.IConfigManagerInvoker")]
	public partial interface IConfigManager : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='ConfigManager']/method[@name='getAppState' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("getAppState", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetGetAppState_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IConfigManagerInvoker, Obrevan.Droid")]
		Com.Obrevan.Mobile.Concurrent.IPromise GetAppState (Com.Obrevan.Mobile.Concurrent.ICancellationToken p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='ConfigManager']/method[@name='updateConfigAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("updateConfigAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUpdateConfigAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IConfigManagerInvoker, Obrevan.Droid")]
		Com.Obrevan.Mobile.Concurrent.IPromise UpdateConfigAsync (Com.Obrevan.Mobile.Concurrent.ICancellationToken p0);

	}
}
