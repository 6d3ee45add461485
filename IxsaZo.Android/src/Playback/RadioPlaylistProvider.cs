/*
 * Supplies radio playback tracks for a channel, and switches to a scheduled show's track list
 * while that show is live. When show monitoring is on, it subscribes to the scheduled event
 * monitor. One monitor event prefetches a show's tracks ahead of time. Another asks to interrupt
 * the radio, and this is passed on through InterruptWithNewTracks once tracks for the show are at
 * hand. GetTracks hands out cached show tracks once per event and records that event as playing;
 * otherwise it fetches the channel's radio routine. Show downloads and routine fetches share one
 * cancellation source, so starting either cancels whichever request is still running.
 */
using System;
using IxsaZo.Support;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;
using static IxsaZo.Api.IxsaZoAPI;
using Splat;
using System.Net.Http;

namespace IxsaZo.Playback
{
	public class RadioPlaylistProvider : PlaylistProvider
	{
		private readonly Logger logger = LogManager.GetLogger("RadioPlaylistProvider");
		private readonly bool monitorShows;
		/// <summary>
		/// Stays null when shows are not monitored, hence the null-conditional calls on it.
		/// </summary>
		private ScheduledEventMonitor scheduledEventMonitor;
		private Channel channel;
		private CancellationTokenSource cts;
		/// <summary>
		/// Show tracks from the latest download, and the event they belong to; an empty list with
		/// an id means the event was fetched but had no playable tracks.
		/// </summary>
		private List<TrackWithContext> showTracks;
		private long? eventIdForShowTracks;
		/// <summary>
		/// Event whose show tracks were already handed out, so GetTracks plays the radio routine
		/// instead of that show again.
		/// </summary>
		private long? currentPlayingEventId;
		/// <summary>
		/// Show download in flight, awaited by the interrupt handler instead of starting a second
		/// one.
		/// </summary>
		private Task downloadShowTracksTask;
		/// <summary>
		/// Routine to continue on the next fetch; cleared when the channel changes.
		/// </summary>
		private long? lastRoutineId;

		/// <summary> Fired when a show is going to intterupt a radio playback with a show session </summary>
		public override event EventHandler InterruptWithNewTracks;


		public RadioPlaylistProvider(IxsaZoApplication app, Channel channel, bool monitorShows)
			: base(app, BaseAudioPlayer.PlayerContext.Radio)
		{
			this.monitorShows = monitorShows;
			// The setter runs before the monitor is assigned, so its timer scheduling does nothing
			// here and is done explicitly below.
			this.Channel = channel;

			if (!monitorShows) return;

			scheduledEventMonitor = app.ScheduledEventMonitor;
			scheduledEventMonitor.RequestLiveShowInformation += LiveShowMonitorOnRequestLiveShowInformation;
			scheduledEventMonitor.InterruptRadioForLiveShow += LiveShowMonitorOnInterruptRadioForLiveShow;

			if (channel != null)
			{
				scheduledEventMonitor.ScheduleTimersForNextLiveShow(channel);
			}
		}

		[NotNull]
		public Channel Channel
		{
			get => channel;
			set
			{
				// True when the value equals the current channel or both are null; for example,
				// setting null over null, or a channel over an equal channel, changes nothing and
				// keeps current requests running.
				var emptyChange = channel?.Equals(value) ?? value == null;
				if (emptyChange) return;

				channel = value;
				// A new channel starts from its own routine, with no show marked as playing.
				lastRoutineId = null;
				currentPlayingEventId = null;

				Cancel();

				// Timers for the old channel's next show are dropped before scheduling for the new
				// one.
				scheduledEventMonitor?.UnscheduleTimersForLiveShow();
				if (channel != null)
				{
					scheduledEventMonitor?.ScheduleTimersForNextLiveShow(channel);
				}
			}
		}

