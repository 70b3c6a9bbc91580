/*
 * Sign-up user control that holds email, password, confirm-password and accept-terms fields, plus
 * a regular-expression validator. It has no event logic of its own and only gives typed access to
 * the profile and application.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;


public class UserControls_wucSignUp : System.Web.UI.UserControl
{
    protected TextBox txtEmail;
    protected RegularExpressionValidator RegularExpressionValidator1;
    protected TextBox txtPassword;
    protected TextBox txtRePassword;
    protected CheckBox chkAccept;

    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// The cast to DefaultProfile throws if the context profile is of another type.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }
    protected new HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
}
