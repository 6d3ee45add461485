using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using StationService;
using Xunit;
using static IxsaZo.Api.IxsaZoAPI;

namespace IxsaZo.Tests.Api
{
    public class StationApiTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor, so the server's address is ready when the
        /// API client is built.
        /// </summary>
        private readonly Server server = Server.Start(dataPath: UiThread.TestData());
        private readonly IxsaZoAPI api;

        public StationApiTests()
        {
            api = new IxsaZoAPI(server.BaseAddress);
        }

        public void Dispose() => server.Dispose();

        [Fact]
        public async Task A_routine_id_hands_out_the_routine_that_follows_it_and_a_tune_in_carries_on_the_rotation()
        {
            var s = await api.CreateGuestSession("phone");
            Task<RadioRoutine> After(RadioRoutine routine) => api.GetRadioRoutineByRoutineId(routine.RoutineId.Value,
                s.AudioToken, s.Key, s.Member.ApiKey, "wifi", CancellationToken.None);
            Task<RadioRoutine> TuneIn() => api.GetRadioRoutineByChannel(1, s.AudioToken, s.Key, s.Member.ApiKey, "wifi",
                clean: true, cancelToken: CancellationToken.None);

            // Tracks 1 to 5 are handed out in pairs that wrap around: [1,2], then [3,4], then
            // [5,1].
            var first = await TuneIn();
            var second = await After(first);
            var third = await After(second);
            // Asking again after the first routine gives [3,4] again, so a routine id always fixes
            // the routine that follows it.
            var secondAgain = await After(first);
            // The last routine handed out was [3,4], so this tune-in picks up after it with [5,1]
            // instead of starting over.
            var tuneIn = await TuneIn();

            long[] Ids(RadioRoutine routine) => routine.Tracks.Select(track => track.Id).ToArray();
            Assert.Equal(new long[] { 1, 2 }, Ids(first));
            Assert.Equal(new long[] { 3, 4 }, Ids(second));
            Assert.Equal(new long[] { 5, 1 }, Ids(third));
            Assert.Equal(new long[] { 3, 4 }, Ids(secondAgain));
            Assert.Equal(new long[] { 5, 1 }, Ids(tuneIn));
            Assert.True(first.ExpiresOn > DateTimeOffset.Now);
            // The playlist providers drop tracks without assets.
            Assert.All(first.Tracks, track => Assert.EndsWith($"/audio/{track.Id}.wav", track.Content.Assets.Single().RawUrl));
        }

        [Fact]
        public async Task Favourites_are_replaced_in_the_order_given_and_kept_for_the_member()
        {
            var s = await api.CreateGuestSession("known-device");
            Assert.Equal(new long[] { 2 }, (await api.GetFavorites(s.Key, s.Member.ApiKey)).Select(c => c.Id));
            var channels = await api.GetChannels(s.Key);

            // Channels at indexes 2 and 0 have ids 3 and 1; the save replaces the list, so
            // favourite 2 is gone and the given order is kept.
            var saved = await api.SetFavorites(new[] { channels[2], channels[0] }, s.Key, s.Member.ApiKey);

            Assert.Equal(new long[] { 3, 1 }, saved.Select(c => c.Id));
            // A fresh session for the same device sees the saved list, so favourites belong to the
            // member and not to the session.
            var later = await api.CreateGuestSession("known-device");
            Assert.Equal(new long[] { 3, 1 }, (await api.GetFavorites(later.Key, later.Member.ApiKey)).Select(c => c.Id));
        }

        [Fact]
        public async Task A_reminder_stays_set_for_its_member_until_cleared()
        {
            var s = await api.CreateGuestSession("phone");
            // A second device is a separate member, used to show that a reminder does not leak
            // across members.
            var other = await api.CreateGuestSession("tablet");

            await api.SetReminder(901, true, s.Key, s.Member.ApiKey);

            var later = await api.CreateGuestSession("phone");
            var events = await api.GetUpcomingEvents(later.Key, later.Member.ApiKey);
            // The ids are sorted first, because the service's event order is not what is being
            // tested.
            Assert.Equal(new long[] { 900, 901 }, events.Select(e => e.Event.Id).OrderBy(id => id));
            Assert.All(events, e => Assert.Equal(e.Event.Id == 901, e.ReminderEnabled));
            Assert.All(events, e => Assert.True(e.Event.EndAt > DateTimeOffset.Now));
            Assert.DoesNotContain(await api.GetUpcomingEvents(other.Key, other.Member.ApiKey), e => e.ReminderEnabled);

            // The reminder is cleared through a later session, which works because the reminder
            // belongs to the member.
            await api.SetReminder(901, false, later.Key, later.Member.ApiKey);
            Assert.DoesNotContain(await api.GetUpcomingEvents(later.Key, later.Member.ApiKey), e => e.ReminderEnabled);
        }
    }
}