		/// <summary>
		/// Returns null when no show tracks are cached, otherwise only those with at least one
		/// asset; unlike GetTracks, this leaves the cached event id untouched.
		/// </summary>
		public List<Track> GetCurrentEventTracks()
		{
			if (showTracks == null || showTracks.Count == 0)
				return null;
			return showTracks.Where(t => t.Content?.Assets != null && t.Content.Assets.Count > 0).Select(t => (Track) t).ToList();
		}

		public override async Task<List<Track>> GetTracks(long? targetEventId = null)
		{
			if (monitorShows)
			{
				// An explicit target event wins over whatever the monitor reports as in progress;
				// with neither, the routine is played.
				var liveEventId = targetEventId ?? scheduledEventMonitor.GetEventInProgress(channel)?.Id;

				if (liveEventId.HasValue && !AlreadyPlayingLiveEvent(liveEventId.Value))
				{
					// Cached tracks are used only when they were downloaded for this exact event.
					if (showTracks != null && liveEventId == eventIdForShowTracks)
					{
						// tear-off the reference to our track list
						var resultSet = showTracks;

						// The event is marked as playing so later calls fall through to the
						// routine, and clearing the cache id means these tracks are handed out
						// only once.
						scheduledEventMonitor.BeganPlaybackForShow(eventIdForShowTracks.Value);
						currentPlayingEventId = eventIdForShowTracks;
						eventIdForShowTracks = null;

						// Timers move on to the show after this one.
						scheduledEventMonitor.ScheduleTimersForNextLiveShow(channel);

						// An empty list means the event was fetched but had nothing playable, so
						// radio continues.
						return resultSet.Count == 0 ? await GetRadioRoutineTracks() : resultSet.Where(t => t.Content?.Assets != null && t.Content.Assets.Count > 0).Select(t => (Track) t).ToList();
					}

					// A cancelled download is ignored and falls through to the event id check
					// below.
					try
					{
						// Stored so the interrupt handler can await this download rather than
						// start another.
						downloadShowTracksTask = GetShowTracks(liveEventId);
						await downloadShowTracksTask;
					}
					catch (OperationCanceledException)
					{
					}
					catch (Exception ex)
					{
						logger.Error("Exception while downloading show tracks for a currently live show {0}", ex);
						// Any other download failure plays the radio routine instead.
						return await GetRadioRoutineTracks();
					}
					finally
					{
						downloadShowTracksTask = null;
					}

					try
					{
						// Recursing after the download reuses the cached branch above; a download
						// that brought nothing for this event falls back to the radio routine.
						if (eventIdForShowTracks != liveEventId)
							return await GetRadioRoutineTracks();
						return await GetTracks(targetEventId);
					}
					catch (StackOverflowException stackEx)
					{
						logger.Error("Stack overflow while downloading show tracks for a currently live show {0}", stackEx);
						return await GetRadioRoutineTracks();
					}
				}
			}

			return await GetRadioRoutineTracks();
		}

		/// <summary>
		/// Unsubscribing drops the monitor's references to this provider, so its handlers no longer
		/// run after disposal.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
			channel = null;
			if (scheduledEventMonitor != null)
			{
				scheduledEventMonitor.RequestLiveShowInformation -= LiveShowMonitorOnRequestLiveShowInformation;
				scheduledEventMonitor.InterruptRadioForLiveShow -= LiveShowMonitorOnInterruptRadioForLiveShow;
				scheduledEventMonitor = null;
			}

			showTracks = null;
			eventIdForShowTracks = null;
		}

		/// <summary>
		/// To be called when we resume playback after a show event ends - removes currentPlayingEventId so that a new
		/// event later in the evening with the same event ID doesn't cause us real problems when we don't know we
		/// should reset it early on.
		/// </summary>
		public void ResetCurrentPlayingEvent() => currentPlayingEventId = null;

		/// <summary>
		/// Cancels and disposes the shared source, and leaves it null so the next fetch creates a
		/// fresh one.
		/// </summary>
		protected override void CancelRequests()
		{
			if (cts == null) return;
			if (!cts.IsCancellationRequested)
				cts.Cancel();
			cts?.Dispose();
			cts = null;
		}

