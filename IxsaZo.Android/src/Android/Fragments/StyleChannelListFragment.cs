using Android.OS;
using Android.Views;
using IxsaZo.Api;
using IxsaZo.Playback;

namespace IxsaZo.Android.Fragments
{
	/// <summary>
	/// The channels of one style.
	/// </summary>
	public class StyleChannelListFragment : ChannelListFragment
	{
		public StyleChannelListFragment(IxsaZoAPI.ChannelFilter style) :
			base(Resource.Layout.StyleChannelList, "style", AudioPlayer.ChannelListContext.Style, style)
		{
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Title = StyleFilter.Name;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			// No upsell header: the style lists carry no premium banner.
			PopulateList(StyleFilter.Channels, null, true);
			return RootView;
		}
	}
}
