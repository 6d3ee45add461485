/*
 * Portrait screen telling the user that a feature needs premium, with the feature's name taken
 * from the ExtraFeature intent extra, and offering an upgrade or a not-now exit. While
 * AvailableNetwork is false, back, upgrade and not-now all show an internet error instead of
 * acting. ToggleInternetAvailable dims both buttons to 0.2 alpha while offline and restores full
 * opacity when the connection returns.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Widget;

namespace IxsaZo.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PremiumUpsellFeatureActivity : PremiumUpsellBaseActivity
    {
        /// <summary>
        /// Intent extra key; its string value fills the placeholder in the premiumfeature_lead
        /// format string shown as the lead text.
        /// </summary>
        public const string ExtraFeature = "PremiumUpsellFeatureActivity.ExtraFeature";

        private Button upgradeButton;
        private Button finishButton;

        public override void OnBackPressed()
        {
            // Back is refused while offline, so the user cannot leave this screen until the
            // network returns.
            if (!AvailableNetwork)
            {
                ShowInternetError();
                return;
            }

            base.OnBackPressed();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState, Resource.Layout.activity_premiumupsellfeature);

            FindViewById<TextView>(Resource.Id.builderActivity_title).SetTypeface(null, TypefaceStyle.BoldItalic);
            // If the extra is missing, GetStringExtra yields null and the format string is filled
            // with that null.
            FindViewById<TextView>(Resource.Id.premiumfeature_textview).Text = Resources.GetString(Resource.String.premiumfeature_lead,
                Intent.GetStringExtra(ExtraFeature));

            upgradeButton = FindViewById<Button>(Resource.Id.flowactivity_nextbutton);
            upgradeButton.Click += (sender, e) =>
            {
                if (!AvailableNetwork)
                {
                    ShowInternetError();
                    return;
                }

                // The purchase page is opened first and this screen is finished right after, so it
                // is no longer on the back stack afterwards.
                OpenPurchasePage();
                Finish();
            };

            finishButton = FindViewById<Button>(Resource.Id.premiumfeature_notnowbutton);
            finishButton.Click += (sender, e) =>
            {
                if (!AvailableNetwork)
                {
                    ShowInternetError();
                    return;
                }

                Finish();
            };
        }

        protected override void ToggleInternetAvailable(bool available)
        {
            base.ToggleInternetAvailable(available);
            // Both buttons must already be assigned, so this only works once OnCreate has run.
            upgradeButton.Alpha = available ? 1f : 0.2f;
            finishButton.Alpha = available ? 1f : 0.2f;
        }
    }
}
