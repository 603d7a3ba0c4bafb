using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CardManager']"
	[Register ("net/selvofen/mc/manager/CardManager", "", "Net.Selvofen.MC.Manager.ICardManagerInvoker")]
	public partial interface ICardManager : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CardManager']/method[@name='syncCardAsync' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='com.obrevan.mobile.utils.Action1'] and parameter[4][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("syncCardAsync", "(Ljava/lang/String;[BLcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;", "GetSyncCardAsync_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.ICardManagerInvoker, Obrevan.Droid")]
		Relay.NfcRelay SyncCardAsync (string p0, byte[] p1, Com.Obrevan.Mobile.Utils.IAction1 p2, Com.Obrevan.Mobile.Concurrent.ICancellationToken p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='CardManager']/method[@name='takeCardOwnershipAsync' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.obrevan.mobile.utils.Action1'] and parameter[5][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Register ("takeCardOwnershipAsync", "(Ljava/lang/String;Ljava/lang/String;[BLcom/obrevan/mobile/utils/Action1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/relay/NfcRelay;", "GetTakeCardOwnershipAsync_Ljava_lang_String_Ljava_lang_String_arrayBLcom_obrevan_mobile_utils_Action1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.ICardManagerInvoker, Obrevan.Droid")]
		Relay.NfcRelay TakeCardOwnershipAsync (string p0, string p1, byte[] p2, Com.Obrevan.Mobile.Utils.IAction1 p3, Com.Obrevan.Mobile.Concurrent.ICancellationToken p4);

	}
}
