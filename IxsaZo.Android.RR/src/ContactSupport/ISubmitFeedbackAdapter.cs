/*
 * Sends user feedback asynchronously and returns a SubmitFeedbackResult; FeedbackResponseResult
 * names three outcomes.
 */
using System.Threading.Tasks;

namespace IxsaZo.ContactSupport
{
    public enum FeedbackResponseResult
    {
        Cancelled, Sent, Failed
    }

    public interface ISubmitFeedbackAdapter
    {
        Task<SubmitFeedbackResult> SubmitFeedback(string userName, string userEmail, string userFeedback);
    }
}
