/*
 * Set-only flags that tell an adapter whether items are loading before its start or after its end.
 */
namespace IxsaZo.Android.Adapters
{
    public interface IInfiniteAdapter
    {
        bool LoadingPrepend { set; }
        bool LoadingAppend { set; }
    }
}
