using System;
using Android.Runtime;
using Java.Interop;
using Com.Obrevan.Mobile.Concurrent;
using Com.Obrevan.Mobile.Utils;

namespace Com.Obrevan.Mobile.Concurrent{
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.concurrent']/interface[@name='CancellationToken']"
	[Register ("com/obrevan/mobile/concurrent/CancellationToken", "", "Com.Obrevan.Mobile.Concurrent.ICancellationTokenInvoker")]
	public interface ICancellationToken : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// <para>Returns a value indicating whether cancellation has been requested for this token.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the token has had cancellation requested.</para>
		/// </returns>
		bool IsCancellationRequested {
			[Register ("isCancellationRequested", "()Z", "GetIsCancellationRequestedHandler:Com.Obrevan.Mobile.Concurrent.ICancellationTokenInvoker, Obrevan.Droid")]
			get;
		}
		

		/// <summary>
		/// <para>Register an action to be called when this cancellation token is canceled. If this cancellation token is already canceled, the callback is called immediately. </para>
		/// </summary>
		/// <returns>
		/// <para>CancellationTokenRegistration instance that can be used to deregister the callback.</para>
		/// </returns>
		/// <java-name>register</java-name>
		[Register ("register", "(Lcom/obrevan/mobile/utils/Action;)Lcom/obrevan/mobile/concurrent/CancellationTokenRegistration;", "GetRegister_Lcom_obrevan_mobile_utils_Action_Handler:Com.Obrevan.Mobile.Concurrent.ICancellationTokenInvoker, Obrevan.Droid")]
		ICancellationTokenRegistration Register (IAction callback);	

		/// <summary>
		/// <para>Register an action to be called when this cancellation token is canceled.</para>
		/// </summary>
		/// <returns>
		/// <para>CancellationTokenRegistration instance that can be used to deregister the callback.</para>
		/// </returns>
		/// <java-name>register</java-name>
		[Register ("register", "(Lcom/obrevan/mobile/utils/Action;Z)Lcom/obrevan/mobile/concurrent/CancellationTokenRegistration;", "GetRegister_Lcom_obrevan_mobile_utils_Action_ZHandler:Com.Obrevan.Mobile.Concurrent.ICancellationTokenInvoker, Obrevan.Droid")]
		ICancellationTokenRegistration Register (IAction callback, bool useSynchronizationContext);

		/// <summary>
		/// <para>Throws an OperationCanceledException if this token has had cancellation requested.</para>
		/// </summary>
		/// <java-name>throwIfCancellationRequested</java-name>
		[Register ("throwIfCancellationRequested", "()V", "GetThrowIfCancellationRequestedHandler:Com.Obrevan.Mobile.Concurrent.ICancellationTokenInvoker, Obrevan.Droid")]
		void ThrowIfCancellationRequested ();
		
	}
}
