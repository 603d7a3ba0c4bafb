using System;
using Android.Runtime;
using Java.Interop;
using Com.Obrevan.Mobile.Concurrent;
using Com.Obrevan.Mobile.Utils;
namespace Com.Obrevan.Mobile.Concurrent{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.concurrent']/interface[@name='Promise']"
	[Register ("com/obrevan/mobile/concurrent/Promise", "", "Com.Obrevan.Mobile.Concurrent.IPromiseInvoker")]
	[JavaTypeParameters (new string [] {"T"})]
	public interface IPromise : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// <para>Gets the resulting AsyncResult of this promise and its continuations. The AsyncResult is provided by the first asynchronous operation participating in this chain. </para>
		/// </summary>
		/// <returns>
		/// <para>The result of the async operation. </para>
		/// </returns>
		IAsyncResult Result {
			[Register ("getResult", "()Lcom/obrevan/mobile/concurrent/AsyncResult;", "GetGetResultHandler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
			get;
		}


		/// <summary>
		/// <para>Returns a new promise by replacing the result of this promise with a constant. I.e. if this promise fails with an error, the result and error are passed through without change. The value provided as the parameter is only used if the promise resolves successfully. If the promise resolves with a null result, the provided constant is converted to a non-null result.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns the new promise.</para>
		/// </returns>
		/// <java-name>asConst</java-name>
		[Register ("asConst", "(Ljava/lang/Object;)Lcom/obrevan/mobile/concurrent/Promise;", "GetAsConst_Ljava_lang_Object_Handler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		[JavaTypeParameters (new string [] {"TConvert"})]		
		IPromise AsConst (global::Java.Lang.Object value);


		/// <summary>
		/// <para>Returns a new promise by replacing the result of this promise with null. I.e. if this promise fails with an error, the error is passed through without change. If the promise resolves with non-null result, the result is replaced with null. If the promise resolves with null result, the result is not changed.</para>
		/// </summary>
		/// <java-name>asVoid</java-name>
		[Register ("asVoid", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetAsVoidHandler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		IPromise AsVoid ();


		/// <summary>
		/// <para>Gets a new promise which gets concluded with an AsyncResult of type CancellationException if the provided CancellationToken gets canceled. The provided CancellationTokenRegistration will be closed once this promise gets concluded. If a null token is passed to this function, it returns the current instance.</para>
		/// </summary>
		/// <returns>
		/// <para>A new promise, which is cancelable via the provided CancellationToken.</para>
		/// </returns>
		/// <param name="cancellationToken">The CancellationToken used to cancel the result promise. Can be null in which case the current promise instance is returned.</param>
		/// <param name="concludeOnCancel">If true, the returned promise instance gets concluded once the provided CancellationToken gets canceled. If false, the promise is concluded when this (current) promise gets concluded.</param>
		/// <java-name>cancelable</java-name>
		[Register ("cancelable", "(Lcom/obrevan/mobile/concurrent/CancellationToken;Z)Lcom/obrevan/mobile/concurrent/Promise;", "GetCancelable_Lcom_obrevan_mobile_concurrent_CancellationToken_ZHandler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		IPromise Cancelable (ICancellationToken cancellationToken, bool concludeOnCancel);


		/// <summary>
		/// <para>Catch is invoked if this Promise cannot conclude successfully. The error function returns a promise providing the replacement result.</para>
		/// </summary>
		/// <param name="errorFunction">Function that gets called when the promise cannot conclude successfully</param>
		/// <java-name>catchAsyncOnUi</java-name>
		[Register ("catchAsyncOnUi", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;", "GetCatchAsyncOnUi_Lcom_obrevan_mobile_utils_Func1_Handler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		IPromise CatchAsyncOnUi (IFunc1 errorFunction);


		/// <summary>
		/// <para>Catch is invoked if this Promise cannot conclude successfully. The error function returns the replacement result.</para>
		/// </summary>
		/// <param name="errorFunction">Function that gets called when the promise cannot conclude successfully</param>
		/// <java-name>catchOnUi</java-name>
		[Register ("catchOnUi", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;", "GetCatchOnUi_Lcom_obrevan_mobile_utils_Func1_Handler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		IPromise CatchOnUi (IFunc1 errorFunction);


		/// <summary>
		/// <para>Concludes this promise with a preceding AsyncResult. Can only be called on Promise instances returned by Promise.preset()</para>
		/// </summary>
		/// <java-name>conclude</java-name>
		[Register ("conclude", "()V", "GetConcludeHandler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		void Conclude ();


		/// <summary>
		/// <para>Continues the current chain of asynchronous operations by providing a function which must return a new Promise. The new nested chain of asynchronous operations will be injected in this promise chain.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns a new promise representing inner nested chains of operations.</para>
		/// </returns>
		/// <param name="function">Function that gets called if the promise can conclude successfully</param>
		/// <java-name>continueAsyncOnUi</java-name>
		[Register ("continueAsyncOnUi", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;", "GetContinueAsyncOnUi_Lcom_obrevan_mobile_utils_Func1_Handler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		[JavaTypeParameters (new string [] {"TNext"})]		
		IPromise ContinueAsyncOnUi (IFunc1 function);


		/// <summary>
		/// <para>Continues the current chain of asynchronous operations by providing a function which must return a new Promise based on an AsyncResult. The new nested chain of asynchronous operations will be injected in this promise chain.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns a new promise representing inner nested chains of operations.</para>
		/// </returns>
		/// <param name="function">Function that gets called if the promise can conclude successfully</param>
		/// <java-name>continueAsyncOnUiWithAsyncResult</java-name>
		[Register ("continueAsyncOnUiWithAsyncResult", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;", "GetContinueAsyncOnUiWithAsyncResult_Lcom_obrevan_mobile_utils_Func1_Handler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		[JavaTypeParameters (new string [] {"TNext"})]		
		IPromise ContinueAsyncOnUiWithAsyncResult (IFunc1 function);
		
		/// <summary>
		/// <para>Continues the current chain of asynchronous operations by providing a function which returns the next result.</para>
		/// </summary>
		/// <param name="function">Function that gets called if the promise can conclude successfully</param>
		/// <java-name>continueOnUi</java-name>
		[Register ("continueOnUi", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;", "GetContinueOnUi_Lcom_obrevan_mobile_utils_Func1_Handler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		[JavaTypeParameters (new string [] {"TNext"})]		
		IPromise ContinueOnUi (IFunc1 function);


		/// <summary>
		/// <para>Continues the current chain of asynchronous operations by providing a function which receives the AsyncResult of this promise and returns the next result.</para>
		/// </summary>
		/// <param name="function">Function that gets called if the promise can conclude successfully</param>
		/// <java-name>continueOnUiWithAsyncResult</java-name>
		[Register ("continueOnUiWithAsyncResult", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;", "GetContinueOnUiWithAsyncResult_Lcom_obrevan_mobile_utils_Func1_Handler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		[JavaTypeParameters (new string [] {"TNext"})]		
		IPromise ContinueOnUiWithAsyncResult (IFunc1 function);


		/// <summary>
		/// <para>Registers a function returning a promise which gets executed once this promise has concluded, regardless of its outcome.</para>
		/// </summary>
		/// <param name="function">Function that gets executed after the promise. Optional parameter</param>
		/// <java-name>finallyAsyncOnUi</java-name>
		[Register ("finallyAsyncOnUi", "(Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;", "GetFinallyAsyncOnUi_Lcom_obrevan_mobile_utils_Func_Handler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		IPromise FinallyAsyncOnUi (IFunc function);


		/// <summary>
		/// <para>Gets executed once the event is finished. If success, not success, failed or canceled. Can be used to clean-up processes (e.g. Reset application to starting state)</para>
		/// </summary>
		/// <param name="action">Action that gets executed after the promise. Optional parameter</param>
		/// <java-name>finallyOnUi</java-name>
		[Register ("finallyOnUi", "(Lcom/obrevan/mobile/utils/Action;)Lcom/obrevan/mobile/concurrent/Promise;", "GetFinallyOnUi_Lcom_obrevan_mobile_utils_Action_Handler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		IPromise FinallyOnUi (IAction action);


		/// <summary>
		/// <para>Registers a callback which will be called once the Promise and all its chains concluded.  If this promise has already concluded, the callback is invoked immediately. At most one callback can be registered for a Promise and its chains. </para>
		/// </summary>
		/// <param name="asyncCallback">The callback to be called once the Promise and its chains have completed. </param>
		[Register ("register", "(Lcom/obrevan/mobile/concurrent/AsyncCallback;)V", "GetRegister_Lcom_obrevan_mobile_concurrent_AsyncCallback_Handler:Com.Obrevan.Mobile.Concurrent.IPromiseInvoker, Obrevan.Droid")]
		void Register (IAsyncCallback asyncCallback);
	}
}
