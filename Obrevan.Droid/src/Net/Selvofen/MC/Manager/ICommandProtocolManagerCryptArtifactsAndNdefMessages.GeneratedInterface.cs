/*
 * Holds two values returned together from Java: the CryptArtifacts object and the list of command
 * NDEF message providers that CommandProtocolManager.CreateCommandNdef produces. Each is exposed
 * as a read-only property bound to a Java getter.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsAndNdefMessages']"
	[Register ("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndNdefMessages", "", "Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessagesInvoker")]
	public partial interface ICommandProtocolManagerCryptArtifactsAndNdefMessages : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Uses the same Java getter name as CryptArtifactsAndUserCommandResult, but is registered
		/// against this interface's own Invoker.
		/// </summary>
		Model.CryptArtifacts CryptArtifacts {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsAndNdefMessages']/method[@name='getCryptArtifacts' and count(parameter)=0]"
			[Register ("getCryptArtifacts", "()Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessagesInvoker, Obrevan.Droid")] get;
		}

		/// <summary>
		/// Java returns a raw java.util.List, and its JNI signature has no element type. Only this
		/// managed declaration says the elements are CommandNdefMessageProvider.
		/// </summary>
		IList<Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider> NdefMessages {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsAndNdefMessages']/method[@name='getNdefMessages' and count(parameter)=0]"
			[Register ("getNdefMessages", "()Ljava/util/List;", "GetGetNdefMessagesHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessagesInvoker, Obrevan.Droid")] get;
		}

	}
}
