/*
 * Wraps another IBleContext and forwards every call unchanged. The inner context's StateChanged
 * event is re-raised as this wrapper's own. The wrapper subscribes once, in its constructor, and
 * never unsubscribes, so its handler stays attached for as long as the inner context holds it.
 * Calls and events pass through in order, with no queuing or state of its own. That keeps the
 * inner context's rules intact: transition queuing, and InitializeAsync being needed before the
 * first action.
 */
using System;
using System.Threading.Tasks;

namespace torretra.Framework.Bluetooth
{
    public class TraceableBleContext : IBleContext
    {
        private readonly IBleContext _Inner;

        public TraceableBleContext(IBleContext Inner)
        {
            _Inner = Inner;
            _Inner.StateChanged += InnerOnStateChanged;
        }

        public event EventHandler<BleStateChangedEventArgs> StateChanged;

        public async Task FindAsync()
        {
            await _Inner.FindAsync();
        }

        public async Task ConnectAsync()
        {
            await _Inner.ConnectAsync();
        }

        public async Task DisconnectAsync()
        {
            await _Inner.DisconnectAsync();
        }

        public async Task DisconnectAsyncWrapper()
        {
            await _Inner.DisconnectAsyncWrapper();
        }

        public async Task<byte[]> ReadAsync(Guid ServiceId, Guid CharacteristicId)
        {
            return await _Inner.ReadAsync(ServiceId, CharacteristicId);
        }

        public async Task WriteAsync(Guid ServiceId, Guid CharacteristicId, byte[] Data, bool SkipTransaction = false)
        {
            await _Inner.WriteAsync(ServiceId, CharacteristicId, Data, SkipTransaction);
        }

        public async Task SubscribeAsync(Guid ServiceId, Guid CharacteristicId, EventHandler<byte[]> Handler)
        {
            await _Inner.SubscribeAsync(ServiceId, CharacteristicId, Handler);
        }

        public IBleState GetCurrentState()
        {
            return _Inner.GetCurrentState();
        }

        public async Task SetTargetDevice(ITargetDevice TargetDevice)
        {
            await _Inner.SetTargetDevice(TargetDevice);
        }

        public ITargetDevice GetTargetDevice()
        {
            return _Inner.GetTargetDevice();
        }

        private void InnerOnStateChanged(object Sender, BleStateChangedEventArgs Args)
        {
            // The sender passed on is the inner context, not this wrapper, so handlers that
            // compare the sender with the wrapper will not match.
            StateChanged?.Invoke(Sender, Args);
        }
    }
}
