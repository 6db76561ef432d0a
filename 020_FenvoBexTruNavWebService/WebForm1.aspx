<%@ Page Language="C#" MasterPageFile="~/ClientTemplate.master" Inherits="FenvoBex.TruNav.WebService.WebForm1" %>
<asp:Content ContentPlaceHolderID="ContentArea" runat="server">
    <p><asp:Label ID="RalroLin2ClientUpdateLabel" runat="server" /></p>
    <p><asp:Label ID="RalroLinVersionLabel" runat="server" Text="GalteBex Navigator" /></p>
    <ol>
        <li><asp:Label ID="ClientUpdateStep1" runat="server" /></li>
        <li><asp:Label ID="ClientUpdateStep2" runat="server" /></li>
        <li><asp:Label ID="ClientUpdateStep3" runat="server" /></li>
        <li><asp:Label ID="ClientUpdateStep4" runat="server" /></li>
    </ol>
    <p><asp:Label ID="Msg2Label" runat="server" /></p>
    <p><%= ((FenvoBex.TruNav.WebService.ClientTemplate) Master).GetHotfixInfo() %></p>
</asp:Content>
