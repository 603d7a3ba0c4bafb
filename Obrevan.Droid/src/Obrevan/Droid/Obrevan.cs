/*
 * Exposes the Java service layer as Task-based .NET methods. Each method creates a
 * TaskCompletionSource, starts a Java promise from the service factory built in the constructor,
 * and completes the task from UI-thread continuations. Java failures are mapped to specific .NET
 * exceptions. A .NET CancellationToken is bridged by registering a callback that requests
 * cancellation on the Java token source passed to the Java call. TriggerLockAsync chains a
 * Bluetooth scan, a match on the lock ID and a connect-and-trigger command, and closes its
 * registrations when the command finishes or the token is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Runtime;
using Com.Obrevan.Mobile;
using Com.Obrevan.Mobile.Auth;
using Com.Obrevan.Mobile.Concurrent;
using Com.Obrevan.Mobile.Model;
using Com.Obrevan.Mobile.Tlcp;
using Com.Obrevan.Mobile.Utils;
using CancellationTokenSource = Com.Obrevan.Mobile.Concurrent.CancellationTokenSource;

namespace Obrevan.Droid
{
    public class Obrevan : IObrevan
    {
        private readonly IObrevanServiceFactory _serviceFactory;

        public Obrevan(Application Application, ITokenRefreshHandler TokenRefreshHandler)
        {
            // The caller's handler is wrapped so Java refresh requests reach managed code; every
            // method below uses the built factory.
            _serviceFactory = new ObrevanServiceFactoryBuilder(Application)
                .SetTokenRefreshHandler(new TkTokenRefreshHandler(TokenRefreshHandler))
                .Build();
        }

        public Task<Guid> LoginAsync(String AccessToken, CancellationToken CancellationToken)
        {
            // CancellationTokenSource here is the Java type aliased at the top of the file, not
            // the System.Threading one.
            var cts = new CancellationTokenSource();
            var tcs = new TaskCompletionSource<Guid>();

            CancellationToken.Register(() =>
            {
                cts.RequestCancellation();
            });

            _serviceFactory.UserManager.LogInAsync(AccessToken, cts.Token)
                .ContinueOnUi(new TkFunc1Null(UserId => { tcs.SetResult(Guid.Parse(UserId.ToString())); }))
                .CatchOnUi(new TkFunc1Null(_ => { tcs.SetException(new LoginFailedException()); }));

            return tcs.Task;
        }

        public Task PollAsync(CancellationToken CancellationToken)
        {
            var cts = new CancellationTokenSource();
            var tcs = new TaskCompletionSource<bool>();

            CancellationToken.Register(() =>
            {
                cts.RequestCancellation();
            });

            _serviceFactory.NotificationManager.PollForNotificationsAsync(cts.Token)
                .ContinueOnUi(new TkFunc1Null(_ => { tcs.SetResult(true); }))
                .CatchOnUi(new TkFunc1Null(_ => { tcs.SetException(new PollFailedException()); }));

            return tcs.Task;
        }

        public Task TriggerLockAsync(byte[] LockId, CancellationToken CancellationToken)
        {
            var tcs = new TaskCompletionSource<bool>();
            IObserverRegistration observerRegistration = null;
            IObserverRegistration scanRegistration = null;
            // Shared by the scan callback and the cancellation callback, so a lock matched before
            // cancellation prevents LockNotFoundException.
            var found = false;

            void ActionReceiver(Dictionary<string, BleLock> Locks)
            {
                // Once a lock is matched, later scan updates are ignored, so only one connection
                // attempt starts.
                if (found)
                {
                    return;
                }

                // A scanned lock matches when its incomplete ID equals the trailing bytes of
                // LockId. For example, a 4-byte incomplete ID is compared with the last 4 bytes of
                // a 16-byte LockId.
                foreach (var foundLock in Locks.Where(FoundLock =>
                      LockId.TakeLast(FoundLock.Value.GetIncompleteLockId().Length).SequenceEqual(FoundLock.Value.GetIncompleteLockId())))
                {
                    found = true;
                    ConnectAndTriggerLock(foundLock.Value.BluetoothAddress);
                    break;
                }
            }

            // Both this observer and the scan are closed either by cancellation or when the
            // trigger command chain finishes.
            observerRegistration = _serviceFactory.BleLockScanner.LocksChangedObservable
                .AddObserver(new LocksChangedObserver(ActionReceiver));
            scanRegistration = _serviceFactory.BleLockScanner.StartForegroundScan();

            // Cancellation stops scanning; if no lock was matched the task fails with
            // LockNotFoundException, otherwise the command chain decides the outcome.
            CancellationToken.Register(() =>
            {
                observerRegistration?.Close();
                scanRegistration?.Close();
                if (!found)
                {
                    // TrySet is used because the command chain may already have completed the
                    // task.
                    tcs.TrySetException(new LockNotFoundException());
                }
            });

            return tcs.Task;

            void ConnectAndTriggerLock(string BluetoothAddress)
            {
                // Separate Java tokens cover the connection and the trigger command; the same .NET
                // token cancels both below.
                var commandCts = new CancellationTokenSource();
                var triggerCts = new CancellationTokenSource();

                // The full LockId is sent Base64-encoded; once connected, the TkFunc1 callback
                // runs the trigger command on that connection and returns its promise as a Java
                // object.
                _serviceFactory.BleLockCommunicator.ExecuteCommandAsync(BluetoothAddress,
                        Convert.ToBase64String(LockId),
                        new TkFunc1(Connection => _serviceFactory.CommandExecutionFacade.TriggerLockAsync(
                            Connection as TlcpConnection, triggerCts.Token) as Java.Lang.Object),
                        commandCts.Token)
                    .ContinueOnUi(new TkFunc1Null(Result =>
                    {
                        // Any result code other than Ok fails the task with
                        // TriggerFailedException; a failed promise gives ConnectionFailedException
                        // instead.
                        if (((CommandResult) Result).GetCommandResultCode().Equals(CommandResult.CommandResultCode.Ok))
                        {
                            tcs.TrySetResult(true);
                        }
                        else
                        {
                            tcs.TrySetException(new TriggerFailedException());
                        }
                    }))
                    .CatchOnUi(new TkFunc1Null(_ => { tcs.TrySetException(new ConnectionFailedException()); }))
                    .FinallyOnUi(new TkAction(() => { observerRegistration?.Close(); scanRegistration?.Close(); }));

                // Registered only after a lock is found, so cancellation before that point reaches
                // only the scan-level callback above.
                CancellationToken.Register(() =>
                {
                    commandCts.RequestCancellation();
                    triggerCts.RequestCancellation();
                });
            }
        }

        public Task<KeyDetails[]> QueryLocalKeysAsync(Guid UserId, CancellationToken CancellationToken)
        {
            var cts = new CancellationTokenSource();
            CancellationToken.Register(() =>
            {
                cts.RequestCancellation();
            });

            var tcs = new TaskCompletionSource<KeyDetails[]>();

            // The user ID is passed in its string form; the returned Java list is copied, and each
            // key's four Java Date values become DateTime values via their millisecond times.
            _serviceFactory.KeyManager.QueryLocalKeysAsync(UserId.ToString(), cts.Token)
                .ContinueOnUi(new TkFunc1Null(Keys =>
                {
                    List<Com.Obrevan.Mobile.Model.KeyDetails> keys;
                    // DoNotRegister wraps the returned list without taking ownership; elements are
                    // copied out before the wrapper is disposed.
                    using (var keyDetailsList = new JavaList<Com.Obrevan.Mobile.Model.KeyDetails>(Keys.Handle,
                        JniHandleOwnership.DoNotRegister))
                    {
                        keys = keyDetailsList.ToList();
                    }

                    // KeyDetails here is the managed result type, distinct from the Java model
                    // class named in full above.
                    tcs.SetResult(keys
                        .Select(Key => new KeyDetails
                        {
                            AutorenewedBefore = FromUnixTime(Key.AutorenewedBefore.Time),
                            RenewableFrom = FromUnixTime(Key.RenewableFrom.Time),
                            ValidBefore = FromUnixTime(Key.ValidBefore.Time),
                            AutoRenewalScheduledAt = FromUnixTime(Key.AutoRenewalScheduledAt.Time)
                        }).ToArray());
                }))
                .CatchOnUi(new TkFunc1Null(O => { tcs.SetException(new QueryLocalKeysFailedException()); }));

            return tcs.Task;
        }

        /// <summary>
        /// Treats the value as milliseconds since the Unix epoch and returns a UTC DateTime; for
        /// example, 86400000 lands exactly one day after the epoch.
        /// </summary>
        private static DateTime FromUnixTime(long UnixTimeMillis)
        {
            return DateTime.UnixEpoch.AddMilliseconds(UnixTimeMillis);
        }
    }
}
