using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth.Adapter;
using torretra.Framework.Lock;
using torretra.Framework.Lock.State;
using Xunit;

namespace torretra.Tests.Locks
{
    public class LockContextTests
    {
        /// <summary>A lock whose state the test reports; it counts the commands it gets.</summary>
        class ReportingLock : ILock
        {
            public LockState Fetched = LockState.Unknown;
            public int Opened, Closed;

            public event EventHandler<LockStateChangedEventArgs> LockStateChanged;
            public void Report(LockState State) => LockStateChanged?.Invoke(this, new LockStateChangedEventArgs(State));
            public Task Initialize() => Task.CompletedTask;
            public Task<LockState> FetchLockState() => Task.FromResult(Fetched);
            public Task OpenAsync() { Opened++; return Task.CompletedTask; }
            public Task CloseAsync() { Closed++; return Task.CompletedTask; }
            public bool Matches(IBleDevice Device) => false;
            public Task OnPreConnect() => Task.CompletedTask;
            public Task OnPreDisconnect() => Task.CompletedTask;
        }

        static (LockContext, ReportingLock, List<ILockState>) Make(LockState Fetched)
        {
            var Lock = new ReportingLock { Fetched = Fetched };
            var Context = new LockContext(Lock);
            var States = new List<ILockState>();
            Context.StateChanged += (_, E) => States.Add(E.NewLockState);
            return (Context, Lock, States);
        }

        // Connecting fetches the state; the lock's reports and the commands move the context through its states.
        [Fact]
        public async Task ConnectingFetchesTheStateAndCommandsGoThroughTransitions()
        {
            var (Context, Lock, States) = Make(LockState.Closed);
            Assert.IsType<DisconnectedLockState>(Context.GetCurrentState());

            await Context.OnConnected();
            Assert.Equal(LockTransitionType.FetchingState, Assert.IsType<TransitionLockState>(States[0]).Type);
            Assert.IsType<ClosedLockState>(Context.GetCurrentState());

            await Context.OpenAsync();
            Assert.Equal(LockTransitionType.Opening, Assert.IsType<TransitionLockState>(Context.GetCurrentState()).Type);
            Assert.Equal(1, Lock.Opened);
            Lock.Report(LockState.Open);
            Assert.IsType<OpenLockState>(Context.GetCurrentState());

            await Context.CloseAsync();
            Assert.Equal(LockTransitionType.Closing, Assert.IsType<TransitionLockState>(Context.GetCurrentState()).Type);
            Assert.Equal(1, Lock.Closed);
            Lock.Report(LockState.ReadyToLock);
            Assert.IsType<ReadyToLockLockState>(Context.GetCurrentState());
            Lock.Report(LockState.Unknown);
            Assert.IsType<ReadyToLockLockState>(Context.GetCurrentState());
            Assert.Equal(6, States.Count);
        }

        // A lock that cannot tell its state stays in fetching until it reports one.
        [Fact]
        public async Task AnUnknownStateStaysFetchingUntilTheLockReports()
        {
            var (Context, Lock, _) = Make(LockState.Unknown);

            await Context.OnConnected();
            Assert.IsType<TransitionLockState>(Context.GetCurrentState());

            Lock.Report(LockState.Open);
            Assert.IsType<OpenLockState>(Context.GetCurrentState());
        }

        // Only a closed lock opens and only an open one closes; after the link ends the lock's reports no longer count.
        [Fact]
        public async Task CommandsOutOfTurnFailAndADisconnectedLockIsNotHeard()
        {
            var (Context, Lock, _) = Make(LockState.Open);

            await Assert.ThrowsAsync<NotImplementedException>(() => Context.OpenAsync());
            await Context.OnConnected();
            await Assert.ThrowsAsync<NotImplementedException>(() => Context.OpenAsync());
            Assert.Equal(0, Lock.Opened);

            await Context.OnDisconnected();
            Lock.Report(LockState.Closed);
            Assert.IsType<DisconnectedLockState>(Context.GetCurrentState());
            await Assert.ThrowsAsync<NotImplementedException>(() => Context.CloseAsync());
        }
    }
}
