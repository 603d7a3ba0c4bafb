/*
 * Binds the SDK's Java enum net.selvofen.mc.ble.GenericAsyncBluetoothDeviceConnectionPriority, the connection priority asked of a Bluetooth device. The other bindings only take and
 * return it, so its peer plumbing is all that is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Ble {

	[global::Android.Runtime.Register ("net/selvofen/mc/ble/GenericAsyncBluetoothDeviceConnectionPriority", DoNotGenerateAcw=true)]
	public sealed class GenericAsyncBluetoothDeviceConnectionPriority : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/ble/GenericAsyncBluetoothDeviceConnectionPriority", typeof (GenericAsyncBluetoothDeviceConnectionPriority));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal GenericAsyncBluetoothDeviceConnectionPriority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
