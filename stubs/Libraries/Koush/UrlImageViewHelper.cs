// Stand-in for Koush's UrlImageViewHelper (Koush): fetches an image address into an ImageView.
using Android.Widget;

namespace Koush
{
    public static class UrlImageViewHelper
    {
        public static void SetUrlDrawable(ImageView imageView, string url) => Square.Picasso.ImageFetch.Into(imageView, url);
    }
}
