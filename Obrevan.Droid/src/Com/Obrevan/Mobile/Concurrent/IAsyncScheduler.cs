using System;
using Android.Runtime;
using Java.Interop;
using Com.Obrevan.Mobile.Concurrent;

namespace Com.Obrevan.Mobile.Concurrent{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.concurrent']/interface[@name='AsyncScheduler']"
	[Register ("com/obrevan/mobile/concurrent/AsyncScheduler", "", "Com.Obrevan.Mobile.Concurrent.IAsyncSchedulerInvoker")]
	public interface IAsyncScheduler : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// <para>Checks whether the invoking thread is an execution context of this AsyncScheduler. This function can be used to require or enforce that only the scheduling execution context / thread executes certain codepaths.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the invoking thread is an execution context of this AsyncScheduler.</para>
		/// </returns>
		bool IsInCurrentContext {
			[Register ("isInCurrentContext", "()Z", "GetIsInCurrentContextHandler:Com.Obrevan.Mobile.Concurrent.IAsyncSchedulerInvoker, Obrevan.Droid")]
			get;
		}


		/// <summary>
		/// <para>Schedules a runnable for immediate execution and returns.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the runnable was successfully scheduled for execution, false if the scheduler was already closed and unable to schedule a deferred execution of the runnable.</para>
		/// </returns>
		/// <java-name>post</java-name>
		[Register ("post", "(Ljava/lang/Runnable;)Z", "GetPost_Ljava_lang_Runnable_Handler:Com.Obrevan.Mobile.Concurrent.IAsyncSchedulerInvoker, Obrevan.Droid")]
		bool Post (global::Java.Lang.IRunnable runnable);


		/// <summary>
		/// <para>Schedules a runnable for delayed execution and returns.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the runnable was successfully scheduled for execution, false if the scheduler was already closed and unable to schedule a deferred execution of the runnable.</para>
		/// </returns>
		/// <java-name>postDelayed</java-name>
		[Register ("postDelayed", "(Ljava/lang/Runnable;J)Z", "GetPostDelayed_Ljava_lang_Runnable_JHandler:Com.Obrevan.Mobile.Concurrent.IAsyncSchedulerInvoker, Obrevan.Droid")]
		bool PostDelayed (global::Java.Lang.IRunnable runnable, long delayMillis);

	}
}
