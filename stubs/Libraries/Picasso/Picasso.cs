// Stand-in for Square's Picasso image loader (Square.Picasso): fetches images over HTTP into views or for the caller.
using System;
using System.IO;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;

namespace Square.Picasso
{
    public class Picasso : Java.Lang.Object
    {
        static readonly Picasso singleton = new Picasso();

        Picasso()
        {
        }

        public static Picasso With(Context context) => singleton;

        public RequestCreator Load(string path)
        {
            if (path != null && path.Trim().Length == 0)
                throw new ArgumentException("Path must not be empty.");
            return new RequestCreator(path);
        }
    }

    public class RequestCreator : Java.Lang.Object
    {
        readonly string path;

        internal RequestCreator(string path)
        {
            this.path = path;
        }

        // Fetched on a pool thread; the bitmap is set on the main thread unless a newer request
        // for the same view came in meanwhile.
        public void Into(ImageView target) => ImageFetch.Into(target, path);

        // Blocking; not allowed on the main thread. A request without a path gives null.
        public Bitmap Get()
        {
            if (Looper.MyLooper() != null && Looper.MyLooper() == Looper.MainLooper)
                throw new Java.Lang.IllegalStateException("Method call should not happen from the main thread.");
            return path == null ? null : ImageFetch.Fetch(path);
        }
    }

    static class ImageFetch
    {
        static readonly HttpClient http = new HttpClient();
        static readonly ConditionalWeakTable<ImageView, object> requests = new ConditionalWeakTable<ImageView, object>();

        // Blocks on the network itself, as Picasso's Get does, not on another pool thread that must finish the request.
        public static Bitmap Fetch(string url)
        {
            using var response = http.Send(new HttpRequestMessage(HttpMethod.Get, url)).EnsureSuccessStatusCode();
            var bytes = new MemoryStream();
            response.Content.ReadAsStream().CopyTo(bytes);
            return Decode(bytes.ToArray());
        }

        static async Task<Bitmap> FetchAsync(string url) => Decode(await http.GetByteArrayAsync(url));

        static Bitmap Decode(byte[] bytes) =>
            BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length) ?? throw new IOException("Failed to decode stream.");

        public static void Into(ImageView target, string url)
        {
            var token = new object();
            requests.AddOrUpdate(target, token);
            if (url == null)
            {
                target.SetImageDrawable(null);
                return;
            }
            var looper = Looper.MainLooper;
            var handler = new Handler(looper);
            looper.BeginBackgroundWork();
            // Picasso loads on threads of its own: waiting here must not hold one of the app's pool threads.
            Task.Run(async () =>
            {
                try
                {
                    var bitmap = await FetchAsync(url);
                    handler.Post(() =>
                    {
                        if (requests.TryGetValue(target, out var current) && current == token)
                            target.SetImageBitmap(bitmap);
                    });
                }
                catch (Exception)
                {
                    // Picasso leaves the view as it is when a load fails and no error image is set.
                }
                finally
                {
                    looper.EndBackgroundWork();
                }
            });
        }
    }
}