		/// <summary>
		/// Prefetches show tracks ahead of an upcoming event; as an async void handler, every
		/// exception has to be caught here because nothing awaits it.
		/// </summary>
		private async void LiveShowMonitorOnRequestLiveShowInformation(object sender, long eventId)
		{
			logger.Info($"Requesting show data for an upcoming event {eventId}");

			try
			{
				downloadShowTracksTask = GetShowTracks(eventId);
				await downloadShowTracksTask;
			}
			catch (OperationCanceledException)
			{
			}
			catch (Exception ex)
			{
				logger.Error("Exception while downloading show tracks for a currently live show {0}", ex);
			}
			finally
			{
				downloadShowTracksTask = null;
			}
		}

		private async void LiveShowMonitorOnInterruptRadioForLiveShow(object sender, EventArgs args)
		{
			// Falls back to the event in progress when the arguments name none.
			var eventId = ((EventMonitorArgs) args).Event?.Id ?? scheduledEventMonitor.GetEventInProgress(Channel)?.Id;
			if (!eventId.HasValue)
			{
				logger.Warn($"LiveShowMonitorOnInterruptRadioForLiveShow: No event currently live");
				return;
			}

			// Tracks already cached for this event let the interruption fire at once.
			if ((showTracks?.Count ?? 0) != 0 && eventIdForShowTracks == eventId)
			{
				InterruptWithNewTracks?.Invoke(this, args);
				return;
			}

			try
			{
				// An in-flight download, such as a prefetch, is awaited rather than restarted,
				// since a new request would cancel it.
				if (downloadShowTracksTask != null)
				{
					await downloadShowTracksTask;
				}
				else
				{
					downloadShowTracksTask = GetShowTracks(eventId);
					await downloadShowTracksTask;
				}
			}
			catch (OperationCanceledException)
			{
			}
			catch (Exception ex)
			{
				logger.Error("Exception while downloading show tracks for a currently live show {0}", ex);
			}
			finally
			{
				downloadShowTracksTask = null;
			}

			// No interruption is raised when the download produced no show tracks.
			if ((showTracks?.Count ?? 0) == 0)
			{
				logger.Warn("Calendar event was completely empty on channel {0} with eventId {1}", Channel.Name, eventId);
				return;
			}

			logger.Info($"Requesting an interruption with new tracks");
			InterruptWithNewTracks?.Invoke(this, args);
		}

		/// <summary>
		/// Every failure is logged and returns null instead of throwing; only tracks with at least
		/// one asset are returned.
		/// </summary>
		private async Task<List<Track>> GetRadioRoutineTracks()
		{
			try
			{
				var routineTracks = await GetRadioRoutineTracksWithContext();
				return routineTracks?.Where(t => t.Content?.Assets != null && t.Content.Assets.Count > 0).Select(t => (Track) t).ToList();
			}
			catch (OperationCanceledException)
			{
				// Do nothing
				return null;
			}
			catch (HttpRequestException ex)
			{
				logger.Error("HttpRequestException while downloading radio tracks {0}", ex);
				// A forbidden response is recognised by the exception message starting with the
				// status code.
				if (ex.Message.StartsWith("403", StringComparison.InvariantCulture))
				{
					App.HandleApiRequestForbidden();
				}

				return null;
			}
			catch (Exception ex)
			{
				logger.Error("RadioRoutine had an unexpected error {0}", ex);
				return null;
			}
		}

