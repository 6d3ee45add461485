using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.Logging;

namespace IxsaZo.Playback
{
    /// <summary>
    /// Watches the schedule of the tuned channel: it asks for a show's tracks a little before the show starts, and
    /// tells the radio to make way when it goes live.
    /// </summary>
    public class ScheduledEventMonitor
    {
        /// <summary>
        /// How long before a show starts its tracks are asked for: briefly, as asking cancels a routine request still on
        /// its way.
        /// </summary>
        private static readonly TimeSpan InformationLead = TimeSpan.FromSeconds(5);

        private readonly Logger logger = LogManager.GetLogger("ScheduledEventMonitor");
        private readonly IxsaZoApplication app;
        private readonly Dictionary<long, List<IxsaZoAPI.Event>> schedules = new Dictionary<long, List<IxsaZoAPI.Event>>();
        // An event keeps its id from one airing to the next, so an airing is its id and start.
        private readonly HashSet<(long, DateTimeOffset?)> begunAirings = new HashSet<(long, DateTimeOffset?)>();
        private CancellationTokenSource timers;

        public ScheduledEventMonitor(IxsaZoApplication app)
        {
            this.app = app;
        }

        public event EventHandler<long> RequestLiveShowInformation;

        /// <summary>
        /// Raised with EventMonitorArgs when a show goes live.
        /// </summary>
        public event EventHandler InterruptRadioForLiveShow;

        /// <summary>
        /// Reads the channel's schedule and waits for its next airing that has not begun playing; an airing already
        /// live is reported at once.
        /// </summary>
        public async void ScheduleTimersForNextLiveShow(IxsaZoAPI.Channel channel)
        {
            UnscheduleTimersForLiveShow();
            var cts = timers = new CancellationTokenSource();
            try
            {
                while (true)
                {
                    var session = app.MemberSession;
                    if (session == null)
                        return;

                    var events = await app.Api.GetScheduledEvents(channel.Id, session.Key, cts.Token);
                    schedules[channel.Id] = events;
                    var now = DateTimeOffset.Now;
                    var next = events.Where(e => e.EndAt > now && !begunAirings.Contains((e.Id, e.StartAt)))
                        .OrderBy(e => e.StartAt)
                        .FirstOrDefault();
                    if (next == null)
                    {
                        // Only airings already playing, if any: their events air again after they end.
                        var ends = events.Where(e => e.EndAt > now).Select(e => e.EndAt.Value).ToList();
                        if (ends.Count == 0)
                            return;
                        await DelayUntil(ends.Min(), cts.Token);
                        continue;
                    }

                    logger.Info("Next live show on {0}: {1} at {2}", channel.Name, next.Show.Name, next.StartAt);
                    await DelayUntil(next.StartAt.Value - InformationLead, cts.Token);
                    RequestLiveShowInformation?.Invoke(this, next.Id);
                    await DelayUntil(next.StartAt.Value, cts.Token);
                    InterruptRadioForLiveShow?.Invoke(this, new EventMonitorArgs(next));
                    await DelayUntil(next.EndAt.Value, cts.Token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                logger.Error("Watching the schedule of {0} failed {1}", channel.Name, ex);
            }
        }

        public void UnscheduleTimersForLiveShow()
        {
            timers?.Cancel();
            timers = null;
        }

        public IxsaZoAPI.Event GetEventInProgress(IxsaZoAPI.Channel channel)
        {
            var now = DateTimeOffset.Now;
            return Schedule(channel).FirstOrDefault(e => e.StartAt <= now && now < e.EndAt);
        }

        /// <summary>
        /// The airing of the given event, or else the channel's next one, live or not.
        /// </summary>
        public IxsaZoAPI.Event GetUpcomingEvent(IxsaZoAPI.Channel channel, long? eventId)
        {
            var now = DateTimeOffset.Now;
            var upcoming = Schedule(channel).Where(e => e.EndAt > now).OrderBy(e => e.StartAt);
            return eventId.HasValue ? upcoming.FirstOrDefault(e => e.Id == eventId) : upcoming.FirstOrDefault();
        }

        public void BeganPlaybackForShow(long eventId)
        {
            var airing = schedules.Values.SelectMany(events => events).FirstOrDefault(e => e.Id == eventId);
            begunAirings.Add((eventId, airing?.StartAt));
        }

        private IEnumerable<IxsaZoAPI.Event> Schedule(IxsaZoAPI.Channel channel) =>
            channel != null && schedules.TryGetValue(channel.Id, out var events) ? events : Enumerable.Empty<IxsaZoAPI.Event>();

        private static async Task DelayUntil(DateTimeOffset time, CancellationToken token)
        {
            // A timer may end a little before the time on the clock the schedule is read by, so a show would not yet be
            // in progress when it is said to go live.
            for (var wait = time - DateTimeOffset.Now; wait > TimeSpan.Zero; wait = time - DateTimeOffset.Now)
                await Task.Delay(wait, token);
        }
    }
}
