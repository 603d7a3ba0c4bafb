using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsProvider']"
	[Register ("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsProvider", "", "Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProviderInvoker")]
	public partial interface ICommandProtocolManagerCryptArtifactsProvider : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsProvider']/method[@name='confirmPushRecords' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("confirmPushRecords", "([B)V", "GetConfirmPushRecords_arrayBHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProviderInvoker, Obrevan.Droid")]
		void ConfirmPushRecords (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsProvider']/method[@name='getPushRecords' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getPushRecords", "([B)Ljava/util/List;", "GetGetPushRecords_arrayBHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProviderInvoker, Obrevan.Droid")]
		IList<Net.Selvofen.MC.Model.PushPackage> GetPushRecords (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsProvider']/method[@name='getUserCryptArtifacts' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='net.selvofen.mc.tlcp.manager.Session'] and parameter[4][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("getUserCryptArtifacts", "([BLjava/lang/Long;Lnet/selvofen/mc/tlcp/manager/Session;Lcom/obrevan/mobile/concurrent/CancellationToken;)Ljava/util/List;", "GetGetUserCryptArtifacts_arrayBLjava_lang_Long_Lnet_selvofen_mc_tlcp_manager_Session_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProviderInvoker, Obrevan.Droid")]
		IList<Net.Selvofen.MC.Manager.CommandProtocolManagerUserCryptArtifacts> GetUserCryptArtifacts (byte[] p0, Java.Lang.Long p1, Tlcp.Manager.Session p2, Com.Obrevan.Mobile.Concurrent.ICancellationToken p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsProvider']/method[@name='invalidateCryptArtifacts' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.model.InternalUser'] and parameter[2][@type='net.selvofen.mc.model.CryptArtifacts']]"
		[Register ("invalidateCryptArtifacts", "(Lnet/selvofen/mc/model/InternalUser;Lnet/selvofen/mc/model/CryptArtifacts;)V", "GetInvalidateCryptArtifacts_Lnet_selvofen_mc_model_InternalUser_Lnet_selvofen_mc_model_CryptArtifacts_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsProviderInvoker, Obrevan.Droid")]
		void InvalidateCryptArtifacts (Model.InternalUser p0, Model.CryptArtifacts p1);

	}
}
