/*
 * Returns an asset URI for a file name only when it appears in the preloaded-assets folder
 * listing, otherwise null.
 */
using System;
using System.Linq;
using IxsaZo.Annotations;

namespace IxsaZo
{
	public static class BuiltInAssets
	{
		/// <summary>
		/// The folder is listed once, when the class initialises.
		/// </summary>
		private static readonly string[] precachedAssets = Android.Application.Instance.Assets.List("PreloadedAssets");

		[CanBeNull]
		public static Uri GetAssetUri(string assetFileName)
		{
			var exists = precachedAssets.Any(name => name == assetFileName);

			return exists
				? new Uri($"asset:PreloadedAssets/{assetFileName}")
				: null;
		}
	}
}
