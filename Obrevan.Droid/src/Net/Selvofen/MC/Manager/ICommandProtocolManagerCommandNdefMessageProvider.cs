/*
 * Lets C# code use a Java provider object behind one command NDEF message. It offers a certificate
 * store and returns record byte arrays for a Session and a Java.Lang.Integer. It also turns a list
 * of Entity responses into a Java Object and has a no-argument confirmation call. The Integer is a
 * reference type, so a null can be passed, which the primitive int in CreateSimpleCommandRecord
 * cannot take. Providers come back in the NdefMessages list of CryptArtifactsAndNdefMessages, and
 * CommandTarget.ExecuteCommandAsync takes such a list.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CommandNdefMessageProvider']"
	[Register ("net/selvofen/mc/manager/CommandProtocolManager$CommandNdefMessageProvider", "", "Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProviderInvoker")]
	public partial interface ICommandProtocolManagerCommandNdefMessageProvider : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// This is the interface's only property. It is bound to the Java getter
		/// getCertificateStore, and the binding only resolves if the return type in the JNI
		/// signature, net/selvofen/mc/tlcp/CertificateStore, matches the Java declaration.
		/// </summary>
		Tlcp.ICertificateStore CertificateStore {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CommandNdefMessageProvider']/method[@name='getCertificateStore' and count(parameter)=0]"
			[Register ("getCertificateStore", "()Lnet/selvofen/mc/tlcp/CertificateStore;", "GetGetCertificateStoreHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProviderInvoker, Obrevan.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CommandNdefMessageProvider']/method[@name='confirmCommand' and count(parameter)=0]"
		[Register ("confirmCommand", "()V", "GetConfirmCommandHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProviderInvoker, Obrevan.Droid")]
		void ConfirmCommand ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CommandNdefMessageProvider']/method[@name='getCommandMessageRecords' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.tlcp.manager.Session'] and parameter[2][@type='java.lang.Integer']]"
		[Register ("getCommandMessageRecords", "(Lnet/selvofen/mc/tlcp/manager/Session;Ljava/lang/Integer;)Ljava/util/List;", "GetGetCommandMessageRecords_Lnet_selvofen_mc_tlcp_manager_Session_Ljava_lang_Integer_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProviderInvoker, Obrevan.Droid")]
		IList<byte[]> GetCommandMessageRecords (Tlcp.Manager.Session p0, Java.Lang.Integer p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CommandNdefMessageProvider']/method[@name='parseResponses' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;net.selvofen.mc.tlcp.model.Entity&gt;']]"
		[Register ("parseResponses", "(Ljava/util/List;)Ljava/lang/Object;", "GetParseResponses_Ljava_util_List_Handler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProviderInvoker, Obrevan.Droid")]
		Java.Lang.Object ParseResponses (IList<Tlcp.Model.Entity> p0);

	}
}
