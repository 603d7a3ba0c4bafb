using System;
using Android.Runtime;

namespace Com.Daltetia.Linkaapikittest
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.daltetia.linkaapikittest']/interface[@name='Callbacks']"
    [Register("com/daltetia/linkaapikittest/Callbacks", "", "Com.Daltetia.Linkaapikittest.ICallbacksInvoker")]
    public interface ICallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/interface[@name='Callbacks']/method[@name='onBatteryPercent' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("onBatteryPercent", "(I)V", "GetOnBatteryPercent_IHandler:Com.Daltetia.Linkaapikittest.ICallbacksInvoker, Daltetia.Droid")]
        unsafe void OnBatteryPercent (int p0);
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/interface[@name='Callbacks']/method[@name='onConnected' and count(parameter)=0]"
        [Register ("onConnected", "()V", "GetOnConnectedHandler:Com.Daltetia.Linkaapikittest.ICallbacksInvoker, Daltetia.Droid")]
        unsafe void OnConnected ();
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/interface[@name='Callbacks']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.daltetia.linkaapikittest.ErrorType']]"
        [Register ("onError", "(Lcom/daltetia/linkaapikittest/ErrorType;)V", "GetOnError_Lcom_daltetia_linkaapikittest_ErrorType_Handler:Com.Daltetia.Linkaapikittest.ICallbacksInvoker, Daltetia.Droid")]
        unsafe void OnError (global::Com.Daltetia.Linkaapikittest.ErrorType p0);
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/interface[@name='Callbacks']/method[@name='onLocked' and count(parameter)=0]"
        [Register ("onLocked", "()V", "GetOnLockedHandler:Com.Daltetia.Linkaapikittest.ICallbacksInvoker, Daltetia.Droid")]
        unsafe void OnLocked ();
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/interface[@name='Callbacks']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.daltetia.linkaapikittest.SuccessType']]"
        [Register ("onSuccess", "(Lcom/daltetia/linkaapikittest/SuccessType;)V", "GetOnSuccess_Lcom_daltetia_linkaapikittest_SuccessType_Handler:Com.Daltetia.Linkaapikittest.ICallbacksInvoker, Daltetia.Droid")]
        unsafe void OnSuccess (global::Com.Daltetia.Linkaapikittest.SuccessType p0);
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/interface[@name='Callbacks']/method[@name='onUnlocked' and count(parameter)=0]"
        [Register ("onUnlocked", "()V", "GetOnUnlockedHandler:Com.Daltetia.Linkaapikittest.ICallbacksInvoker, Daltetia.Droid")]
        unsafe void OnUnlocked ();
        
    }
}
