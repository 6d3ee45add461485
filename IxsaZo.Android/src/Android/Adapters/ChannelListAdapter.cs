/*
 * Supplies a RecyclerView with channel tiles inflated from one layout, plus a header view in slot
 * 0. The header appears only while ShowPremium is set and one was given. While the header shows,
 * every count and position is shifted by one. Taps, long presses and info-icon taps are raised as
 * events carrying the channel the tile currently shows.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using IxsaZo.Api;
using Fragment = Android.Support.V4.App.Fragment;

namespace IxsaZo.Android.Adapters
{
    /// <summary>
    /// Channel tiles for a RecyclerView, headed by the premium upsell view while ShowPremium is set.
    /// </summary>
    public class ChannelListAdapter : RecyclerView.Adapter
    {
        public const int HeaderViewType = 0;
        public const int ChannelViewType = 1;

        private readonly Fragment owner;
        private readonly int layoutId;
        private readonly bool indicateFavorites;

        public ChannelListAdapter(Fragment owner, List<IxsaZoAPI.Channel> items, View header, int layoutId, bool indicateFavorites = false)
        {
            this.owner = owner;
            this.layoutId = layoutId;
            this.indicateFavorites = indicateFavorites;
            Items = items;
            HeaderView = header;
        }

        public event EventHandler<ChannelClickEventArgs> ChannelClicked;
        public event EventHandler<ChannelLongClickEventArgs> ChannelLongClicked;

        public List<IxsaZoAPI.Channel> Items { get; }

        public View HeaderView { get; }

        public bool ShowPremium { get; set; }

        public int ImageSize { get; set; }

        public int ImagePadding { get; set; }

        /// <summary>
        /// Five channels with the header showing give six items; with ShowPremium off they give
        /// five.
        /// </summary>
        public override int ItemCount => Items.Count + (HasHeader ? 1 : 0);

        private bool HasHeader => ShowPremium && HeaderView != null;

        public bool GetShowFavorites() => indicateFavorites;

        /// <summary>
        /// Slot 0 is the header only while it shows; otherwise slot 0 is the first channel.
        /// </summary>
        public override int GetItemViewType(int position) => HasHeader && position == 0 ? HeaderViewType : ChannelViewType;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // The same header view is wrapped each time, so this adapter supplies a single header.
            if (viewType == HeaderViewType)
                return new HeaderViewHolder(HeaderView);

            var holder = new ChannelViewHolder(LayoutInflater.From(parent.Context).Inflate(layoutId, parent, false));
            // Handlers are attached once per holder and read holder.Channel when they fire, so a
            // recycled holder reports the channel it was last bound to.
            holder.ItemView.Click += (sender, args) => ChannelClicked?.Invoke(this, new ChannelClickEventArgs(holder.Channel, false));
            holder.ItemView.LongClick += (sender, args) =>
            {
                ChannelLongClicked?.Invoke(this, new ChannelLongClickEventArgs(holder.Channel, holder.AdapterPosition));
                // Left unhandled so that the fragment's context menu opens for the channel.
                args.Handled = false;
            };
            // Layouts without an info icon raise no info event.
            if (holder.InfoImageView != null)
                holder.InfoImageView.Click += (sender, args) => ChannelClicked?.Invoke(this, new ChannelClickEventArgs(holder.Channel, true));
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            // The header holder needs no binding.
            if (!(viewHolder is ChannelViewHolder holder))
                return;

            // With the header showing, position 3 binds Items[2]; without it, position 3 binds
            // Items[3].
            holder.Channel = Items[position - (HasHeader ? 1 : 0)];
            holder.NameTextView.Text = holder.Channel.Name;
            var imageTemplate = holder.Channel.Images?.GetValueOrDefault(IxsaZoAPI.ImageKeys.Default);
            if (holder.ImageView != null && imageTemplate != null)
            {
                // The grid sets the image size; a list row asks for its image view's width.
                var size = ImageSize > 0 ? ImageSize : holder.ImageView.LayoutParameters.Width;
                holder.ImageView.SetPadding(ImagePadding, ImagePadding, ImagePadding, ImagePadding);
                // Loads the image template scaled to that size into the tile through Picasso.
                Square.Picasso.Picasso.With(owner.Activity)
                    .Load(IxsaZoAPI.GetProportionallyScaledImageUri(imageTemplate, size).AbsoluteUri)
                    .Into(holder.ImageView);
            }
            if (holder.FavoriteImageView != null)
            {
                var app = ((Application)owner.Activity.Application).App;
                // The star shows only when this adapter was made to mark favourites and the app
                // counts the channel as one. Otherwise it is hidden, which also clears a star left
                // on a recycled holder.
                holder.FavoriteImageView.Visibility = indicateFavorites && app.ChannelIsFavorite(holder.Channel)
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }
        }

        public class ChannelClickEventArgs : EventArgs
        {
            public ChannelClickEventArgs(IxsaZoAPI.Channel channel, bool info)
            {
                Channel = channel;
                Info = info;
            }

            public IxsaZoAPI.Channel Channel { get; }

            /// <summary>
            /// True when the tile's info icon was tapped rather than the tile.
            /// </summary>
            public bool Info { get; }
        }

        public class ChannelLongClickEventArgs : EventArgs
        {
            public ChannelLongClickEventArgs(IxsaZoAPI.Channel channel, int position)
            {
                Channel = channel;
                Position = position;
            }

            public IxsaZoAPI.Channel Channel { get; }

            /// <summary>
            /// The adapter position, counting the header.
            /// </summary>
            public int Position { get; }
        }

        private class HeaderViewHolder : RecyclerView.ViewHolder
        {
            public HeaderViewHolder(View itemView) : base(itemView)
            {
            }
        }

        private class ChannelViewHolder : RecyclerView.ViewHolder
        {
            public ChannelViewHolder(View itemView) : base(itemView)
            {
                // The image, favourite and info views may be absent from the layout and are
                // null-checked where used, while the name view is used unchecked and must exist.
                ImageView = itemView.FindViewById<ImageView>(Resource.Id.channelImageView);
                NameTextView = itemView.FindViewById<TextView>(Resource.Id.channelNameTextView);
                FavoriteImageView = itemView.FindViewById<ImageView>(Resource.Id.favoriteImageView);
                InfoImageView = itemView.FindViewById<ImageView>(Resource.Id.channelInfoImageView);
            }

            /// <summary>
            /// Set on each bind and read by the click handlers when they fire.
            /// </summary>
            public IxsaZoAPI.Channel Channel { get; set; }
            public ImageView ImageView { get; }
            public TextView NameTextView { get; }
            public ImageView FavoriteImageView { get; }
            public ImageView InfoImageView { get; }
        }
    }
}
