/*
 * Write-only flags marking loading at the list's start or end.
 */
using Java.Lang;
using System.Reactive.Linq;

namespace IxsaZo.Android.Adapters
{
    public interface IInfiniteAdapter
    {
        bool LoadingPrepend { set; }

        bool LoadingAppend { set; }
    }
}
