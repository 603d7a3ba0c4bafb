/*
 * Drives one physical lock through a state machine. Connection callbacks from the Bluetooth layer
 * move it from Disconnected to a FetchingState transition, and then to whatever state the lock
 * reports. The lock raises LockStateChanged, which is mapped to state objects through
 * UpdateLockState. Open and close requests go to the current state object, which decides whether
 * the request is allowed. Each transition raises StateChanged so that the UI can follow.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;
using torretra.Framework.Lock.State;

namespace torretra.Framework.Lock
{
    public class LockContext : AbstractTargetDevice, ILockContext, IInternalLockContext
    {
        private readonly ILock m_Lock;
        /// <summary>
        /// Starts as Disconnected, so calling OpenAsync or CloseAsync before a connection reaches
        /// AbstractLockState and throws NotImplementedException.
        /// </summary>
        private ILockState m_CurrentLockState = new DisconnectedLockState();

        public LockContext(ILock Lock)
        {
            m_Lock = Lock;
        }

        /// <summary>
        /// Order matters: the old state's exit hook runs first, then the field is swapped and the
        /// new state's enter hook runs, and only then are listeners told. Subscribers therefore
        /// always see a state that has already been entered.
        /// </summary>
        public async Task TransitionAsync(ILockState LockState)
        {
            if (m_CurrentLockState != null)
            {
                await m_CurrentLockState.OnExitAsync();
            }

            m_CurrentLockState = LockState;
            await m_CurrentLockState.OnEnterAsync();
            StateChanged?.Invoke(this, new LockContextStateChangedEventArgs(m_CurrentLockState));
        }

        public event EventHandler<LockContextStateChangedEventArgs> StateChanged;

        public ILock GetLock()
        {
            return m_Lock;
        }

        public override async Task OnPreConnect()
        {
            await m_Lock.OnPreConnect();
        }

        public override async Task OnPreDisconnect()
        {
            await m_Lock.OnPreDisconnect();
        }

        /// <summary>
        /// Delegates to the state object. Only ClosedLockState handles an open, moving to an
        /// Opening transition before sending the command; other states throw.
        /// </summary>
        public async Task OpenAsync()
        {
            await m_CurrentLockState.OpenAsync();
        }

        public async Task CloseAsync()
        {
            await m_CurrentLockState.CloseAsync();
        }

        public ILockState GetCurrentState()
        {
            return m_CurrentLockState;
        }

        public string GetLockName()
        {
            return m_Lock?.GetType().Name;
        }

        public override bool Matches(IBleDevice Device)
        {
            return m_Lock.Matches(Device);
        }

        public override async Task OnConnected()
        {
            // Subscribed before Initialize so that notifications the lock raises while subscribing
            // are not lost. The FetchingState transition tells the UI that the real state is not
            // yet known.
            m_Lock.LockStateChanged += OnLockStateChanged;
            await TransitionAsync(new TransitionLockState(LockTransitionType.FetchingState));
            await m_Lock.Initialize();

            // A lock that cannot report its state up front, such as Obl35, returns Unknown. The
            // context then stays in FetchingState until the first LockStateChanged event arrives.
            LockState fetchedLockState = await m_Lock.FetchLockState();
            if (fetchedLockState != LockState.Unknown)
            {
                await UpdateLockState(fetchedLockState);
            }
        }

        public override async Task OnDisconnected()
        {
            // Unsubscribing first keeps late notifications from moving the context out of
            // Disconnected.
            m_Lock.LockStateChanged -= OnLockStateChanged;
            await TransitionAsync(new DisconnectedLockState());
        }

        /// <summary>
        /// Open and Closed states receive the lock and this context so that their commands can
        /// start the next transition. Unknown leaves the current state unchanged, and any other
        /// enum value throws.
        /// </summary>
        private async Task UpdateLockState(LockState LockState)
        {
            switch (LockState)
            {
                case LockState.Open:
                    await TransitionAsync(new OpenLockState(m_Lock, this));
                    break;

                case LockState.Closed:
                    await TransitionAsync(new ClosedLockState(m_Lock, this));
                    break;

                case LockState.ReadyToLock:
                    await TransitionAsync(new ReadyToLockLockState());
                    break;

                case LockState.Unknown:
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Lock events have an event-handler signature, so the state update is awaited inside an
        /// async void handler.
        /// </summary>
        private async void OnLockStateChanged(object Sender, LockStateChangedEventArgs EventArgs)
        {
            await UpdateLockState(EventArgs.NewLockState);
        }

        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return m_Lock.ToString();
        }
    }
}
