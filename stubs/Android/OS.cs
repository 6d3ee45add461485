// Stand-in for Android's message loop and bundles (android.os: Looper, Handler, Bundle).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
    /// <summary>
    /// Imitates Android's main message loop: a Looper keeps a time-ordered queue run on one
    /// background thread, Handlers post and remove messages on it, and a SynchronizationContext
    /// sends awaits back to it. The host also reads the looper's idle state and the crashes it has
    /// collected. Bundle keeps only string and int values in a dictionary.
    /// </summary>
    public interface IInterface : Runtime.IJavaObject
    {
    }

    public sealed class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void PutString(string key, string value) => values[key] = value;
        public string GetString(string key) => GetString(key, null);
        public string GetString(string key, string defaultValue) => values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public void PutInt(string key, int value) => values[key] = value;
        public int GetInt(string key, int defaultValue) => values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
    }

    /// <summary>
    /// A message queue run by one thread. The main looper runs on the host's UI thread; the host
    /// reads its state to tell when the app has settled.
    /// </summary>
    public sealed class Looper : Java.Lang.Object
    {
        sealed class Message
        {
            public long When;
            public long Seq;
            public Handler Owner;
            public object Token;
            public Action Action;
        }

        [ThreadStatic] static Looper current;
        static readonly Stopwatch clock = Stopwatch.StartNew();

        readonly List<Message> queue = new List<Message>();
        readonly object gate = new object();
        long seq;
        bool quitting;
        bool busy;
        long lastActivity;
        int backgroundWork;
        internal readonly List<Exception> Crashes = new List<Exception>();
        internal Thread Thread { get; private set; }

        internal static Looper Main { get; private set; }

        public static Looper MainLooper => Main;

        public static Looper MyLooper() => current;

        internal static long Now => clock.ElapsedMilliseconds;

        internal bool IsCurrentThread => Thread.CurrentThread == Thread;

        // Starts the main looper on a new thread with a SynchronizationContext, so awaits resume on it.
        internal static Looper StartMain()
        {
            var looper = new Looper();
            var started = new ManualResetEventSlim();
            looper.Thread = new Thread(() =>
            {
                current = looper;
                SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(looper));
                started.Set();
                looper.Loop();
            }) { Name = "main", IsBackground = true };
            Main = looper;
            looper.Thread.Start();
            started.Wait();
            return looper;
        }

        internal void Quit()
        {
            lock (gate)
            {
                quitting = true;
                queue.Clear();
                Monitor.PulseAll(gate);
            }
            if (!IsCurrentThread)
                Thread.Join(5000);
            if (Main == this)
                Main = null;
        }

        void Loop()
        {
            while (true)
            {
                Message message;
                lock (gate)
                {
                    while (true)
                    {
                        if (quitting)
                            return;
                        if (queue.Count == 0)
                        {
                            Monitor.Wait(gate);
                            continue;
                        }
                        long wait = queue[0].When - Now;
                        if (wait <= 0)
                            break;
                        Monitor.Wait(gate, (int)System.Math.Min(wait, int.MaxValue));
                    }
                    message = queue[0];
                    queue.RemoveAt(0);
                    busy = true;
                }
                // An exception thrown by a message is stored in Crashes and the loop goes on to
                // the next message, unlike Android, where an uncaught exception on the main looper
                // ends the process.
                try
                {
                    message.Action();
                }
                catch (Exception e)
                {
                    lock (gate)
                        Crashes.Add(e);
                }
                finally
                {
                    lock (gate)
                    {
                        busy = false;
                        lastActivity = Now;
                    }
                }
            }
        }

        internal void Enqueue(Handler owner, Action action, long delayMillis, object token = null)
        {
            lock (gate)
            {
                if (quitting)
                    return;
                var message = new Message { When = Now + System.Math.Max(0, delayMillis), Seq = seq++, Owner = owner, Token = token, Action = action };
                int i = queue.Count;
                while (i > 0 && queue[i - 1].When > message.When)
                    i--;
                queue.Insert(i, message);
                Monitor.PulseAll(gate);
            }
        }

        internal void Remove(Handler owner, object token)
        {
            lock (gate)
                queue.RemoveAll(m => m.Owner == owner && (token == null || m.Token == token));
        }

        // Runs the action on this looper's thread and waits for it; exceptions reach the caller.
        internal void Run(Action action)
        {
            if (IsCurrentThread)
            {
                action();
                return;
            }
            lock (gate)
                if (quitting)
                    throw new InvalidOperationException("The device has been shut down.");
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                Enqueue(null, () =>
                {
                    try { action(); }
                    catch (Exception e) { failure = e; }
                    finally { done.Set(); }
                }, 0);
                done.Wait();
            }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        // Runs the messages that are due now, on the looper thread; used between touch events.
        internal void RunDue()
        {
            while (true)
            {
                Action next = null;
                lock (gate)
                {
                    if (queue.Count > 0 && queue[0].When <= Now)
                    {
                        next = queue[0].Action;
                        queue.RemoveAt(0);
                    }
                }
                if (next == null)
                    return;
                try { next(); }
                catch (Exception e) { lock (gate) Crashes.Add(e); }
            }
        }

        internal void BeginBackgroundWork() { lock (gate) { backgroundWork++; lastActivity = Now; } }

        internal void EndBackgroundWork() { lock (gate) { backgroundWork--; lastActivity = Now; } }

        // Idle: nothing running, no background work, nothing due within the settle time, and
        // nothing has run during the settle time.
        internal bool IsIdle(long settleMillis)
        {
            lock (gate)
            {
                long now = Now;
                return !busy && backgroundWork == 0 && now - lastActivity >= settleMillis
                    && (queue.Count == 0 || queue[0].When > now + settleMillis);
            }
        }

        internal Exception TakeCrash()
        {
            lock (gate)
            {
                if (Crashes.Count == 0)
                    return null;
                var e = Crashes[0];
                Crashes.Clear();
                return e;
            }
        }
    }

    sealed class LooperSynchronizationContext : SynchronizationContext
    {
        readonly Looper looper;
        public LooperSynchronizationContext(Looper looper) { this.looper = looper; }

        public override void Post(SendOrPostCallback d, object state) => looper.Enqueue(null, () => d(state), 0);

        public override void Send(SendOrPostCallback d, object state) => looper.Run(() => d(state));

        public override SynchronizationContext CreateCopy() => this;
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        /// <summary>
        /// With no looper on the thread this stub throws InvalidOperationException, where Android
        /// throws a RuntimeException with the same message.
        /// </summary>
        public Handler() : this(Looper.MyLooper() ?? throw new InvalidOperationException("Can't create handler inside thread that has not called Looper.prepare()"))
        {
        }

        public Handler(Looper looper)
        {
            this.looper = looper;
        }

        public Looper Looper => looper;

        /// <summary>
        /// Post and PostDelayed return true even when the looper is quitting and Enqueue drops the
        /// message, while Android returns false then.
        /// </summary>
        public bool Post(Action action)
        {
            looper.Enqueue(this, action, 0);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            looper.Enqueue(this, action, delayMillis);
            return true;
        }

        // A null token removes every pending message of this handler.
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) => looper.Remove(this, token);
    }
}
