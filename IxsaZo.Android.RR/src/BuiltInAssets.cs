/*
 * Lists the PreloadedAssets folder once, when the class is first used. It turns a file name found
 * there (an exact, case-sensitive match) into an asset: URI; otherwise it returns null.
 */
using System;
using System.Linq;
using IxsaZo.Annotations;

namespace IxsaZo
{
    public static class BuiltInAssets
    {
        static readonly string[] precachedAssets = Android.Application.Instance.Assets.List("PreloadedAssets");

        [CanBeNull]
        public static Uri GetAssetUri(string assetFileName)
        {
            return precachedAssets.Any(name => name == assetFileName) ? new Uri("asset:PreloadedAssets/" + assetFileName) : null;
        }
    }
}
