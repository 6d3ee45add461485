/*
 * Sends a user's name, email and feedback text asynchronously, returning a result.
 */
using System.Threading.Tasks;

namespace IxsaZo.ContactSupport
{
	public interface ISubmitFeedbackAdapter
	{
        Task<SubmitFeedbackResult> SubmitFeedback(string userName, string userEmail, string userFeedback);
	}
}
