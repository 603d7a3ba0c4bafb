using System;
using Android.Runtime;
using Java.Interop;
using Com.Obrevan.Mobile.Concurrent;

namespace Com.Obrevan.Mobile.Concurrent{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.concurrent']/interface[@name='AsyncCallback']"
	[Register ("com/obrevan/mobile/concurrent/AsyncCallback", "", "Com.Obrevan.Mobile.Concurrent.IAsyncCallbackInvoker")]
	[JavaTypeParameters (new string [] {"T"})]
	public interface IAsyncCallback : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// <para>This is called once the operation handleled by this AsyncResult has finished. The provided result object shall not be null. </para>
		/// </summary>
		/// <java-name>onResult</java-name>
		[Register ("onResult", "(Lcom/obrevan/mobile/concurrent/AsyncResult;)V", "GetOnResult_Lcom_obrevan_mobile_concurrent_AsyncResult_Handler:Com.Obrevan.Mobile.Concurrent.IAsyncCallbackInvoker, Obrevan.Droid")]
		void OnResult (IAsyncResult result);
	}
}
