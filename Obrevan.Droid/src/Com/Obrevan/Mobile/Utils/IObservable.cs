/*
 * Binds a Java observable with one type parameter T. Subscribers register an IAction1 through
 * AddObserver and get back an IObserverRegistration.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils
{
	[Register("com/obrevan/mobile/utils/Observable", "", "Com.Obrevan.Mobile.Utils.IObservableInvoker")]
	[JavaTypeParameters(new string[] { "T" })]
	public interface IObservable : IJavaObject
	{
		// The observer's argument is erased from T to Java.Lang.Object. The returned registration
		// is the only handle this call gives back for the subscription.
		[Register("addObserver", "(Lcom/obrevan/mobile/utils/Action1;)Lcom/obrevan/mobile/utils/ObserverRegistration;", "GetAddObserver_Lcom_obrevan_mobile_utils_Action1_Handler:Com.Obrevan.Mobile.Utils.IObservableInvoker, Obrevan.Droid")]
		IObserverRegistration AddObserver(IAction1 p0);
	}
}
