using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Com.Obrevan.Mobile.Utils;
using Java.Interop;

namespace Com.Obrevan.Mobile.Ble
{
	/// <summary>
	/// Allows direct communication to nearby locks using BLE.<para>For lock discovery, see {@link BleLockScanner}. </para>
	/// </summary>
	/// <java-name>com/obrevan/mobile/ble/BleLockCommunicator</java-name>
	[global::Android.Runtime.Register ("com/obrevan/mobile/ble/BleLockCommunicator", "", "Com.Obrevan.Mobile.Ble.IBleLockCommunicatorInvoker")]
	public interface IBleLockCommunicator : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// <para>Executes a certain function with the lock&apos;s data with the given local identifier.  </para>
		/// </summary>
		/// <returns>
		/// <para>A promise returning the executeFunction function&apos;s return type. </para>
		/// </returns>
		/// <param name="localIdentifier">Local identifier of the lock.</param>
		/// <param name="commandName">Name of the command to execute. Used for logging purposes only. </param>
		/// <param name="executeFunction">Function to execute with the lock&apos;s data.</param> 
		/// <param name="cancellationToken">Token used to cancel the command.</param>
		/// <java-name>executeCommandAsync</java-name>
		[Register ("executeCommandAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/utils/Func1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Ble.IBleLockCommunicatorInvoker, Obrevan.Droid")]
		[JavaTypeParameters (new string [] {"TOut"})]
		IPromise ExecuteCommandAsync (string localIdentifier, string commandName, IFunc1 executeFunction, ICancellationToken cancellationToken);
	}
}
