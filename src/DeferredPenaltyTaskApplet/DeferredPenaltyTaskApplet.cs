using System;
using System.IO;
using System.Text;
using System.Web;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.UI.Web;

namespace Welririx.Billing
{
    /// <summary>
    ///     Applet which handles validating user input for the deferred penalty task.
    /// </summary>
    public class DeferredPenaltyTaskApplet : ContainedVisualApplet, ITaskApplet
    {
        #region AppletResultCodes Enumeration

        private struct AppletResultCodes
        {
            //! The component instance null value error code.
            public const long NULLComponent = 0;
            //! The control not found error code.
            public const long NOTFOUNDControl = 1;
        };
        #endregion

        /// <summary>
        /// Internal so DeferredPenaltyTaskManager reads and writes the same session entry.
        /// </summary>
        internal const string m_SVPAYMENTARRANGEMENTRUNTASKCONDITION = "PaymentArrangementRunTaskCondition";

        private const string PAGE_DEFERREDPENALTYTASKMANAGER = "DeferredPenaltyTaskManager.ascx";

        /// <summary>
        ///     Configuration Property
        /// </summary>
        public string TaskConfig
        {
            get
            {
                //load XML serializer objects
                XmlSerializer xs = new XmlSerializer(typeof(PaymentArrangementReviewTaskCondition));
                StringBuilder builder = new StringBuilder();
                StringWriter writer = new StringWriter(builder);

                // Serializes whatever is in session under this key, so the returned XML includes
                // edits the page made on postback.
                xs.Serialize(writer, HttpContext.Current.Session[m_SVPAYMENTARRANGEMENTRUNTASKCONDITION]);
                return builder.ToString();
            }
            set
            {
                //load XML serializer objects
                XmlSerializer xs = new XmlSerializer(typeof(PaymentArrangementReviewTaskCondition));
                PaymentArrangementReviewTaskCondition l_Condition = new PaymentArrangementReviewTaskCondition();

                // An empty config string stores a default condition instead of deserializing, so
                // the page still finds an object in session.
                if (value.Length > 0)
                {
                    StringReader reader = new StringReader(value);
                    l_Condition = (PaymentArrangementReviewTaskCondition)xs.Deserialize(reader);
                }
                HttpContext.Current.Session[m_SVPAYMENTARRANGEMENTRUNTASKCONDITION] = l_Condition;
            }
        }

        /// <summary>
        ///     TaskConfigPageName Property
        /// </summary>
        public string TaskConfigPageName
        {
            get
            {
                return PAGE_DEFERREDPENALTYTASKMANAGER;
            }
        }

        /// <summary>
        ///     Gets the page URL (virtual path and file name) of the ASP.NET page to invoke.
        /// </summary>
        /// <value>The page URL.</value>
        protected override string PageUrl
        {
            get
            {
                return PagePath + "/" + PAGE_DEFERREDPENALTYTASKMANAGER;
            }
        }

        /// <summary>
        /// Clean up the session data created by this applet.
        /// </summary>
        protected override void CleanUpStateSettings()
        {
            base.CleanUpStateSettings();
            // Dropping the entry stops a later task from reusing this condition.
            HttpContext.Current.Session.Remove(m_SVPAYMENTARRANGEMENTRUNTASKCONDITION);
        }

        #region ITaskApplet Members

        /// <summary>
        ///     Initialize the view
        /// </summary>
        public Result InitViewEx(object p_Key, string p_Id, string p_sConfig)
        {
            Result l_Result = Result.Success;

            if (l_Result.IsSuccess)
            {
                // The config has to be in session before the base initialisation, because
                // DeferredPenaltyTaskManager casts this entry in Page_Load without a null check.
                TaskConfig = Converter.CastToString(p_sConfig);
            }
            if (l_Result.IsSuccess)
            {

                // += merges the base result into this one and keeps any failure it reports.
                l_Result += base.InitViewEx(p_Key, p_Id);
            }
            return l_Result;
        }

        #endregion

        /// <summary>
        /// Provides an empty implementation of a function called when the applet is first loaded.
        /// </summary>
        /// <returns>Result.Success if successful, otherwise a Result containing an error code and message</returns>
        protected override Result InitialLoad()
        {
            Result l_Result = Result.Success;
            
            return l_Result;
        }

        /// <summary>
        ///     Do edits to validate user input.
        /// </summary>
        public override Result OnValidate()
        {
            Result l_Result = Result.Success;

            return l_Result;
        }

    }
}
