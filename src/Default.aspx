<%@ Page %>
<%@ Register TagPrefix="uc" TagName="Login" Src="wucLogin.ascx" %>
<%@ Register TagPrefix="uc" TagName="SignUp" Src="wucSignUp.ascx" %>
<html>
<body>
    <form runat="server">
        <asp:LoginName runat="server"/>
        <uc:Login ID="wucLogin1" runat="server"/>
        <uc:SignUp ID="wucSignUp1" runat="server"/>
    </form>
</body>
</html>
