/*
 * Binds UpcomingEvent items to list rows, inflating a row and building a ViewHolder of its
 * subviews only when the recycled view carries none, then keeping the holder in the view's Tag.
 * Click handlers are attached once per inflated row and read the holder's UpcomingEvent when
 * clicked, so each bind must end by storing the current item there. A reminder click flips
 * ReminderEnabled on the item itself and updates the icon and label before raising
 * RemindMeClicked. The tune-in sentence, the inflater and the banner width are built once and
 * cached in fields shared by every row. Most subviews are null-checked, so layouts may omit them;
 * title, tagline, time and reminder icon views are used unchecked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Text;
using Android.Text.Format;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Support;
using Square.Picasso;
using Color = Android.Graphics.Color;

namespace IxsaZo.Android.Adapters
{
    public class UpcomingEventListAdapter : ArrayAdapter<UpcomingEvent>
    {
        readonly Logger logger = LogManager.GetLogger("UpcomingEventListAdapter");
        /// <summary>
        /// Used for the inflater, resources, the time format and Picasso.
        /// </summary>
        readonly Context context;
        /// <summary>
        /// GetView reads rows from this list by position rather than through the base adapter.
        /// </summary>
        readonly List<UpcomingEvent> items;
        readonly int layoutId;

        /// <summary>
        /// Created on the first inflate and reused for every later row.
        /// </summary>
        LayoutInflater layoutInflater;
        /// <summary>
        /// Built on first use and then shared by every tune-in text view.
        /// </summary>
        SpannableString tuneInSpannable;
        /// <summary>
        /// Zero means the width has not been read yet.
        /// </summary>
        int bannerWidth;

        /// <summary>
        /// Uses the default row layout.
        /// </summary>
        public UpcomingEventListAdapter(Context context, List<UpcomingEvent> items) :
            base(context, Resource.Layout.UpcomingEventListItem, items)
        {
            this.context = context;
            this.items = items;
            layoutId = Resource.Layout.UpcomingEventListItem;
        }

        /// <summary>
        /// The given layout must contain the title, tagline, time and reminder icon views, because
        /// GetView uses them without null checks.
        /// </summary>
        public UpcomingEventListAdapter(Context context, int layoutId, List<UpcomingEvent> items) :
            base(context, layoutId, items)
        {
            this.context = context;
            this.layoutId = layoutId;
            this.items = items;
        }

        /// <summary>
        /// Each event passes the item bound to the clicked row at the moment of the click.
        /// </summary>
        public event EventHandler<UpcomingEventClickEventArgs> EventClicked;
        public event EventHandler<UpcomingEventClickEventArgs> TuneInClicked;
        public event EventHandler<UpcomingEventClickEventArgs> RemindMeClicked;

        /// <summary>
        /// Puts the localized tune_in label into the live_now_tune_in_label sentence and colors
        /// only that label. For example, a label 7 characters long found at index 10 gives a green
        /// span over 10 to 17. ExclusiveExclusive keeps text typed at either edge of the span
        /// uncolored.
        /// </summary>
        private SpannableString TuneInSpannable
        {
            get
            {
                if (tuneInSpannable != null)
                    return tuneInSpannable;

                string tuneInLabel = context.Resources.GetString(Resource.String.tune_in);
                string tuneInSentence = context.Resources.GetString(Resource.String.live_now_tune_in_label, tuneInLabel);
                int index = tuneInSentence.IndexOf(tuneInLabel, System.StringComparison.Ordinal);
                int spanEnd = index + tuneInLabel.Length;

                tuneInSpannable = new SpannableString(tuneInSentence);
                tuneInSpannable.SetSpan(new ForegroundColorSpan(Support.Util.GetColor(Resource.Color.tune_in_label_green, context)),
                                              index,
                                              spanEnd,
                                              SpanTypes.ExclusiveExclusive);
                return tuneInSpannable;

            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder subViews = null;
            View view = convertView;
            UpcomingEvent ue = items[position];

            // Only rows inflated here carry a ViewHolder tag. Any other convertView leaves
            // subViews null and causes a fresh inflate.
            if (view != null)
                subViews = view.Tag as ViewHolder;
            
            if (subViews == null)
            {
                layoutInflater = layoutInflater ?? LayoutInflater.From(context);
                view = layoutInflater.Inflate(layoutId, null);
                subViews = new ViewHolder
                {
                    ShowTitleTextView = view.FindViewById<TextView>(Resource.Id.show_title_textview),
                    TagLineTextView = view.FindViewById<TextView>(Resource.Id.taglines_textview),
                    ShowRecurrenceTextView = view.FindViewById<TextView>(Resource.Id.show_recurrence_textview),
                    ShowTimeTextView = view.FindViewById<TextView>(Resource.Id.show_time_textview),
                    ReminderIconLayout = view.FindViewById<ViewGroup>(Resource.Id.reminder_icon_layout),
                    ReminderIconGonnableLayout = view.FindViewById<ViewGroup>(Resource.Id.reminder_icon_gonnable_layout),
                    ReminderIconImageView = view.FindViewById<ImageView>(Resource.Id.reminder_icon_imageview),
                    ReminderLabelTextView = view.FindViewById<TextView>(Resource.Id.reminder_label_textview),
                    TuneInIconLayout = view.FindViewById<ViewGroup>(Resource.Id.tune_in_icon_layout),
                    TuneInTextView = view.FindViewById<TextView>(Resource.Id.tune_in_textview),
                    ChannelNameTextView = view.FindViewById<TextView>(Resource.Id.channel_name_textview),
                    ShowArtImageView = view.FindViewById<ImageView>(Resource.Id.show_banner_image_view)
                };

                // The handler captures the holder and not ue, so a recycled row reports the item
                // bound last rather than the one bound when the handler was added.
                view.Click += (object sender, System.EventArgs args) =>
                {
                    EventClicked?.Invoke(this, new UpcomingEventClickEventArgs(subViews.UpcomingEvent));
                };

                if (subViews.TuneInIconLayout != null)
                {
                    subViews.TuneInIconLayout.Click += (object sender, System.EventArgs args) =>
                    {
                        TuneInClicked?.Invoke(this, new UpcomingEventClickEventArgs(subViews.UpcomingEvent));
                    };
                }

                // Only one layout gets the handler: the gonnable one if the row has it, otherwise
                // the plain one.
                ViewGroup reminderIconLayout = subViews.ReminderIconGonnableLayout ?? subViews.ReminderIconLayout;
                if (reminderIconLayout != null)
                {
                    reminderIconLayout.Click += (object sender, System.EventArgs args) =>
                    {
                        // The icon and label are chosen from the state before the toggle. An
                        // enabled reminder switches to add_reminder and remind_me, because it is
                        // being turned off.
                        subViews.ReminderIconImageView.SetImageResource(subViews.UpcomingEvent.ReminderEnabled
                            ? Resource.Drawable.add_reminder
                            : Resource.Drawable.reminder_on);
                        if (subViews.ReminderLabelTextView != null)
                        {
                            subViews.ReminderLabelTextView.SetText(subViews.UpcomingEvent.ReminderEnabled
                                ? Resource.String.remind_me
                                : Resource.String.reminder_set);
                        }

                        // The flag is flipped before the event is raised, so handlers see the new
                        // value.
                        subViews.UpcomingEvent.ReminderEnabled = !subViews.UpcomingEvent.ReminderEnabled;

                        RemindMeClicked?.Invoke(this, new UpcomingEventClickEventArgs(subViews.UpcomingEvent));
                    };
                }

                view.Tag = subViews;
            }

            // Binding starts here and runs for both new and recycled rows.
            subViews.ShowTitleTextView.Text = ue.Event.Show.Name;
            subViews.TagLineTextView.Text = ue.Event.Show.ArtistsTagline;
            subViews.ShowTimeTextView.Text = EventTimeRange(ue);

            // Sets the icon on every bind, so a recycled row does not keep the previous item's
            // icon.
            subViews.ReminderIconImageView.SetImageResource(ue.ReminderEnabled
                ? Resource.Drawable.reminder_on
                : Resource.Drawable.add_reminder);
            if (ue.ReminderEnabled)
                subViews.ReminderIconImageView.SetImageResource(Resource.Drawable.reminder_on);

            if (subViews.ShowRecurrenceTextView != null)
                subViews.ShowRecurrenceTextView.Text = ue.Periodicity;
            // Rows with a tune-in text view show either the tune-in sentence or the time range,
            // never both; AiringNow picks which.
            if (subViews.TuneInTextView != null)
            {
                subViews.TuneInTextView.SetText(TuneInSpannable, TextView.BufferType.Spannable);
                subViews.ShowTimeTextView.Visibility = ue.AiringNow ? ViewStates.Gone : ViewStates.Visible;
                subViews.TuneInTextView.Visibility = ue.AiringNow ? ViewStates.Visible : ViewStates.Gone;
            }
            IxsaZoAPI.Show show = ue.Event.Show;

            if (subViews.ChannelNameTextView != null)
            {
                // A show with no channels clears the channel name a recycled row showed before.
                if (show.Channels == null || show.Channels.Count == 0)
                {
                    logger.Warn("Show \"{0}\" (id {1}) has no channels", show.Name, show.Id);
                    subViews.ChannelNameTextView.Text = null;
                }
                else
                {
                    // Only the first channel is shown.
                    subViews.ChannelNameTextView.Text = show.Channels.First().Name;
                }
            }

            // The label matches the state: reminder_set when enabled, remind_me otherwise.
            if (subViews.ReminderLabelTextView != null)
                subViews.ReminderLabelTextView.SetText(ue.ReminderEnabled
                    ? Resource.String.reminder_set
                    : Resource.String.remind_me);

            // While the show is airing the tune-in control is visible and both reminder layouts
            // are gone; otherwise it is the other way round.
            if (subViews.TuneInIconLayout != null)
                subViews.TuneInIconLayout.Visibility = ue.AiringNow ? ViewStates.Visible : ViewStates.Gone;

            if (subViews.ReminderIconLayout != null)
                subViews.ReminderIconLayout.Visibility = ue.AiringNow ? ViewStates.Gone : ViewStates.Visible;

            if (subViews.ReminderIconGonnableLayout != null)
                subViews.ReminderIconGonnableLayout.Visibility = ue.AiringNow ? ViewStates.Gone : ViewStates.Visible;

            if (subViews.ShowArtImageView != null)
            {
                // The banner URL is scaled to the width cached by GetBannerWidth, so every row
                // asks for the same width.
                var bannerUri =
                    IxsaZoAPI.GetProportionallyScaledImageUri(ue.PreferredBannerImageUrlTemplate,
                                                                   GetBannerWidth(subViews.ShowArtImageView));
                // With no URI Picasso clears the recycled row's banner and drops its pending load.
                Square.Picasso.Picasso.With(context).Load(bannerUri?.AbsoluteUri).Into(subViews.ShowArtImageView);
            }

            // Set last so the click handlers, which read this field, act on the row's current
            // item.
            subViews.UpcomingEvent = ue;

            return view;
        }

        /// <summary>
        /// Reads the layout width, already in pixels, and caches it for all rows, e.g. 320 dp at
        /// density 2.0 gives 640 px. A width of 0 is never cached and is recomputed each call; a
        /// MATCH_PARENT or WRAP_CONTENT width is negative and yields a negative result.
        /// </summary>
        int GetBannerWidth(View imageView)
        {
            if (bannerWidth != 0)
                return bannerWidth;

            bannerWidth = imageView.LayoutParameters.Width;

            return bannerWidth;
        }


        /// <summary>
        /// Returns null when either end is missing, which blanks the time view. Both ends are
        /// converted through epoch milliseconds to Java dates and formatted with the device's short
        /// time format, giving text such as "9:00 PM - 10:00 PM".
        /// </summary>
        string EventTimeRange(UpcomingEvent ue)
        {
            if (!ue.Event.StartAt.HasValue || !ue.Event.EndAt.HasValue)
                return null;

            var start = new Java.Util.Date(ue.Event.StartAt.Value.ToUnixTimeMilliseconds());
            var end = new Java.Util.Date(ue.Event.EndAt.Value.ToUnixTimeMilliseconds());

            // The result is the start time, " - ", then the end time.
            return DateFormat.GetTimeFormat(context).Format(start) + " - " + DateFormat.GetTimeFormat(context).Format(end);
        }

        /// <summary>
        /// Carries the item of the clicked row; it cannot be replaced after construction.
        /// </summary>
        public class UpcomingEventClickEventArgs : System.EventArgs
        {
            public UpcomingEventClickEventArgs(UpcomingEvent upcomingEvent)
            {
                UpcomingEvent = upcomingEvent;
            }

            public UpcomingEvent UpcomingEvent { get; private set; }
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView ShowTitleTextView { get; set; }
            public TextView TagLineTextView { get; set; }
            public TextView ShowRecurrenceTextView { get; set; }
            public TextView ShowTimeTextView { get; set; }
            public TextView TuneInTextView { get; set; }
            public ViewGroup ReminderIconLayout { get; set; }
            public ViewGroup ReminderIconGonnableLayout { get; set; }
            public ImageView ReminderIconImageView { get; set; }
            public TextView ReminderLabelTextView { get; set; }
            public ViewGroup TuneInIconLayout { get; set; }
            public TextView ChannelNameTextView { get; set; }
            public ImageView ShowArtImageView { get; set; }
            /// <summary>
            /// The item last bound to the row, read by the row's click handlers.
            /// </summary>
            public UpcomingEvent UpcomingEvent { get; set; }
        }
    }
}
