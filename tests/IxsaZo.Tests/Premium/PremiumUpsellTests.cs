/*
 * Opens the premium upsell screen from the banner and from a premium deep link, then checks its
 * title, lead text and buttons. Upgrade and not now both return to the main screen. Only upgrade
 * opens the browser on the configured premium address, and neither changes the member's status.
 * With the network off, both buttons are dimmed, and every way out shows the no-connection toast
 * until the network comes back.
 */
using IxsaZo.Android.JR;
using Xunit;

namespace IxsaZo.Tests.Premium
{
    public class PremiumUpsellTests
    {
        /// <summary>
        /// The title must keep its bold italic style as well as its text.
        /// </summary>
        private const string Title = "TextView #builderActivity_title \"Go Premium\" style=BoldItalic";
        private const string NetworkError = "toast: \"No internet connection\"";

        [Fact]
        public void The_banner_and_a_premium_link_show_the_upsell_screen_naming_the_feature()
        {
            using var session = AppSession.Start();
            // Waiting for a channel name makes sure the main screen has loaded before anything is
            // tapped.
            session.WaitFor("\"Latin Jazz\"");

            var fromBanner = session.Run("tap premiumContractedBannerLabel");
            session.Run("tap premiumfeature_notnowbutton");
            // The feature name arrives URL-encoded in the query and is shown decoded in the lead
            // text.
            var fromLink = session.Run("open com.jazzradio://premium?feature=Unlimited%20skips");

            Assert.Contains("activity: PremiumUpsellFeatureActivity", fromBanner);
            Assert.Contains(Title, fromBanner);
            // The banner names no feature, so the lead names the plain one.
            Assert.Contains("TextView #premiumfeature_textview \"Ad-free listening comes with Premium.\"", fromBanner);
            Assert.Contains(Title, fromLink);
            Assert.Contains("TextView #premiumfeature_textview \"Unlimited skips comes with Premium.\"", fromLink);
        }

        [Fact]
        public void Upgrade_opens_the_purchase_page_and_closes_and_not_now_closes_leaving_the_member_free()
        {
            using var session = AppSession.Start();
            session.WaitFor("\"Latin Jazz\"");

            session.Run("open com.jazzradio://premium?feature=Skips");
            // Upgrade leaves the upsell screen and returns to the main one.
            var afterUpgrade = session.Run("tap flowactivity_nextbutton");
            session.Run("open com.jazzradio://premium?feature=Skips");
            var afterNotNow = session.Run("tap premiumfeature_notnowbutton");

            Assert.Contains("activity: MainActivity", afterUpgrade);
            // The newline right after the label means the banner line ends there, carrying no
            // further attributes.
            Assert.Contains("TextView #premiumContractedBannerLabel \"Upgrade\"\n", afterUpgrade);
            Assert.Contains("activity: MainActivity", afterNotNow);
            // A single browser entry: upgrade opened the purchase page once, and not now opened
            // nothing.
            Assert.Equal(new[] { new Config().PremiumUri.AbsoluteUri }, session.Shell.Device.BrowserHistory);
            // Neither button makes the member premium.
            Assert.False(session.OnUiThread(() => IxsaZoApplication.Instance.MemberSession.Member.PremiumIsActive()));
        }

        [Fact]
        public void Offline_both_buttons_are_dimmed_and_they_and_back_show_the_error_until_the_network_is_back()
        {
            using var session = AppSession.Start();
            session.WaitFor("\"Latin Jazz\"");

            // Off before the screen opens: it starts dimmed, and hears of the network's return.
            session.Run("network off");
            // Opened while offline, so the screen must start in its dimmed state.
            var offline = session.Run("open com.jazzradio://premium?feature=Skips");
            var upgrade = session.Run("tap flowactivity_nextbutton");
            var notNow = session.Run("tap premiumfeature_notnowbutton");
            var back = session.Run("back");
            var online = session.Run("network on");
            var upgradeOnline = session.Run("tap flowactivity_nextbutton");

            // An alpha of 0.2 is how the screen dump shows a dimmed button.
            Assert.Contains("Button #flowactivity_nextbutton \"Upgrade\" alpha=0.2", offline);
            Assert.Contains("Button #premiumfeature_notnowbutton \"Not now\" alpha=0.2", offline);
            // Each of the three actions leaves the upsell screen open and shows the toast.
            Assert.All(new[] { upgrade, notNow, back }, screen =>
            {
                Assert.Contains("activity: PremiumUpsellFeatureActivity", screen);
                Assert.Contains(NetworkError, screen);
            });
            // Ending the line at the label shows that the alpha attribute is gone once the network
            // returns.
            Assert.Contains("Button #flowactivity_nextbutton \"Upgrade\"\n", online);
            Assert.Contains("Button #premiumfeature_notnowbutton \"Not now\"\n", online);
            Assert.Contains("activity: MainActivity", upgradeOnline);
            // Still one entry, so the offline upgrade tap never reached the browser.
            Assert.Equal(new[] { new Config().PremiumUri.AbsoluteUri }, session.Shell.Device.BrowserHistory);
        }
    }
}
