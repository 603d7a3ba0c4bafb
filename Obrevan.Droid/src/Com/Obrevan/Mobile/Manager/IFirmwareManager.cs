/*
 * Exposes a Java firmware manager with one operation that takes three strings and a cancellation
 * token and returns an IPromise.
 */
using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Manager
{
	[Register("com/obrevan/mobile/manager/FirmwareManager", "", "Com.Obrevan.Mobile.Manager.IFirmwareManagerInvoker")]
	public interface IFirmwareManager : IJavaObject
	{
		/// <summary>
		/// The descriptor gives the three string parameters no names, so only their position tells
		/// them apart and the order must match the Java method.
		/// </summary>
		[Register("downloadFirmwareContentAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetDownloadFirmwareContentAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.IFirmwareManagerInvoker, Obrevan.Droid")]
		IPromise DownloadFirmwareContentAsync(string p0, string p1, string p2, ICancellationToken p3);

	}
}
