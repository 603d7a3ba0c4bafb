using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CommandTarget']"
	[Register ("net/selvofen/mc/manager/CommandProtocolManager$CommandTarget", "", "Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTargetInvoker")]
	public partial interface ICommandProtocolManagerCommandTarget : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CommandTarget']/method[@name='executeCommandAsync' and count(parameter)=4 and parameter[1][@type='net.selvofen.mc.tlcp.manager.Session'] and parameter[2][@type='net.selvofen.mc.model.InternalUser'] and parameter[3][@type='java.util.List&lt;net.selvofen.mc.manager.CommandProtocolManager.CommandNdefMessageProvider&gt;'] and parameter[4][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("executeCommandAsync", "(Lnet/selvofen/mc/tlcp/manager/Session;Lnet/selvofen/mc/model/InternalUser;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteCommandAsync_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_model_InternalUser_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTargetInvoker, Obrevan.Droid")]
		Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCommandAsync (Tlcp.Manager.Session p0, Model.InternalUser p1, IList<Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider> p2, Com.Obrevan.Mobile.Concurrent.ICancellationToken p3);

	}
}
