using System.Collections.Generic;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using IxsaZo.Api;
using IxsaZo.ViewModels;
using Fragment = Android.Support.V4.App.Fragment;

namespace IxsaZo.Android.Adapters
{
    /// <summary>
    /// Rows of the favourites being edited, each with its grab handle at the left.
    /// </summary>
    public class SortableChannelListAdapter : ArrayAdapter<IxsaZoAPI.Channel>
    {
        private readonly Fragment owner;
        private readonly int layoutId;

        public SortableChannelListAdapter(Fragment owner, List<IxsaZoAPI.Channel> items, ChannelsViewModel viewModel, int layoutId)
            : base(owner.Activity, layoutId, items)
        {
            this.owner = owner;
            this.layoutId = layoutId;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? owner.Activity.LayoutInflater.Inflate(layoutId, parent, false);
            view.FindViewById<TextView>(Resource.Id.channelNameTextView).Text = GetItem(position).Name;
            // A row that was dragged is shown at rest again.
            view.SetBackgroundColor(Color.Transparent);
            view.FindViewById<ImageView>(Resource.Id.channelTileLogo).SetImageResource(Resource.Drawable.grabber_handle_default);
            return view;
        }
    }
}
