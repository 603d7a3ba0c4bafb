/*
 * Holds two values returned together from Java: a CryptArtifacts object and a UserCommandResult.
 * Both are read-only properties bound to getCryptArtifacts and getUserCommandResult. It has the
 * same CryptArtifacts part as CryptArtifactsAndNdefMessages, but its second part is a command
 * result rather than NDEF message providers.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsAndUserCommandResult']"
	[Register ("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndUserCommandResult", "", "Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndUserCommandResultInvoker")]
	public partial interface ICommandProtocolManagerCryptArtifactsAndUserCommandResult : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Bound to getCryptArtifacts through this interface's own Invoker handler, even though the
		/// Java name and signature match CryptArtifactsAndNdefMessages.
		/// </summary>
		Model.CryptArtifacts CryptArtifacts {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsAndUserCommandResult']/method[@name='getCryptArtifacts' and count(parameter)=0]"
			[Register ("getCryptArtifacts", "()Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndUserCommandResultInvoker, Obrevan.Droid")] get;
		}

		/// <summary>
		/// The $ in the JNI signature shows that UserCommandResult is a class nested in the Java
		/// CommandResult, which is why the managed type is CommandResult.UserCommandResult.
		/// </summary>
		Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult UserCommandResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CommandProtocolManager.CryptArtifactsAndUserCommandResult']/method[@name='getUserCommandResult' and count(parameter)=0]"
			[Register ("getUserCommandResult", "()Lcom/obrevan/mobile/model/CommandResult$UserCommandResult;", "GetGetUserCommandResultHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndUserCommandResultInvoker, Obrevan.Droid")] get;
		}

	}
}
