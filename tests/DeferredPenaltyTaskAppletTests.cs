/*
 * Exercises DeferredPenaltyTaskApplet against a fake ASP.NET request that has an in-process
 * session. The applet is opened twice, first with no configuration and then with an XML condition,
 * and the test checks that TaskConfig returns the serialized condition each time. It then closes
 * the applet and expects the session to be empty.
 */
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using Welririx.Billing;
using Xunit;

public class DeferredPenaltyTaskAppletTests
{
    [Fact]
    public void OpensReturnsAndCleansUpTheConfiguration()
    {
        // Under Mono, XmlSerializer fails once HttpContext.Current is set: run it once before.
        new XmlSerializer(typeof(PaymentArrangementReviewTaskCondition)).Deserialize(new StringReader("<PaymentArrangementReviewTaskCondition />"));
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        // The session is attached because the last assertion reads HttpContext.Current.Session, so
        // the applet is expected to keep its state there.
        SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("id",
            new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        DeferredPenaltyTaskApplet l_Applet = new DeferredPenaltyTaskApplet();

        // With a null configuration the test expects a default condition, whose bool fields
        // serialize as false.
        Assert.True(l_Applet.InitViewEx(null, "DeferredPenalty", null).IsSuccess);
        Assert.Contains("<Notice>false</Notice>", l_Applet.TaskConfig);

        // Reopening the same applet with XML that sets Notice and NoticeDays should replace the
        // earlier values. The next two assertions check that both survive the round trip back into
        // TaskConfig.
        Assert.True(l_Applet.InitViewEx(null, "DeferredPenalty", "<PaymentArrangementReviewTaskCondition><Notice>true</Notice><NoticeDays>30</NoticeDays></PaymentArrangementReviewTaskCondition>").IsSuccess);
        Assert.Contains("<Notice>true</Notice>", l_Applet.TaskConfig);
        Assert.Contains("<NoticeDays>30</NoticeDays>", l_Applet.TaskConfig);

        // Close runs CleanUpStateSettings, so this is where the session entries are expected to be
        // removed.
        l_Applet.Close();
        Assert.Empty(HttpContext.Current.Session);
    }
}
