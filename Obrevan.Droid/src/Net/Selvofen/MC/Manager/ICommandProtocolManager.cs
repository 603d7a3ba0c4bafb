using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager']"
	[Register ("net/selvofen/mc/manager/CommandProtocolManager", "", "Net.Selvofen.MC.Manager.ICommandProtocolManagerInvoker")]
	public partial interface ICommandProtocolManager : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager']/method[@name='createCommandNdef' and count(parameter)=5 and parameter[1][@type='net.selvofen.mc.tlcp.model.PublicState'] and parameter[2][@type='net.selvofen.mc.tlcp.model.Command'] and parameter[3][@type='net.selvofen.mc.model.InternalUser'] and parameter[4][@type='net.selvofen.mc.model.CryptArtifacts'] and parameter[5][@type='boolean']]"
		[Register ("createCommandNdef", "(Lnet/selvofen/mc/tlcp/model/PublicState;Lnet/selvofen/mc/tlcp/model/Command;Lnet/selvofen/mc/model/InternalUser;Lnet/selvofen/mc/model/CryptArtifacts;Z)Lnet/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndNdefMessages;", "GetCreateCommandNdef_Lnet_selvofen_mc_tlcp_model_PublicState_Lnet_selvofen_mc_tlcp_model_Command_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_ZHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerInvoker, Obrevan.Droid")]
		ICommandProtocolManagerCryptArtifactsAndNdefMessages CreateCommandNdef (Tlcp.Model.PublicState p0, Tlcp.Model.Command p1, Model.InternalUser p2, Model.CryptArtifacts p3, bool p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager']/method[@name='createDefaultCryptArtifactsProvider' and count(parameter)=0]"
		[Register ("createDefaultCryptArtifactsProvider", "()Ljava/util/List;", "GetCreateDefaultCryptArtifactsProviderHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerInvoker, Obrevan.Droid")]
		IList<Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> CreateDefaultCryptArtifactsProvider ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager']/method[@name='createSimpleCommandRecord' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='net.selvofen.mc.tlcp.model.Command']]"
		[Register ("createSimpleCommandRecord", "(ILnet/selvofen/mc/tlcp/model/Command;)Lnet/selvofen/mc/tlcp/model/ObrevanRecord;", "GetCreateSimpleCommandRecord_ILnet_selvofen_mc_tlcp_model_Command_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerInvoker, Obrevan.Droid")]
		Tlcp.Model.ObrevanRecord CreateSimpleCommandRecord (int p0, Tlcp.Model.Command p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager']/method[@name='createStaticCryptArtifactsProvider' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.model.CryptArtifacts']]"
		[Register ("createStaticCryptArtifactsProvider", "(Lnet/selvofen/mc/model/CryptArtifacts;)Ljava/util/List;", "GetCreateStaticCryptArtifactsProvider_Lnet_selvofen_mc_model_CryptArtifacts_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerInvoker, Obrevan.Droid")]
		IList<Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> CreateStaticCryptArtifactsProvider (Model.CryptArtifacts p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager']/method[@name='executeCommandAsync' and count(parameter)=5 and parameter[1][@type='net.selvofen.mc.manager.CommandProtocolManager.CommandTarget'] and parameter[2][@type='net.selvofen.mc.tlcp.manager.Session'] and parameter[3][@type='net.selvofen.mc.tlcp.model.Command'] and parameter[4][@type='java.util.List&lt;net.selvofen.mc.manager.CommandProtocolManager.CryptArtifactsProvider&gt;'] and parameter[5][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("executeCommandAsync", "(Lnet/selvofen/mc/manager/CommandProtocolManager$CommandTarget;Lnet/selvofen/mc/tlcp/manager/Session;Lnet/selvofen/mc/tlcp/model/Command;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteCommandAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Lnet_selvofen_mc_tlcp_model_Command_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerInvoker, Obrevan.Droid")]
		Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCommandAsync (Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget p0, Tlcp.Manager.Session p1, Tlcp.Model.Command p2, IList<Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> p3, Com.Obrevan.Mobile.Concurrent.ICancellationToken p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager']/method[@name='syncLockAsync' and count(parameter)=4 and parameter[1][@type='net.selvofen.mc.manager.CommandProtocolManager.CommandTarget'] and parameter[2][@type='net.selvofen.mc.tlcp.manager.Session'] and parameter[3][@type='java.util.List&lt;net.selvofen.mc.manager.CommandProtocolManager.CryptArtifactsProvider&gt;'] and parameter[4][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("syncLockAsync", "(Lnet/selvofen/mc/manager/CommandProtocolManager$CommandTarget;Lnet/selvofen/mc/tlcp/manager/Session;Ljava/util/List;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetSyncLockAsync_Lnet_selvofen_mc_manager_CommandProtocolManager_CommandTarget_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_util_List_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerInvoker, Obrevan.Droid")]
		Com.Obrevan.Mobile.Concurrent.IPromise SyncLockAsync (Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandTarget p0, Tlcp.Manager.Session p1, IList<Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProvider> p2, Com.Obrevan.Mobile.Concurrent.ICancellationToken p3);

	}
}
