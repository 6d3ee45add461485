using Android.OS;
using Android.Views;
using IxsaZo.Android.Activities;

namespace IxsaZo.Android.Fragments
{
	/// <summary>
	/// A screen shown in MainActivity's content area: it inflates its layout into RootView and puts its title in the
	/// toolbar while it is on show.
	/// </summary>
	public abstract class ContentFragment : global::Android.Support.V4.App.Fragment
	{
		private readonly int layoutId;

		protected ContentFragment(int layoutId, string key)
		{
			this.layoutId = layoutId;
			Key = key;
		}

		/// <summary>
		/// Names the screen; MainActivity uses it as the fragment's tag.
		/// </summary>
		public string Key { get; }

		public string Title { get; set; }

		public View RootView { get; private set; }

		protected MainActivity MainActivity => (MainActivity)Activity;

		public T FindViewById<T>(int id) where T : View
		{
			return RootView.FindViewById<T>(id);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			RootView = inflater.Inflate(layoutId, container, false);
			return RootView;
		}

		public override void OnResume()
		{
			base.OnResume();
			if (Title != null)
				MainActivity.ToolbarTitle = Title;
		}
	}
}
