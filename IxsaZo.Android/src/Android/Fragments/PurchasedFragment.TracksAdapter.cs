using System.Linq;
using IxsaZo.Api;
using IxsaZo.ViewModels;

namespace IxsaZo.Android.Fragments
{
    public partial class PurchasedFragment
    {
        private partial class TracksAdapter
        {
            /// <summary>
            /// Starts from the view model's tracks, as GetView reads its rows from them.
            /// </summary>
            public TracksAdapter(PurchasedFragment fragment, PurchasedTracksViewModel viewModel)
                : base(fragment.Activity, Resource.Layout.list_item_track, viewModel.Tracks.Cast<IxsaZoAPI.IPaginateAble>().ToList())
            {
                this.fragment = fragment;
                this.viewModel = viewModel;
            }
        }
    }
}
