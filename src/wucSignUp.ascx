<%@ Control Inherits="UserControls_wucSignUp" %>
E-mail <asp:TextBox ID="txtEmail" runat="server"/>
<asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtEmail"
    ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Enter a valid e-mail address."/><br/>
Password <asp:TextBox ID="txtPassword" runat="server" TextMode="Password"/><br/>
Retype password <asp:TextBox ID="txtRePassword" runat="server" TextMode="Password"/><br/>
<asp:CheckBox ID="chkAccept" runat="server" Text="I accept the terms"/><br/>
<asp:Button runat="server" Text="Sign up"/>
