<%-- The host's part: opens the applet on the saved configuration and saves it. --%>
<%@ Page Language="C#" %>
<script runat="server">
    Welririx.Billing.DeferredPenaltyTaskApplet m_Applet = new Welririx.Billing.DeferredPenaltyTaskApplet();

    void Page_Init(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            m_Applet.InitViewEx(null, "DeferredPenalty", (string)Application["TaskConfig"]);
        }
        m_Applet.PagePath = "~/src/DeferredPenaltyTaskApplet";
        phApplet.Controls.Add(m_Applet.LoadPage(this));
    }

    void Save_Click(object sender, EventArgs e)
    {
        if (m_Applet.OnValidate().IsSuccess)
        {
            Application["TaskConfig"] = m_Applet.TaskConfig;
        }
        m_Applet.Close();
        Response.Redirect(Request.Path);
    }
</script>
<form runat="server">
<asp:PlaceHolder ID="phApplet" runat="server" />
<asp:Button runat="server" Text="Save" OnClick="Save_Click" />
</form>
<pre><%= Server.HtmlEncode((string)Application["TaskConfig"]) %></pre>
