using Android.Support.V7.Widget;
using IxsaZo.Android.Adapters;

namespace IxsaZo.Android.Views
{
    /// <summary>
    /// Gives the header the whole row of the grid and each channel one cell.
    /// </summary>
    public class AdvancedSpanSizeLookup : GridLayoutManager.SpanSizeLookup
    {
        private readonly ChannelListAdapter adapter;
        private readonly int columns;

        public AdvancedSpanSizeLookup(ChannelListAdapter adapter, int columns)
        {
            this.adapter = adapter;
            this.columns = columns;
        }

        public override int GetSpanSize(int position)
        {
            return adapter.GetItemViewType(position) == ChannelListAdapter.HeaderViewType ? columns : 1;
        }
    }
}
