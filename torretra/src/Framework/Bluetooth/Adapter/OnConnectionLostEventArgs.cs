/*
 * Event data naming, by Guid, the device whose BLE connection dropped.
 */
using System;

namespace torretra.Framework.Bluetooth.Adapter
{
    public class OnConnectionLostEventArgs : EventArgs
    {
        public OnConnectionLostEventArgs(Guid DeviceId)
        {
            this.DeviceId = DeviceId;
        }

        public Guid DeviceId { get; }
    }
}
