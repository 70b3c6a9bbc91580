/*
 * Handles the Login control's Authenticate event. It checks the user name and password with
 * FormsAuthentication.Authenticate. It then reads the user's roles from an appSettings entry and
 * stores them in a short-lived forms ticket. The ticket is encrypted into the forms cookie, and
 * the user is redirected. The Profile and ApplicationInstance properties hide the inherited
 * members so callers get them as typed context objects.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using System.Web.Configuration;

public class UserControls_wucLogin : System.Web.UI.UserControl
{
    protected Login TAPDLogin1;
    protected Panel panelLogin;

    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }
    protected new HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
    protected void TAPDLogin_Authenticate(object sender, AuthenticateEventArgs e)
    {
        string userName = TAPDLogin1.UserName;
        // If the credentials fail, nothing is set, so e.Authenticated stays false and the Login
        // control shows its own failure response.
        if (FormsAuthentication.Authenticate(userName, TAPDLogin1.Password))
        {
            // The appSettings key is the user name itself, and its value is passed unchanged into
            // the ticket's UserData.
            string roles = WebConfigurationManager.AppSettings[userName];
            string ticket = FormsAuthentication.Encrypt(GetAuthenticationTicket(userName, roles));
            Response.Cookies.Add(new HttpCookie(FormsAuthentication.FormsCookieName, ticket));
            // The redirect goes to the return URL of the request or, if there is none, to the
            // configured default page.
            Response.Redirect(FormsAuthentication.GetRedirectUrl(userName, false));
        }
    }
    private FormsAuthenticationTicket GetAuthenticationTicket(string userName, string roles)
    {
        // The expiry is fixed at issue time plus 20 minutes, so a ticket issued at 10:00 expires
        // at 10:20.
        FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(
            1, // Ticket version
            userName, // username associated with ticket
            DateTime.Now, // issue date is now
            DateTime.Now.AddMinutes(20), // expires in 20 minutes
            false, // do not persist authentication ticket
            roles // store role information in UserData
            );

        return ticket;
    }
}
