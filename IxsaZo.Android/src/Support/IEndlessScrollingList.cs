/*
 * Nullable previous and next page numbers, an item count and a reset.
 */
namespace IxsaZo.Support
{
	public interface IEndlessScrollingList
	{
	    int? PreviousPage { get; }
	    int? NextPage { get; }
	    int ItemCount { get; }
        void Reset();
    }
}
