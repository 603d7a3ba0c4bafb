/*
 * Declares managed interfaces through which C# code calls, or implements, Java interfaces for
 * authentication, Bluetooth LE devices and scanning, executors, diagnostics and token management.
 * Each member is tied to its Java method by a Register attribute carrying the JNI name and
 * signature. Long-running operations return an IPromise and several accept an ICancellationToken,
 * while events are exposed as IObservable getters rather than C# events. A scan starts from
 * IBleScannerFactory.Build: the scanner's Scan takes a callback, feeds it IGenericScanResult
 * values and returns an IObserverRegistration. On a generic device, GetService yields an
 * IGenericBluetoothGattService whose characteristic lookups also complete through promises.
 */
namespace Net.Selvofen.MC.Auth {

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.auth']/interface[@name='Authenticatable']"
	[Android.Runtime.Register ("net/selvofen/mc/auth/Authenticatable", "", "Net.Selvofen.MC.Auth.IAuthenticatableInvoker")]
	public interface IAuthenticatable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/interface[@name='Authenticatable']/method[@name='addAuthData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='net.selvofen.mc.model.auth.AuthData']]"
		[Android.Runtime.Register ("addAuthData", "(Ljava/lang/String;Lnet/selvofen/mc/model/auth/AuthData;)V", "GetAddAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_Handler:Net.Selvofen.MC.Auth.IAuthenticatableInvoker, Obrevan.Droid")]
		void AddAuthData (string p0, global::Net.Selvofen.MC.Model.Auth.AuthData p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/interface[@name='Authenticatable']/method[@name='authenticateAsync' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.model.auth.AuthData'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Android.Runtime.Register ("authenticateAsync", "(Lnet/selvofen/mc/model/auth/AuthData;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetAuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Auth.IAuthenticatableInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise AuthenticateAsync (global::Net.Selvofen.MC.Model.Auth.AuthData p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/interface[@name='Authenticatable']/method[@name='setAuthenticationHandler' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.auth.AuthenticationHandler']]"
		[Android.Runtime.Register ("setAuthenticationHandler", "(Lnet/selvofen/mc/auth/AuthenticationHandler;)V", "GetSetAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_Handler:Net.Selvofen.MC.Auth.IAuthenticatableInvoker, Obrevan.Droid")]
		void SetAuthenticationHandler (global::Net.Selvofen.MC.Auth.IAuthenticationHandler p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.auth']/interface[@name='AuthenticationHandler']"
	[Android.Runtime.Register ("net/selvofen/mc/auth/AuthenticationHandler", "", "Net.Selvofen.MC.Auth.IAuthenticationHandlerInvoker")]
	public interface IAuthenticationHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/interface[@name='AuthenticationHandler']/method[@name='refreshAuthenticationAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Android.Runtime.Register ("refreshAuthenticationAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetRefreshAuthenticationAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Auth.IAuthenticationHandlerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise RefreshAuthenticationAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.auth']/interface[@name='AuthenticationHandler']/method[@name='signOutAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Android.Runtime.Register ("signOutAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetSignOutAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Auth.IAuthenticationHandlerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise SignOutAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);

	}
}
namespace Net.Selvofen.MC.Ble {

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']"
	[Android.Runtime.Register ("net/selvofen/mc/ble/AsyncBluetoothDevice", "", "Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker")]
	public interface IAsyncBluetoothDevice : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='connectAsync' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Android.Runtime.Register ("connectAsync", "(Landroid/content/Context;)Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsync_Landroid_content_Context_Handler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='disconnectAsync' and count(parameter)=0]"
		[Android.Runtime.Register ("disconnectAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetDisconnectAsyncHandler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise DisconnectAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='discoverServicesAsync' and count(parameter)=0]"
		[Android.Runtime.Register ("discoverServicesAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetDiscoverServicesAsyncHandler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise DiscoverServicesAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='readCharacteristicAsync' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic']]"
		[Android.Runtime.Register ("readCharacteristicAsync", "(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/obrevan/mobile/concurrent/Promise;", "GetReadCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_Handler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ReadCharacteristicAsync (global::Android.Bluetooth.BluetoothGattCharacteristic p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='readDescriptorAsync' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattDescriptor']]"
		[Android.Runtime.Register ("readDescriptorAsync", "(Landroid/bluetooth/BluetoothGattDescriptor;)Lcom/obrevan/mobile/concurrent/Promise;", "GetReadDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_Handler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ReadDescriptorAsync (global::Android.Bluetooth.BluetoothGattDescriptor p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='requestConnectionPriorityAsync' and count(parameter)=1 and parameter[1][@type='int']]"
		[Android.Runtime.Register ("requestConnectionPriorityAsync", "(I)Lcom/obrevan/mobile/concurrent/Promise;", "GetRequestConnectionPriorityAsync_IHandler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise RequestConnectionPriorityAsync (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='requestMtuAsync' and count(parameter)=1 and parameter[1][@type='int']]"
		[Android.Runtime.Register ("requestMtuAsync", "(I)Lcom/obrevan/mobile/concurrent/Promise;", "GetRequestMtuAsync_IHandler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise RequestMtuAsync (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='writeCharacteristicAsync' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic']]"
		[Android.Runtime.Register ("writeCharacteristicAsync", "(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/obrevan/mobile/concurrent/Promise;", "GetWriteCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_Handler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise WriteCharacteristicAsync (global::Android.Bluetooth.BluetoothGattCharacteristic p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='writeDescriptorAsync' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattDescriptor']]"
		[Android.Runtime.Register ("writeDescriptorAsync", "(Landroid/bluetooth/BluetoothGattDescriptor;)Lcom/obrevan/mobile/concurrent/Promise;", "GetWriteDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_Handler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise WriteDescriptorAsync (global::Android.Bluetooth.BluetoothGattDescriptor p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='getGatt' and count(parameter)=0]"
		global::Android.Bluetooth.BluetoothGatt Gatt {
			// The signature "()Landroid/bluetooth/BluetoothGatt;" binds this getter to a Java
			// getGatt that takes no arguments and returns the platform
			// android.bluetooth.BluetoothGatt itself, not a wrapper. The read and write methods
			// above take platform BluetoothGattCharacteristic and BluetoothGattDescriptor objects,
			// which on Android are reached through this object's services, and Android lists those
			// services only after discovery, so DiscoverServicesAsync needs to finish first. In
			// the connector text, the handler name comes before the colon and the type and
			// assembly come after it. Renaming the invoker type or the assembly means editing
			// every such string in this interface.
			[Android.Runtime.Register ("getGatt", "()Landroid/bluetooth/BluetoothGatt;", "GetGetGattHandler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='getOnCharacteristicChanged' and count(parameter)=0]"
		global::Com.Obrevan.Mobile.Utils.IObservable OnCharacteristicChanged {
			// Bound to Java getOnCharacteristicChanged by the signature
			// "()Lcom/obrevan/mobile/utils/Observable;", which takes no arguments and returns one
			// observable. JNI signatures carry no generic type arguments, so nothing in this
			// declaration fixes what the observable emits, and subscribers must follow the Java
			// side for the payload type. Only the string in the attribute decides which Java
			// method runs, so the C# property can be renamed freely while
			// "getOnCharacteristicChanged" must match the Java name exactly, including its case.
			[Android.Runtime.Register ("getOnCharacteristicChanged", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnCharacteristicChangedHandler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='getOnConnectionStateChanged' and count(parameter)=0]"
		global::Com.Obrevan.Mobile.Utils.IObservable OnConnectionStateChanged {
			// Maps to Java getOnConnectionStateChanged, which takes no arguments and returns an
			// observable. ConnectAsync and DisconnectAsync report their own outcome through the
			// promises they return. This getter is a separate channel that the Java object exposes
			// for state changes, so code that tracks the link outside those two calls subscribes
			// here. The handler named before the colon has to exist on
			// IAsyncBluetoothDeviceInvoker, because that is the type the connector points to. If
			// that method name and the connector text drift apart, the binding cannot find the
			// handler.
			[Android.Runtime.Register ("getOnConnectionStateChanged", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnConnectionStateChangedHandler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncBluetoothDevice']/method[@name='getOnMtuSizeChangedChanged' and count(parameter)=0]"
		global::Com.Obrevan.Mobile.Utils.IObservable OnMtuSizeChangedChanged {
			// The Java name "getOnMtuSizeChangedChanged" has to match the Java interface exactly,
			// so it stays as written here. IGenericAsyncBluetoothDevice binds a differently
			// spelled getter, getOnMtuSizeChanged, so copying either name into the other interface
			// would point the attribute at a Java method that interface may not have. Here,
			// RequestMtuAsync passes a plain int through the signature "(I)", and this observable
			// is a separate channel from that promise. The payload type is not visible in the JNI
			// signature.
			[Android.Runtime.Register ("getOnMtuSizeChangedChanged", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnMtuSizeChangedChangedHandler:Net.Selvofen.MC.Ble.IAsyncBluetoothDeviceInvoker, Obrevan.Droid")] get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncIoConnection']"
	[Android.Runtime.Register ("net/selvofen/mc/ble/AsyncIoConnection", "", "Net.Selvofen.MC.Ble.IAsyncIoConnectionInvoker")]
	public interface IAsyncIoConnection : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncIoConnection']/method[@name='closeAsync' and count(parameter)=0]"
		[Android.Runtime.Register ("closeAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetCloseAsyncHandler:Net.Selvofen.MC.Ble.IAsyncIoConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise CloseAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncIoConnection']/method[@name='connectAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Android.Runtime.Register ("connectAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Ble.IAsyncIoConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncIoConnection']/method[@name='transmitAsync' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Android.Runtime.Register ("transmitAsync", "([BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Ble.IAsyncIoConnectionInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise TransmitAsync (byte[] p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncIoConnection']/method[@name='getMaxFrameSize' and count(parameter)=0]"
		int MaxFrameSize {
			// The signature "()I" means Java getMaxFrameSize returns a 32-bit signed int, which
			// has exactly the range of C# int, so no value is narrowed or widened on the way
			// through. This declaration does no checking, so a zero or negative value from the
			// Java side reaches callers unchanged. TransmitAsync takes a whole byte[] plus a
			// cancellation token. Any relation between that array's length and this value is
			// decided by the Java implementation, not by anything shown here.
			[Android.Runtime.Register ("getMaxFrameSize", "()I", "GetGetMaxFrameSizeHandler:Net.Selvofen.MC.Ble.IAsyncIoConnectionInvoker, Obrevan.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncIoConnection']/method[@name='getOnConnectionLost' and count(parameter)=0]"
		global::Com.Obrevan.Mobile.Utils.IObservable OnConnectionLost {
			// Bound to Java getOnConnectionLost, which takes no arguments and returns an
			// observable. The connection's lifecycle methods differ in what they take:
			// ConnectAsync and TransmitAsync accept an ICancellationToken, but CloseAsync takes
			// none. A close therefore cannot be cancelled through this interface, and its only
			// result is the returned promise. Losing the link without a close call has no promise
			// to report through, so this observable is the place where this interface surfaces
			// that event.
			[Android.Runtime.Register ("getOnConnectionLost", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnConnectionLostHandler:Net.Selvofen.MC.Ble.IAsyncIoConnectionInvoker, Obrevan.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='AsyncIoConnection']/method[@name='getOnDataReceived' and count(parameter)=0]"
		global::Com.Obrevan.Mobile.Utils.IObservable OnDataReceived {
			// Maps to Java getOnDataReceived, which takes no arguments and returns an observable.
			// Outgoing bytes go through TransmitAsync, whose "[B" parameter marshals a C# byte[]
			// into a Java byte array. Incoming data is offered only through this observable, and
			// the JNI signature does not state the element type it carries. Here the attribute and
			// the get accessor sit on separate lines, which is equivalent C# to the single-line
			// form used by the other getters. Either way, the attribute applies to the getter.
			[Android.Runtime.Register ("getOnDataReceived", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnDataReceivedHandler:Net.Selvofen.MC.Ble.IAsyncIoConnectionInvoker, Obrevan.Droid")]
			get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='BleScanner']"
	[Android.Runtime.Register ("net/selvofen/mc/ble/BleScanner", "", "Net.Selvofen.MC.Ble.IBleScannerInvoker")]
	public interface IBleScanner : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='BleScanner']/method[@name='scan' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.ble.BleScanner.ScanResultCallback']]"
		[Android.Runtime.Register ("scan", "(Lnet/selvofen/mc/ble/BleScanner$ScanResultCallback;)Lcom/obrevan/mobile/utils/ObserverRegistration;", "GetScan_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_Handler:Net.Selvofen.MC.Ble.IBleScannerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Utils.IObserverRegistration Scan (global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='BleScannerFactory']"
	[Android.Runtime.Register ("net/selvofen/mc/ble/BleScannerFactory", "", "Net.Selvofen.MC.Ble.IBleScannerFactoryInvoker")]
	public interface IBleScannerFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='BleScannerFactory']/method[@name='build' and count(parameter)=0]"
		[Android.Runtime.Register ("build", "()Lnet/selvofen/mc/ble/BleScanner;", "GetBuildHandler:Net.Selvofen.MC.Ble.IBleScannerFactoryInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Ble.IBleScanner Build ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='BleScanner.ScanResultCallback']"
	[Android.Runtime.Register ("net/selvofen/mc/ble/BleScanner$ScanResultCallback", "", "Net.Selvofen.MC.Ble.IBleScannerScanResultCallbackInvoker")]
	public interface IBleScannerScanResultCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='BleScanner.ScanResultCallback']/method[@name='onDeviceLost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("onDeviceLost", "(Ljava/lang/String;)V", "GetOnDeviceLost_Ljava_lang_String_Handler:Net.Selvofen.MC.Ble.IBleScannerScanResultCallbackInvoker, Obrevan.Droid")]
		void OnDeviceLost (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='BleScanner.ScanResultCallback']/method[@name='onScanResult' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.ble.GenericScanResult'] and parameter[2][@type='net.selvofen.mc.ble.BleScanner.CallbackType']]"
		[Android.Runtime.Register ("onScanResult", "(Lnet/selvofen/mc/ble/GenericScanResult;Lnet/selvofen/mc/ble/BleScanner$CallbackType;)V", "GetOnScanResult_Lnet_selvofen_mc_ble_GenericScanResult_Lnet_selvofen_mc_ble_BleScanner_CallbackType_Handler:Net.Selvofen.MC.Ble.IBleScannerScanResultCallbackInvoker, Obrevan.Droid")]
		void OnScanResult (global::Net.Selvofen.MC.Ble.IGenericScanResult p0, global::Net.Selvofen.MC.Ble.BleScannerCallbackType p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']"
	[Android.Runtime.Register ("net/selvofen/mc/ble/GenericAsyncBluetoothDevice", "", "Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker")]
	public interface IGenericAsyncBluetoothDevice : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='connectAsync' and count(parameter)=0]"
		[Android.Runtime.Register ("connectAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsyncHandler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='disconnectAsync' and count(parameter)=0]"
		[Android.Runtime.Register ("disconnectAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetDisconnectAsyncHandler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise DisconnectAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='discoverServicesAsync' and count(parameter)=0]"
		[Android.Runtime.Register ("discoverServicesAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetDiscoverServicesAsyncHandler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise DiscoverServicesAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='enableCharacteristicNotificationAsync' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.ble.GenericBluetoothGattCharacteristic']]"
		[Android.Runtime.Register ("enableCharacteristicNotificationAsync", "(Lnet/selvofen/mc/ble/GenericBluetoothGattCharacteristic;)Lcom/obrevan/mobile/concurrent/Promise;", "GetEnableCharacteristicNotificationAsync_Lnet_selvofen_mc_ble_GenericBluetoothGattCharacteristic_Handler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise EnableCharacteristicNotificationAsync (global::Net.Selvofen.MC.Ble.IGenericBluetoothGattCharacteristic p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='getService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("getService", "(Ljava/lang/String;)Lnet/selvofen/mc/ble/GenericBluetoothGattService;", "GetGetService_Ljava_lang_String_Handler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Ble.IGenericBluetoothGattService GetService (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='requestConnectionPriorityAsync' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.ble.GenericAsyncBluetoothDevice.ConnectionPriority']]"
		[Android.Runtime.Register ("requestConnectionPriorityAsync", "(Lnet/selvofen/mc/ble/GenericAsyncBluetoothDevice$ConnectionPriority;)Lcom/obrevan/mobile/concurrent/Promise;", "GetRequestConnectionPriorityAsync_Lnet_selvofen_mc_ble_GenericAsyncBluetoothDevice_ConnectionPriority_Handler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise RequestConnectionPriorityAsync (global::Net.Selvofen.MC.Ble.GenericAsyncBluetoothDeviceConnectionPriority p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='requestMtuAsync' and count(parameter)=1 and parameter[1][@type='int']]"
		[Android.Runtime.Register ("requestMtuAsync", "(I)Lcom/obrevan/mobile/concurrent/Promise;", "GetRequestMtuAsync_IHandler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise RequestMtuAsync (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='writeCharacteristicAsync' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.ble.GenericBluetoothGattCharacteristic']]"
		[Android.Runtime.Register ("writeCharacteristicAsync", "(Lnet/selvofen/mc/ble/GenericBluetoothGattCharacteristic;)Lcom/obrevan/mobile/concurrent/Promise;", "GetWriteCharacteristicAsync_Lnet_selvofen_mc_ble_GenericBluetoothGattCharacteristic_Handler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise WriteCharacteristicAsync (global::Net.Selvofen.MC.Ble.IGenericBluetoothGattCharacteristic p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='getOnCharacteristicChanged' and count(parameter)=0]"
		global::Com.Obrevan.Mobile.Utils.IObservable OnCharacteristicChanged {
			// Bound to Java getOnCharacteristicChanged on the generic device, routed to
			// IGenericAsyncBluetoothDeviceInvoker rather than to the platform-typed device's
			// invoker. Both interfaces use the same Java getter name and connector method name,
			// and the type after the colon is what keeps them apart. In Bluetooth LE, a peripheral
			// sends notifications only after they are enabled for a characteristic.
			// EnableCharacteristicNotificationAsync, which takes an
			// IGenericBluetoothGattCharacteristic, is the call in this interface that precedes
			// values appearing here.
			[Android.Runtime.Register ("getOnCharacteristicChanged", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnCharacteristicChangedHandler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='getOnConnectionLost' and count(parameter)=0]"
		global::Com.Obrevan.Mobile.Utils.IObservable OnConnectionLost {
			// Maps to Java getOnConnectionLost, which takes no arguments and returns an
			// observable. IAsyncIoConnection declares a property with the same name and type.
			// Under C# rules, a class implementing both interfaces can satisfy both with one
			// public property, or split them with explicit implementations if the two must return
			// different observables. ConnectAsync on this interface takes no cancellation token,
			// unlike IAsyncIoConnection.ConnectAsync. Only DisconnectAsync and this observable
			// report the link going away here.
			[Android.Runtime.Register ("getOnConnectionLost", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnConnectionLostHandler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericAsyncBluetoothDevice']/method[@name='getOnMtuSizeChanged' and count(parameter)=0]"
		global::Com.Obrevan.Mobile.Utils.IObservable OnMtuSizeChanged {
			// Bound to Java getOnMtuSizeChanged. This name differs from IAsyncBluetoothDevice's
			// getter, so each must stay exactly as its Java interface spells it. RequestMtuAsync
			// here passes its int unchanged through the signature "(I)", and the promise it
			// returns is separate from this observable. The attribute and the get accessor sit on
			// separate lines, which is equivalent C# to the single-line form above.
			[Android.Runtime.Register ("getOnMtuSizeChanged", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnMtuSizeChangedHandler:Net.Selvofen.MC.Ble.IGenericAsyncBluetoothDeviceInvoker, Obrevan.Droid")]
			get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericBluetoothGattCharacteristic']"
	[Android.Runtime.Register ("net/selvofen/mc/ble/GenericBluetoothGattCharacteristic", "", "Net.Selvofen.MC.Ble.IGenericBluetoothGattCharacteristicInvoker")]
	public interface IGenericBluetoothGattCharacteristic : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericBluetoothGattCharacteristic']/method[@name='getValue' and count(parameter)=0]"
		[Android.Runtime.Register ("getValue", "()[B", "GetGetValueHandler:Net.Selvofen.MC.Ble.IGenericBluetoothGattCharacteristicInvoker, Obrevan.Droid")]
		byte[] GetValue ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericBluetoothGattCharacteristic']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Android.Runtime.Register ("setValue", "([B)V", "GetSetValue_arrayBHandler:Net.Selvofen.MC.Ble.IGenericBluetoothGattCharacteristicInvoker, Obrevan.Droid")]
		void SetValue (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericBluetoothGattCharacteristic']/method[@name='setWriteType' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Android.Runtime.Register ("setWriteType", "(Z)V", "GetSetWriteType_ZHandler:Net.Selvofen.MC.Ble.IGenericBluetoothGattCharacteristicInvoker, Obrevan.Droid")]
		void SetWriteType (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericBluetoothGattCharacteristic']/method[@name='getUuid' and count(parameter)=0]"
		string Uuid {
			// Java getUuid returns a java.lang.String, surfaced as a C# string. GetService and
			// GetCharacteristicAsync also take plain strings, while GetCharacteristicsAsync is
			// bound with "[Ljava/lang/String;". That makes the Java varargs parameter a C#
			// string[], so callers must pass an explicit array, for example new[] { a, b }, rather
			// than separate arguments. GetValue and SetValue exchange byte arrays through "[B",
			// and SetWriteType takes a boolean through "Z", so it offers exactly two choices.
			[Android.Runtime.Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler:Net.Selvofen.MC.Ble.IGenericBluetoothGattCharacteristicInvoker, Obrevan.Droid")] get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericBluetoothGattService']"
	[Android.Runtime.Register ("net/selvofen/mc/ble/GenericBluetoothGattService", "", "Net.Selvofen.MC.Ble.IGenericBluetoothGattServiceInvoker")]
	public interface IGenericBluetoothGattService : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericBluetoothGattService']/method[@name='getCharacteristicAsync' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("getCharacteristicAsync", "(Ljava/lang/String;)Lcom/obrevan/mobile/concurrent/Promise;", "GetGetCharacteristicAsync_Ljava_lang_String_Handler:Net.Selvofen.MC.Ble.IGenericBluetoothGattServiceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise GetCharacteristicAsync (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericBluetoothGattService']/method[@name='getCharacteristicsAsync' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Android.Runtime.Register ("getCharacteristicsAsync", "([Ljava/lang/String;)Lcom/obrevan/mobile/concurrent/Promise;", "GetGetCharacteristicsAsync_arrayLjava_lang_String_Handler:Net.Selvofen.MC.Ble.IGenericBluetoothGattServiceInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise GetCharacteristicsAsync (string[] p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericScanResult']"
	[Android.Runtime.Register ("net/selvofen/mc/ble/GenericScanResult", "", "Net.Selvofen.MC.Ble.IGenericScanResultInvoker")]
	public interface IGenericScanResult : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericScanResult']/method[@name='getAdvertisingData' and count(parameter)=0]"
		[Android.Runtime.Register ("getAdvertisingData", "()[B", "GetGetAdvertisingDataHandler:Net.Selvofen.MC.Ble.IGenericScanResultInvoker, Obrevan.Droid")]
		byte[] GetAdvertisingData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericScanResult']/method[@name='getAddress' and count(parameter)=0]"
		string Address {
			// Java getAddress takes no arguments and returns a string. GetAdvertisingData returns
			// a Java byte array, and Java bytes are signed. A byte[] exposed to C# therefore holds
			// the same bits read as unsigned: a Java value of -1 arrives as 255, and -128 as 128.
			// Code comparing advertising bytes to constants must use the unsigned form.
			// OnDeviceLost on the scan callback also receives a single string, but nothing here
			// ties that string to this address.
			[Android.Runtime.Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler:Net.Selvofen.MC.Ble.IGenericScanResultInvoker, Obrevan.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/interface[@name='GenericScanResult']/method[@name='getRssi' and count(parameter)=0]"
		int Rssi {
			// Java getRssi returns a 32-bit int through "()I". In Bluetooth LE, received signal
			// strength is reported in dBm and is usually negative, so a stronger signal is the
			// value closer to zero: -50 is stronger than -80. Sorting by descending value
			// therefore puts the strongest device first. OnScanResult delivers each result
			// together with a BleScannerCallbackType. The enum's members are not declared in this
			// interface.
			[Android.Runtime.Register ("getRssi", "()I", "GetGetRssiHandler:Net.Selvofen.MC.Ble.IGenericScanResultInvoker, Obrevan.Droid")] get;
		}
	}
}
namespace Net.Selvofen.MC.Concurrent {

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.concurrent']/interface[@name='AsyncExecutorFactory']"
	[Android.Runtime.Register ("net/selvofen/mc/concurrent/AsyncExecutorFactory", "", "Net.Selvofen.MC.Concurrent.IAsyncExecutorFactoryInvoker")]
	public interface IAsyncExecutorFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/interface[@name='AsyncExecutorFactory']/method[@name='build' and count(parameter)=0]"
		[Android.Runtime.Register ("build", "()Ljava/util/concurrent/Executor;", "GetBuildHandler:Net.Selvofen.MC.Concurrent.IAsyncExecutorFactoryInvoker, Obrevan.Droid")]
		global::Java.Util.Concurrent.IExecutor Build ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.concurrent']/interface[@name='AsyncSchedulerInterceptor']"
	[Android.Runtime.Register ("net/selvofen/mc/concurrent/AsyncSchedulerInterceptor", "", "Net.Selvofen.MC.Concurrent.IAsyncSchedulerInterceptorInvoker")]
	public interface IAsyncSchedulerInterceptor : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/interface[@name='AsyncSchedulerInterceptor']/method[@name='intercept' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.concurrent.AsyncScheduler'] and parameter[2][@type='java.lang.String']]"
		[Android.Runtime.Register ("intercept", "(Lcom/obrevan/mobile/concurrent/AsyncScheduler;Ljava/lang/String;)Lcom/obrevan/mobile/concurrent/AsyncScheduler;", "GetIntercept_Lcom_obrevan_mobile_concurrent_AsyncScheduler_Ljava_lang_String_Handler:Net.Selvofen.MC.Concurrent.IAsyncSchedulerInterceptorInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler Intercept (global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler p0, string p1);

	}
}
namespace Net.Selvofen.MC.Diagnostics {

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='DiagnosticsHandler']"
	[Android.Runtime.Register ("net/selvofen/mc/diagnostics/DiagnosticsHandler", "", "Net.Selvofen.MC.Diagnostics.IDiagnosticsHandlerInvoker")]
	public interface IDiagnosticsHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='DiagnosticsHandler']/method[@name='createTrace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("createTrace", "(Ljava/lang/String;)Lnet/selvofen/mc/diagnostics/Trace;", "GetCreateTrace_Ljava_lang_String_Handler:Net.Selvofen.MC.Diagnostics.IDiagnosticsHandlerInvoker, Obrevan.Droid")]
		global::Net.Selvofen.MC.Diagnostics.ITrace CreateTrace (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='DiagnosticsHandler']/method[@name='logDiagnosticEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("logDiagnosticEvent", "(Ljava/lang/String;)V", "GetLogDiagnosticEvent_Ljava_lang_String_Handler:Net.Selvofen.MC.Diagnostics.IDiagnosticsHandlerInvoker, Obrevan.Droid")]
		void LogDiagnosticEvent (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='DiagnosticsHandler']/method[@name='logDiagnosticEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Android.Runtime.Register ("logDiagnosticEvent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLogDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_Handler:Net.Selvofen.MC.Diagnostics.IDiagnosticsHandlerInvoker, Obrevan.Droid")]
		void LogDiagnosticEvent (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='DiagnosticsHandler']/method[@name='logError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Android.Runtime.Register ("logError", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetLogError_Ljava_lang_String_Ljava_util_Map_Handler:Net.Selvofen.MC.Diagnostics.IDiagnosticsHandlerInvoker, Obrevan.Droid")]
		string LogError (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='DiagnosticsHandler']/method[@name='logEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Android.Runtime.Register ("logEvent", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler:Net.Selvofen.MC.Diagnostics.IDiagnosticsHandlerInvoker, Obrevan.Droid")]
		string LogEvent (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='DiagnosticsHandler']/method[@name='logHandledException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Android.Runtime.Register ("logHandledException", "(Ljava/lang/Throwable;)Ljava/lang/String;", "GetLogHandledException_Ljava_lang_Throwable_Handler:Net.Selvofen.MC.Diagnostics.IDiagnosticsHandlerInvoker, Obrevan.Droid")]
		string LogHandledException (global::Java.Lang.Throwable p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='Trace']"
	[Android.Runtime.Register ("net/selvofen/mc/diagnostics/Trace", "", "Net.Selvofen.MC.Diagnostics.ITraceInvoker")]
	public interface ITrace : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='Trace']/method[@name='putAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Android.Runtime.Register ("putAttribute", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPutAttribute_Ljava_lang_String_Ljava_lang_String_Handler:Net.Selvofen.MC.Diagnostics.ITraceInvoker, Obrevan.Droid")]
		void PutAttribute (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='Trace']/method[@name='start' and count(parameter)=0]"
		[Android.Runtime.Register ("start", "()V", "GetStartHandler:Net.Selvofen.MC.Diagnostics.ITraceInvoker, Obrevan.Droid")]
		void Start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.diagnostics']/interface[@name='Trace']/method[@name='stop' and count(parameter)=0]"
		[Android.Runtime.Register ("stop", "()V", "GetStopHandler:Net.Selvofen.MC.Diagnostics.ITraceInvoker, Obrevan.Droid")]
		void Stop ();

	}
}
namespace Net.Selvofen.MC.Manager {

	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='AuthenticationManager']"
	[Android.Runtime.Register ("net/selvofen/mc/manager/AuthenticationManager", "", "Net.Selvofen.MC.Manager.IAuthenticationManagerInvoker")]
	public interface IAuthenticationManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='AuthenticationManager']/method[@name='authenticateAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
		[Android.Runtime.Register ("authenticateAsync", "(Ljava/lang/String;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetAuthenticateAsync_Ljava_lang_String_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler:Net.Selvofen.MC.Manager.IAuthenticationManagerInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Concurrent.IPromise AuthenticateAsync (string p0, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='AuthenticationManager']/method[@name='removeAuthToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("removeAuthToken", "(Ljava/lang/String;)Z", "GetRemoveAuthToken_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IAuthenticationManagerInvoker, Obrevan.Droid")]
		bool RemoveAuthToken (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='AuthenticationManager']/method[@name='updateAccessToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Android.Runtime.Register ("updateAccessToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateAccessToken_Ljava_lang_String_Ljava_lang_String_Handler:Net.Selvofen.MC.Manager.IAuthenticationManagerInvoker, Obrevan.Droid")]
		void UpdateAccessToken (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='AuthenticationManager']/method[@name='getHttpAuthenticationProvider' and count(parameter)=0]"
		global::Net.Selvofen.MC.Manager.IHttpAuthenticationProvider HttpAuthenticationProvider {
			// Java getHttpAuthenticationProvider takes no arguments and returns an
			// HttpAuthenticationProvider, surfaced as IHttpAuthenticationProvider. The other
			// members of this interface all key their work by a string: AuthenticateAsync takes a
			// string and a cancellation token, and UpdateAccessToken takes two strings and returns
			// nothing. RemoveAuthToken is bound with "(Ljava/lang/String;)Z", so its Java boolean
			// arrives as a C# bool. Its meaning for a missing token is decided by the Java side.
			[Android.Runtime.Register ("getHttpAuthenticationProvider", "()Lnet/selvofen/mc/manager/HttpAuthenticationProvider;", "GetGetHttpAuthenticationProviderHandler:Net.Selvofen.MC.Manager.IAuthenticationManagerInvoker, Obrevan.Droid")]
			get;
		}
	}
}
