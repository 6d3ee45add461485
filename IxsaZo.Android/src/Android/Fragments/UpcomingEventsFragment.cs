/*
 * Lists the member's upcoming events. Once the view is made, it waits for the app's settings,
 * fetches the events under the API's default retry policy and binds them through an adapter whose
 * two click events it handles. Tune-in opens a deep-link route that plays the show's first
 * channel; remind-me sends the item's reminder setting to the API. Any failure is only logged and
 * leaves the list as it was.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using IxsaZo.Android.Adapters;
using IxsaZo.Android.Support;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;

namespace IxsaZo.Android.Fragments
{
	/// <summary>
	/// The shows coming up on the station's channels, with a reminder for each and a way into the live ones.
	/// </summary>
	public class UpcomingEventsFragment : ContentFragment
	{
		private readonly Logger logger = LogManager.GetLogger("UpcomingEventsFragment");
		private IxsaZoApplication app;

		public UpcomingEventsFragment() : base(Resource.Layout.fragment_upcoming_events, "calendar")
		{
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Takes the shared IxsaZoApplication from the process's Application object; the loader
			// and both click handlers reach the session and API through it.
			app = ((Application)Activity.Application).App;
			Title = GetString(Resource.String.upcoming_shows_title);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			LoadEvents(FindViewById<ListView>(Resource.Id.upcomingEventsListView));
			return RootView;
		}

		private async void LoadEvents(ListView listView)
		{
			try
			{
				// A link that starts the app may open the list before the member's session is in.
				await app.WaitForSettings();
				var session = app.MemberSession;
				var events = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() =>
					app.Api.GetUpcomingEvents(session.Key, session.Member.ApiKey));
				// The fragment may have been detached while the request ran; with no activity
				// there is no context for the adapter, so the result is dropped.
				if (Activity == null)
					return;

				var adapter = new UpcomingEventListAdapter(Activity, events);
				adapter.TuneInClicked += AdapterOnTuneInClicked;
				adapter.RemindMeClicked += AdapterOnRemindMeClicked;
				listView.Adapter = adapter;
			}
			catch (Exception ex)
			{
				logger.Error("Loading the upcoming shows failed {0}", ex);
			}
		}

		private void AdapterOnTuneInClicked(object sender, UpcomingEventListAdapter.UpcomingEventClickEventArgs e)
		{
			// Only the first of the show's channels is used; a show whose channel list is null or
			// empty does nothing.
			var channel = e.UpcomingEvent.Event.Show.Channels?.FirstOrDefault();
			if (channel != null)
				Util.Go(Route.PlayChannel(channel.Id, AudioPlayer.ChannelListContext.All, null));
		}

		private async void AdapterOnRemindMeClicked(object sender, UpcomingEventListAdapter.UpcomingEventClickEventArgs e)
		{
			var upcomingEvent = e.UpcomingEvent;
			try
			{
				var session = app.MemberSession;
				// Sends whatever ReminderEnabled value the item holds at the time of the click;
				// this handler does not change it.
				await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.SetReminder(upcomingEvent.Event.Id,
					upcomingEvent.ReminderEnabled, session.Key, session.Member.ApiKey));
			}
			catch (Exception ex)
			{
				logger.Error("Saving the reminder for event {0} failed {1}", upcomingEvent.Event.Id, ex);
			}
		}
	}
}
