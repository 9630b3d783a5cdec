namespace Welririx.Billing
{
    /// <summary>
    ///     Settings of the deferred penalty task, edited on its configuration page.
    /// </summary>
    public class PaymentArrangementReviewTaskCondition
    {
        /// <summary>
        /// Public fields, so XmlSerializer writes each as an element named after it, like
        /// &lt;Notice&gt;true&lt;/Notice&gt;.
        /// </summary>
        public bool Notice;
        public string NoticeDays;
        public string NoticeRequestType;
        public bool BrokenNotice;
        public string BrokenDays;
        public string BrokenRequestType;
        public bool CloseBroken;
    }
}
