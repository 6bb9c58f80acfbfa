/*
 * Gates pages under this master on session values: it shows the stored user image and name, sends
 * requests lacking either to the visitor page, and its logout link ends the session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class MasterPage : System.Web.UI.MasterPage
{
    AccomodationProperty AP = new AccomodationProperty();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UImage"] != null && Session["UserName"] != null)
        {
            Image1.ImageUrl = Session["UImage"].ToString();
            Label1.Text = Session["UserName"].ToString();
        }
        else
        {
            Response.Redirect("~/Visitor/DreamHouse.aspx");
        }

    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Abandoning the session clears UImage and UserName, so later page loads redirect.
        Session.Abandon();
        Response.Redirect("~/Visitor/DreamHouse.aspx");
    }
}
