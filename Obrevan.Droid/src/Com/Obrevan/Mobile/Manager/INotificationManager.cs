/*
 * Exposes a Java notification manager whose single method takes only a cancellation token and
 * returns an IPromise.
 */
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Manager
{
	[Register("com/obrevan/mobile/manager/NotificationManager", "", "Com.Obrevan.Mobile.Manager.INotificationManagerInvoker")]
	public interface INotificationManager : IJavaObject
	{
		/// <summary>
		/// Needs no connection or user argument, unlike the command facade methods, and
		/// cancellation goes through the token.
		/// </summary>
		[Register("pollForNotificationsAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetPollForNotificationsAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.INotificationManagerInvoker, Obrevan.Droid")]
		IPromise PollForNotificationsAsync(ICancellationToken p0);

	}
}
