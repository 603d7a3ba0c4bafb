/*
 * Exposes a Java key manager with an asynchronous query keyed by a string. It also exposes an
 * observable that callers subscribe to through IObservable.AddObserver.
 */
using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Com.Obrevan.Mobile.Utils;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Manager
{
	[Register("com/obrevan/mobile/manager/KeyManager", "", "Com.Obrevan.Mobile.Manager.IKeyManagerInvoker")]
	public interface IKeyManager : IJavaObject
	{
		[Register("queryLocalKeysAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetQueryLocalKeysAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.IKeyManagerInvoker, Obrevan.Droid")]
		IPromise QueryLocalKeysAsync(string p0, ICancellationToken p1);


		/// <summary>
		/// Maps to the Java getter getKeyUpdateObservable. The returned IObservable erases its
		/// element type, so observers receive Java.Lang.Object values.
		/// </summary>
		IObservable KeyUpdateObservable
		{
			[Register("getKeyUpdateObservable", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetKeyUpdateObservableHandler:Com.Obrevan.Mobile.Manager.IKeyManagerInvoker, Obrevan.Droid")]
			get;
		}
	}
}
