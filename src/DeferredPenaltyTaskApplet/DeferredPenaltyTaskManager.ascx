<%@ Control Language="C#" Inherits="Welririx.Billing.DeferredPenaltyTaskManager" %>
<%@ Register TagPrefix="wx" Namespace="Welririx.UI.Web.Controls" Assembly="DeferredPenaltyTaskApplet" %>
<wx:GroupArea ID="gaPaymentArrangement" runat="server">
<wx:Label ID="lblStatus" runat="server" Text="Status" />
<wx:Label ID="lblServiceRequest" runat="server" Text="Request type" />
<wx:Label ID="lblDays" runat="server" Text="Days" /><br />
<wx:CheckBox ID="chkNotice" runat="server" Text="Notice" />
<wx:EditBox ID="ebNoticeRequestType" runat="server" />
<wx:EditBox ID="ebNotice" runat="server" /><br />
<wx:CheckBox ID="chkBrokenNotice" runat="server" Text="Broken notice" />
<wx:EditBox ID="ebBrokenRequestType" runat="server" />
<wx:EditBox ID="ebBroken" runat="server" /><br />
<wx:CheckBox ID="chkCloseBroken" runat="server" Text="Close broken" />
</wx:GroupArea>
