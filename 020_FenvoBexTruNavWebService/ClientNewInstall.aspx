<%@ Page Language="C#" MasterPageFile="~/ClientTemplate.master" Inherits="FenvoBex.TruNav.WebService.WebForm11" %>
<asp:Content ContentPlaceHolderID="ContentArea" runat="server">
    <form id="form1" runat="server">
        <p><asp:Label ID="MsgLabel1" runat="server" /></p>
        <p><asp:Label ID="Step1Label" runat="server" /> <asp:Label ID="RalroLinVersionLabel" runat="server" /></p>
        <p><asp:Label ID="Step2Label" runat="server" /></p>
        <p><asp:Label ID="Step3Label" runat="server" /></p>
        <p><asp:Label ID="MsgLabel4" runat="server" /></p>
    </form>
</asp:Content>
