using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='BleLockManagerHelper']"
	[Register ("net/selvofen/mc/manager/BleLockManagerHelper", "", "Net.Selvofen.MC.Manager.IBleLockManagerHelperInvoker")]
	public partial interface IBleLockManagerHelper : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='BleLockManagerHelper']/method[@name='createScanner' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createScanner", "(Ljava/lang/String;)Lnet/selvofen/mc/ble/BleScanner;", "GetCreateScanner_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IBleLockManagerHelperInvoker, Obrevan.Droid")]
		Ble.IBleScanner CreateScanner (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='BleLockManagerHelper']/method[@name='getGenericAsyncBluetoothDeviceByAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getGenericAsyncBluetoothDeviceByAddress", "(Ljava/lang/String;)Lnet/selvofen/mc/ble/GenericAsyncBluetoothDevice;", "GetGetGenericAsyncBluetoothDeviceByAddress_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IBleLockManagerHelperInvoker, Obrevan.Droid")]
		Ble.IGenericAsyncBluetoothDevice GetGenericAsyncBluetoothDeviceByAddress (string p0);

	}
}
