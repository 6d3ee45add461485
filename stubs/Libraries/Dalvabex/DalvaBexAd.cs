// Stand-in for the DalvaBex ad network's SDK, which cannot be had: an ad "plays" for the length it is given, with the
// clock, and reports its end on the main thread.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.Content;
using Android.OS;

namespace Com.Dalvabex.Mobileads
{
    public class DalvaBexAd : Java.Lang.Object
    {
        static readonly List<DalvaBexAd> ads = new List<DalvaBexAd>();

        readonly Looper looper = Looper.MainLooper;
        readonly Handler handler = new Handler(Looper.MainLooper);
        readonly Stopwatch played = new Stopwatch();

        public DalvaBexAd(Context context, string adUnitId)
        {
            AdUnitId = adUnitId;
        }

        /// <summary>The running app's ads loaded or playing now, for the host to show.</summary>
        public static IReadOnlyList<DalvaBexAd> Active
        {
            get
            {
                lock (ads)
                    return ads.Where(ad => ad.looper == Looper.MainLooper).ToList();
            }
        }

        /// <summary>How many ads were asked to load ahead of showing.</summary>
        public static int LoadRequests { get; private set; }

        public event EventHandler Completed;

        public string AdUnitId { get; }

        public bool IsLoaded { get; private set; }

        public bool IsPlaying => played.IsRunning;

        public TimeSpan Duration { get; private set; }

        public TimeSpan Position => played.Elapsed < Duration ? played.Elapsed : Duration;

        /// <summary>Fetches an ad ahead of showing it.</summary>
        public void Load()
        {
            LoadRequests++;
            Loaded();
        }

        public void Play(TimeSpan length)
        {
            Loaded();
            Duration = length;
            played.Restart();
            ScheduleEnd();
        }

        public void Pause()
        {
            played.Stop();
            handler.RemoveCallbacksAndMessages(null);
        }

        public void Resume()
        {
            played.Start();
            ScheduleEnd();
        }

        public void Stop()
        {
            Pause();
            lock (ads)
                ads.Remove(this);
        }

        void Loaded()
        {
            IsLoaded = true;
            lock (ads)
                if (!ads.Contains(this))
                    ads.Add(this);
        }

        void ScheduleEnd()
        {
            handler.RemoveCallbacksAndMessages(null);
            handler.PostDelayed(() =>
            {
                Stop();
                Completed?.Invoke(this, EventArgs.Empty);
            }, (long)(Duration - Position).TotalMilliseconds);
        }
    }
}
