/*
 * Shows a non-cancelable prompt with two buttons and exposes the user's choice as a task. Spawn
 * creates and shows the prompt; WaitForUserChoice returns the task created in Show, so it must be
 * called before Dispose clears that field. A button click records the choice and completes the
 * task, while any other dismissal cancels it.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Android.Widget;
using IxsaZo.Android.Activities;
using IxsaZo.Logging;

namespace IxsaZo.Android.Ads
{
    public class MidrollDialog : IDisposable
    {
        readonly Logger logger = LogManager.GetLogger("MidrollDialog");
        readonly MainActivity activity;
        AlertDialog dialog;
        TaskCompletionSource<Choice> choiceTaskCs;

        /// <summary>
        /// Tells the dismiss handler that a button already set the result.
        /// </summary>
        bool madeChoice;

        /// <summary>
        /// Private, so instances come only from Spawn, which always shows them.
        /// </summary>
        MidrollDialog(MainActivity activity)
        {
            this.activity = activity;
        }

        public static MidrollDialog Spawn(MainActivity activity)
        {
            var dialog = new MidrollDialog(activity);
            dialog.Show();
            return dialog;
        }

        public void Dispose()
        {
            logger.LogCall();
            if (dialog.IsShowing)
                dialog.Dismiss();
            dialog = null;

            if (!choiceTaskCs.Task.IsCompleted)
                choiceTaskCs.SetCanceled();
            choiceTaskCs = null;
        }

        public Task<Choice> WaitForUserChoice()
        {
            return choiceTaskCs.Task;
        }

        void Show()
        {
            choiceTaskCs = choiceTaskCs ?? new TaskCompletionSource<Choice>();

            var inflater = LayoutInflater.From(activity);
            var view = inflater.Inflate(Resource.Layout.MidrollPromptDialog, null);

            dialog = new AlertDialog.Builder(activity)
                .SetView(view)
                .SetCancelable(false)
                .Create();
            
			var watchButton = view.FindViewById<Button>(Resource.Id.watch_ad_button);
			watchButton.Click += (s, args) => {
				// Set before Dismiss so the dismiss handler does not cancel the task.
				madeChoice = true;
				dialog.Dismiss();
				choiceTaskCs.SetResult(Choice.WatchAd);
			};

			var premiumButton = view.FindViewById<Button>(Resource.Id.upgrade_to_premium_button);
			premiumButton.Click += (s, args) => {
				madeChoice = true;
				this.dialog.Dismiss();
				choiceTaskCs.SetResult(Choice.UpgradeToPremium);
			};

			dialog.DismissEvent += (s, args) => {
				if (madeChoice)
					return;
				// Dispose may have cancelled and dropped the task before this posted callback.
				choiceTaskCs?.SetCanceled();
			};

			dialog.Show();
		}

		public enum Choice
		{
			WatchAd,
			UpgradeToPremium,
		}

	}
}
