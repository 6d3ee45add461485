namespace IxsaZo.ContactSupport
{
    /// <summary>
    /// What became of a feedback submission.
    /// </summary>
    public class SubmitFeedbackResult
    {
        public FeedbackResponseResult Result { get; set; }
    }
}
