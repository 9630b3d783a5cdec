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

        }
    }
}
