/*
 * Exposes a Java command facade to C# so managed code can run operations over a TlcpConnection,
 * such as bind, unbind, sync, admin mode, lock time, custom commands, firmware transfer and
 * waiting for tag loss. Every method returns an IPromise at once and takes an ICancellationToken
 * as its last argument, so results and failures come back through the promise rather than as
 * return values. Several methods also pass an IAction1 callback to the Java side. A second
 * interface exposes the read-only fields of a firmware upgrade's progress.
 */
using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Com.Obrevan.Mobile.Tlcp;
using Com.Obrevan.Mobile.Utils;
using Java.Lang;
using Java.Interop;
using Net.Selvofen.MC.Model;

namespace Com.Obrevan.Mobile.Manager
{
	/// <summary>
	/// Maps this interface to the Java type named in the first argument. The third argument names
	/// the Invoker class that wraps Java instances handed to C#, so renaming either side without
	/// updating these strings breaks the lookup at runtime.
	/// </summary>
	[Register("com/obrevan/mobile/manager/CommandExecutionFacade", "", "Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker")]
	public interface ICommandExecutionFacade : IJavaObject
	{
		/// <summary>
		/// The JNI descriptor fixes the parameter order and types: two strings, the connection, a
		/// primitive boolean (Z), a boxed java.lang.Integer that may be null, an Action1 callback
		/// and the token. The connector string after the descriptor names the handler on the
		/// Invoker type used when Java calls into a C# implementation.
		/// </summary>
		[Register("bindLockAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/tlcp/TlcpConnection;ZLjava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetBindLockAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZLjava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise BindLockAsync(string p0, string p1, TlcpConnection p2, bool p3, Integer p4, IAction1 p5, ICancellationToken p6);

		/// <summary>
		/// Takes only the connection and token, while BindLockAsync also needs two strings, a flag,
		/// an optional Integer and a callback. The descriptor must match the Java method exactly or
		/// the JNI lookup fails.
		/// </summary>
		[Register("bindLockLocalAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetBindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise BindLockLocalAsync(TlcpConnection p0, ICancellationToken p1);

		/// <summary>
		/// Takes three model types from the net/... Java package, and the descriptor names each one
		/// fully qualified. These names must match those Java classes exactly.
		/// </summary>
		[Register("changeAdminModeAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lnet/selvofen/mc/model/CryptArtifacts;Lnet/selvofen/mc/model/TkLockMode;Lnet/selvofen/mc/model/AdminModeOperationType;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetChangeAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lnet_selvofen_mc_model_CryptArtifacts_Lnet_selvofen_mc_model_TkLockMode_Lnet_selvofen_mc_model_AdminModeOperationType_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise ChangeAdminModeAsync(TlcpConnection p0, CryptArtifacts p1, TkLockMode p2, AdminModeOperationType p3, ICancellationToken p4);

		/// <summary>
		/// Has the same connection-plus-token shape as the other single-step commands, and its
		/// outcome is read from the returned promise.
		/// </summary>
		[Register("deactivateAdminModeAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetDeactivateAdminModeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise DeactivateAdminModeAsync(TlcpConnection p0, ICancellationToken p1);

		[Register("executeCustomCommandAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;ZII[BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteCustomCommandAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise ExecuteCustomCommandAsync(TlcpConnection p0, bool p1, int p2, int p3, byte[] p4, ICancellationToken p5);

		/// <summary>
		/// Shares its whole descriptor with ExecuteCustomCommandAsync, so only the Java method name
		/// in the first Register argument tells the two apart. Swapping those names would quietly
		/// route calls to the other method.
		/// </summary>
		[Register("executeCustomCommandSimpleAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;ZII[BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteCustomCommandSimpleAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_ZIIarrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise ExecuteCustomCommandSimpleAsync(TlcpConnection p0, bool p1, int p2, int p3, byte[] p4, ICancellationToken p5);

		/// <summary>
		/// The descriptor records no result type beyond Promise, so the Java side alone decides
		/// what the promise delivers.
		/// </summary>
		[Register("getCustomCommandDescriptorsAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetGetCustomCommandDescriptorsAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise GetCustomCommandDescriptorsAsync(TlcpConnection p0, ICancellationToken p1);

		[Register("queryPublicStateAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetQueryPublicStateAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise QueryPublicStateAsync(TlcpConnection p0, ICancellationToken p1);

		/// <summary>
		/// J in the descriptor is a Java long, matching the C# long parameter, and C# widens an int
		/// argument to it automatically.
		/// </summary>
		[Register("setLockTimeAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;JLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetSetLockTimeAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_JLcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise SetLockTimeAsync(TlcpConnection p0, long p1, ICancellationToken p2);

		[Register("syncLockOfflineAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetSyncLockOfflineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise SyncLockOfflineAsync(TlcpConnection p0, ICancellationToken p1);

		/// <summary>
		/// The parameter order differs from BindLockAsync: the single string comes first, then the
		/// connection, then an optional boxed Integer and the callback.
		/// </summary>
		[Register("syncLockOnlineAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/tlcp/TlcpConnection;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetSyncLockOnlineAsync_Ljava_lang_String_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise SyncLockOnlineAsync(string p0, TlcpConnection p1, Integer p2, IAction1 p3, ICancellationToken p4);

		[Register("triggerLockAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTriggerLockAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise TriggerLockAsync(TlcpConnection p0, ICancellationToken p1);

		[Register("unbindLockLocalAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUnbindLockLocalAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise UnbindLockLocalAsync(TlcpConnection p0, ICancellationToken p1);

		/// <summary>
		/// Takes the optional Integer and a callback but no string. It is the only unbind variant
		/// here that accepts a callback.
		/// </summary>
		[Register("unbindLockOnlineAsync", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Ljava/lang/Integer;Lcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUnbindLockOnlineAsync_Lcom_obrevan_mobile_tlcp_TlcpConnection_Ljava_lang_Integer_Lcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise UnbindLockOnlineAsync(TlcpConnection p0, Integer p1, IAction1 p2, ICancellationToken p3);

		/// <summary>
		/// Takes a primitive int (I) rather than the boxed Integer used by the bind and sync
		/// methods, so that argument cannot be null. The firmware package type is fully qualified
		/// because the Model namespace is not imported.
		/// </summary>
		[Register("upgradeFirmware", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/model/FirmwarePackage;ILcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUpgradeFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise UpgradeFirmware(TlcpConnection p0, Com.Obrevan.Mobile.Model.FirmwarePackage p1, int p2, IAction1 p3, ICancellationToken p4);

		/// <summary>
		/// Has the same descriptor as UpgradeFirmware apart from the Java method name. Neither name
		/// carries the Async suffix, though both return a Promise.
		/// </summary>
		[Register("uploadFirmware", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/model/FirmwarePackage;ILcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetUploadFirmware_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_model_FirmwarePackage_ILcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise UploadFirmware(TlcpConnection p0, Com.Obrevan.Mobile.Model.FirmwarePackage p1, int p2, IAction1 p3, ICancellationToken p4);

		/// <summary>
		/// Also returns a Promise although its name lacks the Async suffix.
		/// </summary>
		[Register("waitForTagLost", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetWaitForTagLost_Lcom_obrevan_mobile_tlcp_TlcpConnection_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeInvoker, Obrevan.Droid")]
		IPromise WaitForTagLost(TlcpConnection p0, ICancellationToken p1);

	}

	/// <summary>
	/// The $ in the Java name marks FirmwareUpgradeProgress as a nested class of
	/// CommandExecutionFacade. In C# it is a separate top-level interface with a flattened name.
	/// </summary>
	[Register("com/obrevan/mobile/manager/CommandExecutionFacade$FirmwareUpgradeProgress", "", "Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeFirmwareUpgradeProgressInvoker")]
	public interface ICommandExecutionFacadeFirmwareUpgradeProgress : IJavaObject
	{
		/// <summary>
		/// Maps to the Java boolean accessor hasActivationStarted rather than a get-prefixed
		/// method, so the Register attribute sits on the getter.
		/// </summary>
		bool HasActivationStarted
		{
			[Register("hasActivationStarted", "()Z", "GetHasActivationStartedHandler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeFirmwareUpgradeProgressInvoker, Obrevan.Droid")]
			get;
		}

		int NofChunksCompleted
		{
			[Register("getNofChunksCompleted", "()I", "GetGetNofChunksCompletedHandler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeFirmwareUpgradeProgressInvoker, Obrevan.Droid")]
			get;
		}

		/// <summary>
		/// Returns a boxed java.lang.Float rather than a primitive, so the value can be null and
		/// needs a null check before FloatValue is called.
		/// </summary>
		Float Progress
		{
			[Register("getProgress", "()Ljava/lang/Float;", "GetGetProgressHandler:Com.Obrevan.Mobile.Manager.ICommandExecutionFacadeFirmwareUpgradeProgressInvoker, Obrevan.Droid")]
			get;
		}

	}
}