		private async Task<List<TrackWithContext>> GetRadioRoutineTracksWithContext()
		{
			// Cancels any running show download or routine fetch before issuing this one.
			CancelRequests();
			cts = new CancellationTokenSource();

			if (App.MemberSession == null)
			{
				logger.Warn("GetRadioRoutineTracks: no member session, not fetching tracks.");
				return null;
			}

			logger.Info("GetRadioRoutineTracks: requesting new set of tracks");
			RadioRoutine routine = null;

			// Continuing the previous routine is tried first; when there is no id or the result is
			// empty, a fresh routine for the channel is fetched instead.
			if (lastRoutineId.HasValue)
			{
				routine = await BackgroundableOperation.Perform(token =>
				{
					return DefaultRetryPolicy.ExecuteAsync(() =>
					{
						return App.Api.GetRadioRoutineByRoutineId(
							lastRoutineId.Value,
							App.MemberSession.AudioToken,
							App.MemberSession.Key,
							App.MemberSession.Member.ApiKey,
							App.ActiveNetworkType.ConnectionClassString(),
							cancelToken: token);
					});
				}, cts.Token);
			}

			if ((routine?.Tracks?.Count ?? 0) == 0)
			{
				routine = await BackgroundableOperation.Perform(token =>
				{
					return DefaultRetryPolicy.ExecuteAsync(() =>
					{
						return App.Api.GetRadioRoutineByChannel(
							channel.Id,
							App.MemberSession.AudioToken,
							App.MemberSession.Key,
							App.MemberSession.Member.ApiKey,
							App.ActiveNetworkType.ConnectionClassString(),
							clean: true,
							cancelToken: token);
					});
				}, cts.Token);
			}

			var tracks = routine.Tracks;
			// Remembered so the next fetch continues this routine.
			lastRoutineId = routine.RoutineId;
			// Each track inherits the provider context and the routine's expiry.
			tracks.ForEach(t =>
			{
				t.Context = Context;
				t.ExpiresOn = routine.ExpiresOn;
			});

			logger.Info("GetRadioRoutineTracks: got {0} new tracks.", tracks.Count);
			return tracks;
		}

		private async Task GetShowTracks(long? eventId = null)
		{
			CancelRequests();
			cts = new CancellationTokenSource();

			if (App.MemberSession == null)
			{
				logger.Warn("GetShowTracks: no member session, not fetching tracks.");
				return;
			}

			// The monitor picks the event; when nothing matches, the cached show tracks are left
			// as they were.
			var chosenEvent = scheduledEventMonitor.GetUpcomingEvent(channel, eventId);
			if (chosenEvent == null) return;

			logger.Info("GetShowTracks: requesting set of tracks associated with event {0} | id {1}", chosenEvent.Show.Name, chosenEvent.Id);
			var resultSet = (await BackgroundableOperation.Perform(token =>
			{
				return DefaultRetryPolicy.ExecuteAsync(() =>
				{
					return App.Api.GetAuthenticatedCalendarData(
						chosenEvent.Id,
						App.MemberSession.Key,
						App.MemberSession.Member.ApiKey,
						App.ActiveNetworkType.ConnectionClassString(),
						token);
				});
			}, cts.Token))?.Tracks;

			// Only tracks with assets are kept, and each is stamped with the provider context and
			// the event's start time.
			if ((resultSet?.Count ?? 0) > 0)
			{
				eventIdForShowTracks = chosenEvent.Id;
				showTracks = resultSet.Where(t => t.Content?.Assets != null && t.Content.Assets.Count > 0).Select(t =>
				{
					t.Context = Context;
					t.StartsAt = chosenEvent.StartAt;
					return t;
				}).ToList();
			}
			else
			{
				// An empty result still records the event id, so callers see the event as fetched
				// but empty rather than not fetched.
				eventIdForShowTracks = chosenEvent.Id;
				showTracks = new List<TrackWithContext>();
			}

			logger.Info("GetShowTracks: got {0} tracks for event {1} | id {2}", showTracks?.Count ?? 0, chosenEvent.Show.Name, chosenEvent.Id);
		}

		/// <summary>
		/// True only when an event has been marked playing and it is this one; for example, current
		/// 42 and live 42 gives true, so GetTracks plays the routine.
		/// </summary>
		private bool AlreadyPlayingLiveEvent(long liveEventId)
		{
			if (currentPlayingEventId.HasValue && currentPlayingEventId == liveEventId)
				return true;
			return false;
		}
	}
}
