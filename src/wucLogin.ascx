<%@ Control Inherits="UserControls_wucLogin" %>
<asp:Panel ID="panelLogin" runat="server">
    <asp:Login ID="TAPDLogin1" runat="server" DisplayRememberMe="false" OnAuthenticate="TAPDLogin_Authenticate"/>
</asp:Panel>
