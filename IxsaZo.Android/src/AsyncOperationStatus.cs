/*
 * Outcome of an asynchronous operation; Unknown is 0, so it is the default.
 */
using IxsaZo.Network;

namespace IxsaZo
{
    public enum AsyncOperationStatus
    {
        Unknown,
        Cancelled,
        Failure,
        Success
    }
}
