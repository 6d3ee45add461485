/*
 * The outcome of an asynchronous operation. Unknown has value 0, so it is also the default of an
 * unset field.
 */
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
