/*
 * Binds a generic Java observable whose type parameter T is erased in .NET, so observers are
 * passed as untyped IFunc1 callbacks.
 */
using Android.Runtime;
using Com.Obrevan.Mobile.Utils;
using System;

namespace Net.Selvofen.MC.Utils
{
   [Register("net/selvofen/mc/utils/AsyncObservable", "", "Net.Selvofen.MC.Utils.IAsyncObservableInvoker")]
   [global::Java.Interop.JavaTypeParameters(new global::System.String[] { "T" })]
    public interface IAsyncObservable: IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        // The returned IObserverRegistration is the only handle this interface gives for the added
        // observer, because it declares no remove method.
        [Register("addObserver", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/utils/ObserverRegistration;", "GetAddObserver_Lcom_obrevan_mobile_utils_Func1_Handler:Net.Selvofen.MC.Utils.IAsyncObservableInvoker, Obrevan.Droid")]
        IObserverRegistration AddObserver(IFunc1 p0);

    }
}
