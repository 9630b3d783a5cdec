/*
 * Binds the payment arrangement review condition held in session to this form's checkboxes and
 * edit boxes. On first load it fills the controls from the condition, and on each postback it
 * copies the control values back into that same session object. The condition must already be in
 * session under the applet's key, which the applet's TaskConfig setter stores.
 */
using System;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.Billing
{
    /// <summary>
    ///     Summary description for DeferredPenaltyTaskManager.
    /// </summary>
    public class DeferredPenaltyTaskManager : System.Web.UI.UserControl
    {
        #region Form admin

        protected GroupArea gaPaymentArrangement;
        protected Label lblStatus;
        protected Label lblServiceRequest;
        protected Label lblDays;
        protected EditBox ebBroken;
        protected EditBox ebNoticeRequestType;
        protected EditBox ebBrokenRequestType;
        protected EditBox ebNotice;
        protected CheckBox chkNotice;
        protected CheckBox chkBrokenNotice;
        protected CheckBox chkCloseBroken;

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // The same session instance serves both branches, so postback edits change it in place
            // rather than storing it again.
            PaymentArrangementReviewTaskCondition l_Condition = (PaymentArrangementReviewTaskCondition)Session[DeferredPenaltyTaskApplet.m_SVPAYMENTARRANGEMENTRUNTASKCONDITION];

            // Only the first load shows stored values, so a postback does not overwrite what the
            // user typed.
            if (!IsPostBack)
            {
                chkNotice.Checked = l_Condition.Notice;
                ebNotice.Text = l_Condition.NoticeDays;
                ebNoticeRequestType.Text = l_Condition.NoticeRequestType;
                chkBrokenNotice.Checked = l_Condition.BrokenNotice;
                ebBroken.Text = l_Condition.BrokenDays;
                ebBrokenRequestType.Text = l_Condition.BrokenRequestType;
                chkCloseBroken.Checked = l_Condition.CloseBroken;
            }
            else
            {
                l_Condition.Notice = chkNotice.Checked;
                // Day counts stay strings and are copied as typed, without parsing.
                l_Condition.NoticeDays = ebNotice.Text;
                l_Condition.NoticeRequestType = ebNoticeRequestType.Text;
                l_Condition.BrokenNotice = chkBrokenNotice.Checked;
                l_Condition.BrokenDays = ebBroken.Text;
                l_Condition.BrokenRequestType = ebBrokenRequestType.Text;
                l_Condition.CloseBroken = chkCloseBroken.Checked;
            }
        }
    }
}
