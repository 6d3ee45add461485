/*
 * Paged loader of T items that raises start and finish events. T needs a parameterless
 * constructor, and each item is located by page and by index within the page.
 */
using System;

namespace IxsaZo.Support
{
    public interface IDataLoader<T> where T:new()
    {
        event EventHandler<DataLoadEventArgs> DataFinishedLoading;
        event EventHandler<DataLoadEventArgs> DataStartedLoading;

        bool Loading { get; }
        bool IsLoadingDataToPrepend { get; }
        int ItemCount { get; }

        int GetIndexOnPageOf(T item);

        int GetPageOf(T item);
    }
}
