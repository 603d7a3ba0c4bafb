using System;
using Android.Runtime;
using Java.Interop;
using Com.Obrevan.Mobile.Concurrent;

namespace Com.Obrevan.Mobile.Concurrent{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.concurrent']/interface[@name='AsyncResult']"
	[Register ("com/obrevan/mobile/concurrent/AsyncResult", "", "Com.Obrevan.Mobile.Concurrent.IAsyncResultInvoker")]
	[JavaTypeParameters (new string [] {"T"})]
	public interface IAsyncResult : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// <para>Gets the result of the async operation. If the async operation has not yet been concluded, the function must cause the calling thread to wait until the operation has been concluded by the responsible component.</para>
		/// </summary>
		/// <returns>
		/// <para>The result passed by the concluder upon resolving the async operation. Can be null. </para>
		/// </returns>
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Obrevan.Mobile.Concurrent.IAsyncResultInvoker, Obrevan.Droid")]
		global::Java.Lang.Object Get ();
	}

}
