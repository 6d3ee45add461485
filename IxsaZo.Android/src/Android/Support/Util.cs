using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content;

namespace IxsaZo.Android.Support
{
    public static class Util
    {
        public static Color GetColor(int colorResId, Context ctx)
        {
            return new Color(ContextCompat.GetColor(ctx, colorResId));
        }

        /// <summary>
        /// Opens the route as a deep link into the app, so it takes the same way as a link from outside.
        /// </summary>
        public static void Go(Route route)
        {
            var app = Application.Instance;
            var link = route.ToLink(app.App.Config.AppBaseUri);
            app.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(link)));
        }
    }
}
