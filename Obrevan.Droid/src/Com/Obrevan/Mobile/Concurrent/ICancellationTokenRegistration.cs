using System;
using Android.Runtime;
using Java.Interop;
using Com.Obrevan.Mobile.Concurrent;

namespace Com.Obrevan.Mobile.Concurrent{
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.concurrent']/interface[@name='CancellationTokenRegistration']"
	[Register ("com/obrevan/mobile/concurrent/CancellationTokenRegistration", "", "Com.Obrevan.Mobile.Concurrent.ICancellationTokenRegistrationInvoker")]
	public interface ICancellationTokenRegistration : global::Java.IO.ICloseable, IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// <para>Unregister the callback associated with this CancellationTokenRegistration. Has no effect if this object is already closed.</para>
		/// </summary>
		/// <java-name>close</java-name>
		[Register ("close", "()V", "GetCloseHandler:Com.Obrevan.Mobile.Concurrent.ICancellationTokenRegistrationInvoker, Obrevan.Droid")]
		new void Close ();
	}
}
