/*
 * Binds the registration handle returned by IObservable.AddObserver, exposed as a Java Closeable.
 */
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils
{
	[Register("com/obrevan/mobile/utils/ObserverRegistration", "", "Com.Obrevan.Mobile.Utils.IObserverRegistrationInvoker")]
	public interface IObserverRegistration : global::Java.IO.ICloseable
	{

		/// <summary>
		/// The new modifier hides ICloseable.Close with the same Java close()V mapping. Close is a
		/// Java call, separate from the Dispose that IJavaObject provides for the managed wrapper.
		/// </summary>
		[Register("close", "()V", "GetCloseHandler:Com.Obrevan.Mobile.Utils.IObserverRegistrationInvoker, Obrevan.Droid")]
		new void Close();
	}
}
