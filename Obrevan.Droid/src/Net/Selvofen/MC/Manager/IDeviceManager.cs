using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Manager
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='DeviceManager']"
	[Register ("net/selvofen/mc/manager/DeviceManager", "", "Net.Selvofen.MC.Manager.IDeviceManagerInvoker")]
	public partial interface IDeviceManager : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		string AndroidId {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='DeviceManager']/method[@name='getAndroidId' and count(parameter)=0]"
			[Register ("getAndroidId", "()Ljava/lang/String;", "GetGetAndroidIdHandler:Net.Selvofen.MC.Manager.IDeviceManagerInvoker, Obrevan.Droid")] get;
		}

		string DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='DeviceManager']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Net.Selvofen.MC.Manager.IDeviceManagerInvoker, Obrevan.Droid")] get;
		}

		string DeviceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='DeviceManager']/method[@name='getDeviceName' and count(parameter)=0]"
			[Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler:Net.Selvofen.MC.Manager.IDeviceManagerInvoker, Obrevan.Droid")] get;
		}

		bool IsDeviceProtected {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='DeviceManager']/method[@name='isDeviceProtected' and count(parameter)=0]"
			[Register ("isDeviceProtected", "()Z", "GetIsDeviceProtectedHandler:Net.Selvofen.MC.Manager.IDeviceManagerInvoker, Obrevan.Droid")] get;
		}

		bool IsInLockScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='DeviceManager']/method[@name='isInLockScreen' and count(parameter)=0]"
			[Register ("isInLockScreen", "()Z", "GetIsInLockScreenHandler:Net.Selvofen.MC.Manager.IDeviceManagerInvoker, Obrevan.Droid")] get;
		}

		string Locale {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='DeviceManager']/method[@name='getLocale' and count(parameter)=0]"
			[Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler:Net.Selvofen.MC.Manager.IDeviceManagerInvoker, Obrevan.Droid")] get;
		}

		string OSBuildNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='DeviceManager']/method[@name='getOSBuildNumber' and count(parameter)=0]"
			[Register ("getOSBuildNumber", "()Ljava/lang/String;", "GetGetOSBuildNumberHandler:Net.Selvofen.MC.Manager.IDeviceManagerInvoker, Obrevan.Droid")] get;
		}

		string OsReleaseVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/interface[@name='DeviceManager']/method[@name='getOsReleaseVersion' and count(parameter)=0]"
			[Register ("getOsReleaseVersion", "()Ljava/lang/String;", "GetGetOsReleaseVersionHandler:Net.Selvofen.MC.Manager.IDeviceManagerInvoker, Obrevan.Droid")] get;
		}

	}
}
