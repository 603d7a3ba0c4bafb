/*
 * Read-only view of a discovered BLE peripheral: its id, name and advertised payloads.
 */
using System;

namespace torretra.Framework.Bluetooth.Adapter
{
    public interface IBleDevice
    {
        Guid DeviceId { get; }
        string Name { get; }
        byte[] ManufacturerData { get; }
        byte[] ServiceData { get; }
    }
}
