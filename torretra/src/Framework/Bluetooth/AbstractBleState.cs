using System;
using System.Threading.Tasks;

namespace torretra.Framework.Bluetooth
{
    /// <summary>
    /// Base of the Bluetooth states. An action that a state does not override is not allowed in
    /// it and throws InvalidBleStateTransition; entering, leaving and a new target device are
    /// accepted as they are.
    /// </summary>
    public abstract class AbstractBleState : IBleState
    {
        public virtual Task ConnectAsync()
        {
            throw new InvalidBleStateTransition(this, nameof(ConnectAsync));
        }

        public virtual Task FindAsync()
        {
            throw new InvalidBleStateTransition(this, nameof(FindAsync));
        }

        public virtual Task DisconnectAsync()
        {
            throw new InvalidBleStateTransition(this, nameof(DisconnectAsync));
        }

        public virtual Task<byte[]> ReadAsync(Guid ServiceId, Guid CharacteristicId)
        {
            throw new InvalidBleStateTransition(this, nameof(ReadAsync));
        }

        public virtual Task WriteAsync(Guid ServiceId, Guid CharacteristicId, byte[] Data, bool SkipTransaction = false)
        {
            throw new InvalidBleStateTransition(this, nameof(WriteAsync));
        }

        public virtual Task SubscribeAsync(Guid ServiceId, Guid CharacteristicId, EventHandler<byte[]> Handler)
        {
            throw new InvalidBleStateTransition(this, nameof(SubscribeAsync));
        }

        public virtual Task OnEnter()
        {
            return Task.CompletedTask;
        }

        public virtual Task OnExit()
        {
            return Task.CompletedTask;
        }

        public virtual Task SetTargetDevice(ITargetDevice TargetDevice)
        {
            return Task.CompletedTask;
        }
    }
}
