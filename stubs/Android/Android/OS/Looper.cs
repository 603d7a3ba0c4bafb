/*
 * Stand-in for Android.OS.Looper, Handler and MessageQueue of Mono.Android: a thread's queue of
 * work. The phone host makes its main thread call PrepareMainLooper and then Loop, which runs each
 * posted action in turn once it is due; whenever nothing is due it calls the queue's idle handlers
 * (a handler that answers false is removed), then waits for the next post. Quit ends Loop. An
 * exception that escapes an action ends Loop too, after AppDomain.UnhandledException has been
 * raised for it, as the runtime does for an exception that ends the app.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic]
        static Looper _myLooper;

        readonly List<(long Due, long Order, Action Action)> _messages = new List<(long, long, Action)>();
        readonly Stopwatch _clock = Stopwatch.StartNew();
        long _order;
        bool _quit;

        Looper()
        {
            Thread = Thread.CurrentThread;
        }

        public static Looper MainLooper { get; private set; }

        public Thread Thread { get; }

        public MessageQueue Queue { get; } = new MessageQueue();

        public bool IsCurrentThread => Thread == Thread.CurrentThread;

        public static void Prepare()
        {
            _myLooper = new Looper();
        }

        public static void PrepareMainLooper()
        {
            Prepare();
            MainLooper = _myLooper;
        }

        public static void Loop()
        {
            var Self = _myLooper;
            while (Self.Next() is Action Action)
            {
                try
                {
                    Action();
                }
                catch (Exception Exception)
                {
                    ExceptionHandling.RaiseAppDomainUnhandledExceptionEvent(Exception);
                    throw;
                }
            }
        }

        public void Quit()
        {
            lock (_messages)
            {
                _quit = true;
                Monitor.PulseAll(_messages);
            }
        }

        internal void Enqueue(Action Action, long DelayMillis)
        {
            lock (_messages)
            {
                _messages.Add((_clock.ElapsedMilliseconds + Math.Max(0, DelayMillis), _order++, Action));
                Monitor.PulseAll(_messages);
            }
        }

        /// <summary>The next due action, after the idle handlers whenever none is due; null once quit.</summary>
        Action Next()
        {
            var Idle = false;
            while (true)
            {
                lock (_messages)
                {
                    if (_quit)
                        return null;
                    var Now = _clock.ElapsedMilliseconds;
                    var Index = -1;
                    for (var I = 0; I < _messages.Count; I++)
                        if (Index < 0 || _messages[I].Due < _messages[Index].Due || (_messages[I].Due == _messages[Index].Due && _messages[I].Order < _messages[Index].Order))
                            Index = I;
                    if (Index >= 0 && _messages[Index].Due <= Now)
                    {
                        var Action = _messages[Index].Action;
                        _messages.RemoveAt(Index);
                        return Action;
                    }
                    if (Idle)
                    {
                        Monitor.Wait(_messages, Index < 0 ? Timeout.Infinite : (int)Math.Min(int.MaxValue, _messages[Index].Due - Now));
                        Idle = false;
                        continue;
                    }
                }
                Queue.RunIdleHandlers();
                Idle = true;
            }
        }
    }

    public sealed class MessageQueue : Java.Lang.Object
    {
        readonly List<IIdleHandler> _idleHandlers = new List<IIdleHandler>();

        public interface IIdleHandler
        {
            bool QueueIdle();
        }

        public void AddIdleHandler(IIdleHandler Handler)
        {
            lock (_idleHandlers)
                _idleHandlers.Add(Handler);
        }

        public void RemoveIdleHandler(IIdleHandler Handler)
        {
            lock (_idleHandlers)
                _idleHandlers.Remove(Handler);
        }

        internal void RunIdleHandlers()
        {
            IIdleHandler[] Handlers;
            lock (_idleHandlers)
                Handlers = _idleHandlers.ToArray();
            foreach (var Handler in Handlers)
                if (!Handler.QueueIdle())
                    RemoveIdleHandler(Handler);
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper _looper;

        public Handler(Looper Looper)
        {
            _looper = Looper;
        }

        public bool Post(Action Action)
        {
            _looper.Enqueue(Action, 0);
            return true;
        }

        public bool PostDelayed(Action Action, long DelayMillis)
        {
            _looper.Enqueue(Action, DelayMillis);
            return true;
        }
    }
}
