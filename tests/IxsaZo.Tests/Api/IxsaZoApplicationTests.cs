using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using StationService;
using Xunit;
using static IxsaZo.Api.IxsaZoAPI;

namespace IxsaZo.Tests.Api
{
    public class IxsaZoApplicationTests
    {
        [Fact]
        public void Start_loads_the_shipped_data_in_turn_raising_each_change_on_the_callers_thread()
        {
            // Without this single pumped thread, the thread-id check in the handler would have no
            // one thread to compare with.
            UiThread.Run(async () =>
            {
                using var server = Server.Start();
                var app = new IxsaZoApplication(null, new IxsaZoAPI(server.BaseAddress), "5f2b9c1e7a3d4e60", null, null);
                // This is captured before any handler runs, so every PropertyChanged can be
                // checked against the pumping thread.
                var uiThread = Environment.CurrentManagedThreadId;
                var raised = new List<string>();
                app.PropertyChanged += (sender, args) =>
                {
                    Assert.Equal(uiThread, Environment.CurrentManagedThreadId);
                    raised.Add(args.PropertyName);
                };
                // The task is taken before Start; the assertion that it has completed shows that
                // Start loads the settings before it returns.
                var settings = app.WaitForSettings();

                await app.Start();

                // Assert.Equal against the recorded names requires exactly these six changes, each
                // raised once and in this order.
                var expected = new[]
                {
                    nameof(app.MemberSession), nameof(app.NetworkSettings), nameof(app.AdBlocks),
                    nameof(app.AllChannels), nameof(app.ChannelFilters), nameof(app.FavoriteChannels)
                };
                Assert.Equal(expected, raised);
                Assert.True(settings.IsCompleted);
                Assert.NotEmpty(app.MemberSession.Key);
                Assert.NotEmpty(app.MemberSession.AudioToken);
                Assert.False(app.MemberSession.Member.PremiumIsActive());
                Assert.NotNull(app.NetworkSettings.Mobile.AdSessionLifetime);
                Assert.Contains(app.AdBlocks, block => block.Position == AdBlock.AdPosition.Preroll && block.MinimumInterval != null);
                Assert.Contains(app.AdBlocks, block => block.Position == AdBlock.AdPosition.Midroll && block.MinimumAccountAge != null);
                Assert.Contains(app.ChannelFilters, filter => filter.Key == "popular" && filter.Channels.Count > 0);
                // The scaled URI carries the size as a query: for channel 3 at 90 it ends in
                // /images/channels/3.png?size=90.
                Assert.All(app.AllChannels, channel =>
                    Assert.EndsWith($"/images/channels/{channel.Id}.png?size=90",
                        GetProportionallyScaledImageUri(channel.Images[ImageKeys.Default], 90).AbsoluteUri));
                // The shipped member keeps its favourites.
                Assert.NotEmpty(app.FavoriteChannels);
                Assert.All(app.FavoriteChannels, favorite => Assert.True(app.ChannelIsFavorite(favorite)));
            });
        }

        [Fact]
        public void Toggling_a_favourite_shows_at_once_and_the_service_holds_it_until_toggled_off()
        {
            UiThread.Run(async () =>
            {
                // In this data known-device starts with channel 2 as its only favourite, which the
                // service-level tests also check.
                using var server = Server.Start(dataPath: UiThread.TestData());
                var app = new IxsaZoApplication(null, new IxsaZoAPI(server.BaseAddress), "known-device", null, null);
                await app.Start();
                var alpha = app.AllChannels.Single(channel => channel.Key == "alpha");
                var raised = 0;
                // Only FavoriteChannels changes are counted, so other property changes cannot
                // alter the tally.
                app.PropertyChanged += (sender, args) => raised += args.PropertyName == nameof(app.FavoriteChannels) ? 1 : 0;

                app.ToggleFavorite(alpha);
                Assert.True(app.ChannelIsFavorite(alpha));
                // The change is raised once, before anything is awaited, so the toggle shows
                // without waiting for the service.
                Assert.Equal(1, raised);
                // A refresh reads the service once the save is through.
                await app.RefreshFavorites();
                // Alpha is added after the existing favourite 2, which gives [2, 1]; the toggle
                // therefore appends, and alpha's id is 1.
                Assert.Equal(new long[] { 2, 1 }, app.FavoriteChannels.Select(channel => channel.Id));

                app.ToggleFavorite(alpha);
                Assert.False(app.ChannelIsFavorite(alpha));
                await app.RefreshFavorites();
                Assert.Equal(new long[] { 2 }, app.FavoriteChannels.Select(channel => channel.Id));
            });
        }

        [Fact]
        public void A_refused_session_is_handled_by_ending_it_and_starting_a_new_one()
        {
            UiThread.Run(async () =>
            {
                using var server = Server.Start(dataPath: UiThread.TestData());
                var api = new IxsaZoAPI(server.BaseAddress);
                var app = new IxsaZoApplication(null, api, "phone", null, null);
                await app.Start();
                // The session is kept here so the refused request below can still use its keys
                // after a new sign-in has ended it.
                var ended = app.MemberSession;
                // The device signing in again ends the app's session.
                await api.CreateGuestSession("phone");

                // Even with the retry policy the call still throws, because retries do not turn
                // the refusal into a success.
                var refused = await Assert.ThrowsAsync<HttpRequestException>(() => DefaultRetryPolicy.ExecuteAsync(() =>
                    api.GetRadioRoutineByChannel(1, ended.AudioToken, ended.Key, ended.Member.ApiKey, "wifi",
                        clean: true, cancelToken: CancellationToken.None)));
                Assert.StartsWith("403", refused.Message);

                var sessions = new List<MemberSession>();
                var renewed = new TaskCompletionSource<bool>();
                app.PropertyChanged += (sender, args) =>
                {
                    // Each change records the session it leaves, so the list shows the order in
                    // which the session is cleared and replaced.
                    sessions.Add(app.MemberSession);
                    if (app.MemberSession != null)
                        renewed.SetResult(true);
                };
                app.HandleApiRequestForbidden();
                // The ten-second bound fails the test if no new session comes, rather than leaving
                // the pump waiting forever.
                await renewed.Task.WaitAsync(TimeSpan.FromSeconds(10));

                // A null first entry shows that the app drops the refused session before it sets
                // the new one.
                Assert.Null(sessions[0]);
                var session = sessions[1];
                Assert.NotEqual(ended.Key, session.Key);
                // The session key is new, but the member's API key is kept, so the same member
                // signs in again.
                Assert.Equal(ended.Member.ApiKey, session.Member.ApiKey);
                var routine = await api.GetRadioRoutineByChannel(1, session.AudioToken, session.Key, session.Member.ApiKey,
                    "wifi", clean: true, cancelToken: CancellationToken.None);
                Assert.NotEmpty(routine.Tracks);
            });
        }
    }
}
