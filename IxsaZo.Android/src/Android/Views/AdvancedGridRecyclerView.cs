using Android.Content;
using Android.Runtime;
using Android.Util;

namespace IxsaZo.Android.Views
{
    /// <summary>
    /// The channel grid of the tablet layouts; ChannelListFragment lays its channels out in columns.
    /// </summary>
    [Register("ixsazo.AdvancedGridRecyclerView")]
    public class AdvancedGridRecyclerView : AdvancedRecyclerView
    {
        public AdvancedGridRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
