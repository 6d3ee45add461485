/*
 * Contract for a paged item source: it raises events around loads, reports loading state and item
 * count, and locates an item's page and its index on that page.
 */
using System;

using IxsaZo.Api;

namespace IxsaZo.Support
{
    public interface IDataLoader
    {
        event EventHandler<DataLoadEventArgs> DataLoaded;
        event EventHandler<DataLoadEventArgs> DataLoading;

        bool Loading { get; }
        bool LoadingPrepend { get; }
        int ItemCount { get; }

        int GetIndexOnPageOf(IxsaZoAPI.IPaginateAble item);
        int GetPageOf(IxsaZoAPI.IPaginateAble item);
    }
}
