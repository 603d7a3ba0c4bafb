/*
 * Turns the lock adapter's callbacks into .NET events and a task. Connect returns a task that
 * OnConnected completes or OnError faults. Lock and Unlock arm a ten-second timer that reports a
 * timeout and restores the previous state, unless an OnLocked, OnUnlocked or OnError callback
 * cancels it first. The object passes itself as the adapter's callback receiver, so the Java side
 * drives every On method.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Com.Daltetia.Linkaapikittest;

namespace Daltetia.Droid
{
    public class Daltetia : Java.Lang.Object, IDaltetia, Com.Daltetia.Linkaapikittest.ICallbacks
    {
        private DaltetiaAdapter _daltetiaAdapter;
        /// <summary>
        /// Pending connect result, replaced on each Connect and completed at most once through the
        /// TrySet calls.
        /// </summary>
        private TaskCompletionSource<object> _taskCompletionSource;
        /// <summary>
        /// Timer for the current lock action, null when no timer is armed.
        /// </summary>
        private CancellationTokenSource _cancellationToken;

        public event EventHandler<LockState> LockStateChanged;
        public event EventHandler<int> BatteryPercentReceived;
        public event EventHandler Disconnected;
        public event EventHandler<string> SuccessMessageReceived;
        public event EventHandler<string> ErrorMessageReceived;

        public Daltetia(Application application)
        {
            _daltetiaAdapter = new DaltetiaAdapter(application, this);
        }

        public void SetAccessToken(string accessToken)
        {
            _daltetiaAdapter.SetAccessToken(accessToken);
        }

        public void Lock()
        {
            DoLockAction(() =>
            {
                _daltetiaAdapter.Lock();
            }, LockState.Unlocked);
        }

        public void Unlock()
        {
            DoLockAction(() =>
            {
                _daltetiaAdapter.Unlock();
            }, LockState.Locked);
        }

        /// <summary>
        /// previousState is the state reported on timeout. For example, Lock passes Unlocked, so a
        /// lock that gets no callback within 10000 ms reports LOCK_ACTION_TIMEOUT and then
        /// Unlocked.
        /// </summary>
        private void DoLockAction(Action action, LockState previousState)
        {
            CancelLockActionTimeOut();
            _cancellationToken = new CancellationTokenSource();
            // The token is also passed to ContinueWith, so a cancel before the delay ends skips
            // the continuation, and the status check limits the report to a delay that finished.
            Task.Delay(10000, _cancellationToken.Token).ContinueWith((task) =>
            {
                if (task.Status == TaskStatus.RanToCompletion)
                {
                    ErrorMessageReceived?.Invoke(this, "LOCK_ACTION_TIMEOUT");
                    LockStateChanged?.Invoke(this, previousState);
                }
            }, _cancellationToken.Token);

            try
            {
                // If the adapter call throws, the timer is cancelled and the failure is reported
                // at once, as a timeout would report it: the error, then the previous state.
                action();
            }
            catch (Exception e)
            {
                CancelLockActionTimeOut();
                ErrorMessageReceived?.Invoke(this, e.Message);
                LockStateChanged?.Invoke(this, previousState);
            }
        }

        public Task Connect(string macAddress)
        {
            // Drops any current link first, and the task source is created before Connect so that
            // an immediate OnConnected completes it.
            _daltetiaAdapter.Disconnect();
            _taskCompletionSource = new TaskCompletionSource<object>();
            _daltetiaAdapter.Connect(macAddress);
            return _taskCompletionSource.Task;
        }

        public void Disconnect()
        {
            _daltetiaAdapter.Disconnect();
        }

        public void OnBatteryPercent(int percent)
        {
            BatteryPercentReceived?.Invoke(this, percent);
        }

        public void OnConnected()
        {
            _taskCompletionSource?.TrySetResult(null);
        }

        public void OnError(ErrorType error)
        {
            if (error == ErrorType.UnexpectedDisconnect)
            {
                Disconnected?.Invoke(this, null);
            }
            // LockBlock, LockStall and LockingTimeout report Unlocked, while LockJam and
            // UnlockingTimeout report Locked.
            if (error == ErrorType.LockBlock || error == ErrorType.LockStall || error == ErrorType.LockingTimeout)
            {
                LockStateChanged?.Invoke(this, LockState.Unlocked);
            }
            if (error == ErrorType.LockJam || error == ErrorType.UnlockingTimeout)
            {
                LockStateChanged?.Invoke(this, LockState.Locked);
            }

            // Cancelling here keeps a handled error from also producing LOCK_ACTION_TIMEOUT, and
            // TrySetException leaves an already completed connect task untouched.
            CancelLockActionTimeOut();

            _taskCompletionSource?.TrySetException(new Exception(error.ToString()));
            ErrorMessageReceived?.Invoke(this, error.ToString());
        }

        public void OnSuccess(SuccessType success)
        {
            SuccessMessageReceived?.Invoke(this, success.ToString());
        }

        public void OnLocked()
        {
            LockStateChanged?.Invoke(this, LockState.Locked);
            CancelLockActionTimeOut();
        }

        public void OnUnlocked()
        {
            LockStateChanged?.Invoke(this, LockState.Unlocked);
            CancelLockActionTimeOut();
        }

        /// <summary>
        /// Setting the field to null makes every call after the first cancel a no-op.
        /// </summary>
        void CancelLockActionTimeOut()
        {
            _cancellationToken?.Cancel();
            _cancellationToken = null;
        }
    }
}
