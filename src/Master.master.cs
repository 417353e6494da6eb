/*
 * Shows the signed-in user's name in a label on the shared page layout, chosen by the role stored
 * in Session "type". Page_Load looks up the Session "user" id in that role's table and copies the
 * name column into the label. The quit button clears the session and goes to the default page, and
 * the login button goes to the login page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class MasterPageManager : System.Web.UI.MasterPage {
    protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
    protected global::System.Web.UI.WebControls.Label lblName;
    protected global::System.Web.UI.WebControls.Button btnQuit;
    protected global::System.Web.UI.WebControls.Button btnLogin;
    protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder;
    protected global::System.Web.UI.HtmlControls.HtmlForm form;

    /// <summary>
    /// Casts the request's profile to the default profile type, so any other profile type makes the
    /// cast throw.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::System.Web.HttpApplication ApplicationInstance {
        get {
            return this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

        // With no role in the session the label keeps its markup text, and a role other than the
        // three cases leaves it unchanged too.
        if (Session["type"] != null)
        {
            switch (Session["type"].ToString())
            {
                case "Admin":
                    DataSetTableAdapters.AdminTableAdapter admin = new DataSetTableAdapters.AdminTableAdapter();
                    // Needs Session "user" to be set and the lookup to return a row, because
                    // Rows[0] is read without a check.
                    System.Data.DataTable taByID = admin.GetDataByID(Session["user"].ToString());
                    System.Data.DataRow row_1 = taByID.Rows[0];
                    lblName.Text = row_1["A_name"].ToString();

                    break;
                case "Teacher":
                    DataSetTableAdapters.TeacherTableAdapter teacher = new DataSetTableAdapters.TeacherTableAdapter();
                    System.Data.DataTable tData = teacher.GetDatabyTeid(Session["user"].ToString());
                    System.Data.DataRow row2 = tData.Rows[0];
                    lblName.Text = row2["Te_name"].ToString();
                    break;

                case "Student":
                    DataSetTableAdapters.StudentTableAdapter student = new DataSetTableAdapters.StudentTableAdapter();
                    System.Data.DataTable sData = student.GetDataByID(Session["user"].ToString());
                    System.Data.DataRow row3 = sData.Rows[0];
                    lblName.Text = row3["S_name"].ToString();
                    break;
            }


        }
    }
    protected void btnQuit_Click(object sender, EventArgs e)
    {
        // Clearing the session before redirecting means the next Page_Load finds no "type" and
        // shows no name.
        Session.Clear();
        Response.Redirect("/Default.aspx");
    }

    protected void btnLogin_Click(object sender, EventArgs e)
    {
        Response.Redirect("/Login.aspx");
    }
}
