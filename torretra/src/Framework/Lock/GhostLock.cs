/*
 * An inert lock context that also serves as a target device. It matches no Bluetooth device, every
 * connection callback and open or close request completes at once without effect, and it exposes
 * no underlying lock. LockFactory returns it when a configuration has no manufacturer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;
using torretra.Framework.Lock.State;

namespace torretra.Framework.Lock
{
    [ExcludeFromCodeCoverage]
    [SuppressMessage("ReSharper", "UnassignedGetOnlyAutoProperty")]
    [SuppressMessage("ReSharper", "EventNeverInvoked.Global")]
#pragma warning disable 67
    public class GhostLock : ILockContext, ITargetDevice
    {
        public bool Matches(IBleDevice BleDevice)
        {
            // Always false, so device discovery never pairs this context with a device and its
            // connection callbacks are not driven by a match.
            return false;
        }

        public Task OnFound(IBleDevice BleDevice)
        {
            return Task.CompletedTask;
        }

        public Task OnPreConnect()
        {
            return Task.CompletedTask;
        }

        public Task OnPreDisconnect()
        {
            return Task.CompletedTask;
        }

        public Task OnConnected()
        {
            return Task.CompletedTask;
        }

        public Task OnDisconnected()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Declared to satisfy ILockContext; nothing in this class raises it, so subscribers never
        /// hear from it.
        /// </summary>
        public event EventHandler<LockContextStateChangedEventArgs> StateChanged;

        public Task OpenAsync()
        {
            return Task.CompletedTask;
        }

        public Task CloseAsync()
        {
            return Task.CompletedTask;
        }

        public ILockState GetCurrentState()
        {
            // A new DisconnectedLockState is built on each call, so two calls never return the
            // same instance.
            return new DisconnectedLockState();
        }

        public string GetLockName()
        {
            return GetType().Name;
        }

        /// <summary>
        /// Callers must handle null here, unlike LockContext, which returns the lock it was built
        /// with.
        /// </summary>
        public ILock GetLock()
        {
            return null;
        }
    }
}
