/*
 * Exposes a Java user manager with a list of user strings, asynchronous log-in and log-out keyed
 * by a string, an access-token update and an authentication provider from the net/... package.
 * Only log-in and log-out return IPromise. UpdateAccessToken returns void, so it gives no promise
 * to await.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Java.Lang;
using Java.Interop;
using Net.Selvofen.MC.Manager;

namespace Com.Obrevan.Mobile.Manager
{
	[Register("com/obrevan/mobile/manager/UserManager", "", "Com.Obrevan.Mobile.Manager.IUserManagerInvoker")]
	public interface IUserManager : IJavaObject
	{
		/// <summary>
		/// The descriptor returns a raw java.util.List with no element type, so the typing as a
		/// list of strings exists only on the C# side.
		/// </summary>
		System.Collections.Generic.IList<string> Users
		{
			[Register("getUsers", "()Ljava/util/List;", "GetGetUsersHandler:Com.Obrevan.Mobile.Manager.IUserManagerInvoker, Obrevan.Droid")]
			get;
		}


		/// <summary>
		/// Takes one string and a token, the same shape LogOutAsync uses.
		/// </summary>
		[Register("logInAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetLogInAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.IUserManagerInvoker, Obrevan.Droid")]
		IPromise LogInAsync(string p0, ICancellationToken p1);


		[Register("logOutAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetLogOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Com.Obrevan.Mobile.Manager.IUserManagerInvoker, Obrevan.Droid")]
		IPromise LogOutAsync(string p0, ICancellationToken p1);


		/// <summary>
		/// Takes two strings in the fixed order the descriptor gives them and returns V, which is
		/// void.
		/// </summary>
		[Register("updateAccessToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateAccessToken_Ljava_lang_String_Ljava_lang_String_Handler:Com.Obrevan.Mobile.Manager.IUserManagerInvoker, Obrevan.Droid")]
		void UpdateAccessToken(string p0, string p1);


		/// <summary>
		/// Maps to getHttpAuthenticationProvider, returning the binding of the
		/// HttpAuthenticationProvider interface from the net/... manager package.
		/// </summary>
		IHttpAuthenticationProvider HttpAuthenticationProvider
		{
			[Register("getHttpAuthenticationProvider", "()Lnet/selvofen/mc/manager/HttpAuthenticationProvider;", "GetGetHttpAuthenticationProviderHandler:Com.Obrevan.Mobile.Manager.IUserManagerInvoker, Obrevan.Droid")]
			get;
		}
	}
}
