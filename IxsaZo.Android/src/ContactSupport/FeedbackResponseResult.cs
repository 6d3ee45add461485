/*
 * Outcome of a feedback attempt: cancelled, sent or failed.
 */
namespace IxsaZo.ContactSupport
{
    public enum FeedbackResponseResult
    {
        Cancelled,
        Sent,
        Failed
    }
}
