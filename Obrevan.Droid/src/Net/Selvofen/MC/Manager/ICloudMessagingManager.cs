/*
 * Lets C# code use a Java cloud messaging manager: it reads observables for incoming messages and
 * for token changes, gets the messaging token as a promise, and reports that the token was
 * released. Each member carries a Register attribute with the Java method name, its JNI signature
 * and a handler on ICloudMessagingManagerInvoker, which routes Java calls to a managed
 * implementation. The interface also extends IJavaObject and IJavaPeerable, so any implementer
 * must be a Java peer, usually by deriving from Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CloudMessagingManager']"
	[Register ("net/selvofen/mc/manager/CloudMessagingManager", "", "Net.Selvofen.MC.Manager.ICloudMessagingManagerInvoker")]
	public partial interface ICloudMessagingManager : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Bound to the zero-argument Java getter getAsyncMessageObservable, which returns a Java
		/// AsyncObservable typed here as Utils.IAsyncObservable.
		/// </summary>
		Utils.IAsyncObservable AsyncMessageObservable {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CloudMessagingManager']/method[@name='getAsyncMessageObservable' and count(parameter)=0]"
			[Register ("getAsyncMessageObservable", "()Lnet/selvofen/mc/utils/AsyncObservable;", "GetGetAsyncMessageObservableHandler:Net.Selvofen.MC.Manager.ICloudMessagingManagerInvoker, Obrevan.Droid")] get;
		}

		/// <summary>
		/// Has the same AsyncObservable type as AsyncMessageObservable but is bound to a different
		/// Java getter, getAsyncTokenChangedObservable, so the two streams stay separate.
		/// </summary>
		Utils.IAsyncObservable AsyncTokenChangedObservable {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CloudMessagingManager']/method[@name='getAsyncTokenChangedObservable' and count(parameter)=0]"
			[Register ("getAsyncTokenChangedObservable", "()Lnet/selvofen/mc/utils/AsyncObservable;", "GetGetAsyncTokenChangedObservableHandler:Net.Selvofen.MC.Manager.ICloudMessagingManagerInvoker, Obrevan.Droid")] get;
		}

		/// <summary>
		/// The property holds a Promise object rather than a token string, so callers must get the
		/// token through IPromise.
		/// </summary>
		Com.Obrevan.Mobile.Concurrent.IPromise CloudMessagingTokenAsync {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CloudMessagingManager']/method[@name='getCloudMessagingTokenAsync' and count(parameter)=0]"
			[Register ("getCloudMessagingTokenAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetGetCloudMessagingTokenAsyncHandler:Net.Selvofen.MC.Manager.ICloudMessagingManagerInvoker, Obrevan.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CloudMessagingManager']/method[@name='cloudMessagingTokenReleased' and count(parameter)=0]"
		[Register ("cloudMessagingTokenReleased", "()V", "GetCloudMessagingTokenReleasedHandler:Net.Selvofen.MC.Manager.ICloudMessagingManagerInvoker, Obrevan.Droid")]
		void CloudMessagingTokenReleased ();

	}
}
