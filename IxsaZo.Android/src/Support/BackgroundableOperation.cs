using System;
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Support
{
    public static class BackgroundableOperation
    {
        /// <summary>
        /// Runs a request that may go on while the app is in the background. When the token is
        /// cancelled before the answer is used, the answer is dropped with an
        /// OperationCanceledException, so a stale answer never replaces a newer one.
        /// </summary>
        public static async Task<T> Perform<T>(Func<CancellationToken, Task<T>> op, CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            var result = await op(ct);
            ct.ThrowIfCancellationRequested();
            return result;
        }
    }
}
