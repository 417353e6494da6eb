/*
 * Checks a typed ID against the table for the role chosen in the drop-down. Only when a row
 * matches does it store the role and ID in the session and redirect to the home page; otherwise it
 * shows a message and leaves the session as it was.
 */
using System;
using System.Data;
using DataSetTableAdapters;

/// <summary>Sign-in page: puts the role and ID in the session when that role's table holds the ID.</summary>
public class LoginPage : System.Web.UI.Page {
    protected global::System.Web.UI.WebControls.DropDownList ddlType;
    protected global::System.Web.UI.WebControls.TextBox txtID;
    protected global::System.Web.UI.WebControls.Label lblMessage;

    protected void btnSignIn_Click(object sender, EventArgs e)
    {
        DataTable found;
        switch (ddlType.SelectedValue)
        {
            case "Admin":
                found = new AdminTableAdapter().GetDataByID(txtID.Text);
                break;
            case "Teacher":
                found = new TeacherTableAdapter().GetDatabyTeid(txtID.Text);
                break;
            // Any value other than "Admin" or "Teacher" is looked up as a student.
            default:
                found = new StudentTableAdapter().GetDataByID(txtID.Text);
                break;
        }
        if (found.Rows.Count == 0)
        {
            lblMessage.Text = "No such ID is known.";
            return;
        }
        Session["type"] = ddlType.SelectedValue;
        Session["user"] = txtID.Text;
        Response.Redirect("/Default.aspx");
    }
}
