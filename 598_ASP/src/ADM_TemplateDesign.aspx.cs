/*
 * Code-behind for a page that edits HTML template files kept under "~/<Session
 * MapDocPath>/Template/<module>/". Choosing a module fills the template list from that folder's
 * files, choosing a template loads its text into the editor, and saving writes the editor content
 * back over that same file. Each handler rebuilds the path in sbPath from the session value and
 * the two dropdowns. Any exception in a handler goes to ReturnToErrorPage. Page_Load sends every
 * request to the log-off page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

public partial class ADM_TemplateDesign : System.Web.UI.Page
{
    /// <summary>
    /// Each handler rebuilds this before use, so no value carries over from an earlier postback.
    /// </summary>
    private System.Text.StringBuilder sbPath = null;
    

    /// <summary>
    /// Clears both labels, then sets the error text, hides the container and redirects; the empty
    /// catch swallows any exception raised by these steps.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";

            lblErrMsg.Text = "Invalid Request";
            divPageContainer.Visible = false;
            Response.Redirect("~/LogOff.aspx");
        }
        catch (Exception ex)
        {
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Page.Theme assignment during PreInit.
        Page.Theme = General.LoadTheme();
    }

    #region Fill Combo

    private void FillComboBox()
    {
        try
        {

            if (Directory.Exists(Server.MapPath("~/" + Session["MapDocPath"] + "/Template")))
            {
                string[] moduleDirs = Directory.GetDirectories(Server.MapPath("~/" + Session["MapDocPath"] + "/Template"));
                ddlModules.Items.Clear();
                foreach (string subDir in moduleDirs)
                {
                    // GetFileName on a folder path gives its last segment, so ".../Template/HR" is
                    // listed as "HR".
                    ddlModules.Items.Add(Path.GetFileName(subDir));
                }
            }
            else
            {
                // Saving is disabled here, but the macro list below is still filled.
                lblErrMsg.Text = " Missing Template directories. Please contact administrator. ";
                btnSave.Enabled = false;
            }

            ddlMacros.Items.Clear();
            ddlMacros.Items.Add("#empcode#");
            ddlMacros.Items.Add("#empname#");
            ddlMacros.Items.Add("#tickno#");
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }

    #endregion Fill Combo

		protected void ddlModules_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if(ddlModules.SelectedValue == "")
				{
					return;
				}
				ddlTemplates.Items.Clear();

				// Clears the editor so text loaded from the previous module is not saved into a
				// file of the new one.
				txtTemplateEditor.Content = "";

				sbPath = new System.Text.StringBuilder();
				sbPath.Append("~/"); sbPath.Append(Session["MapDocPath"]); sbPath.Append("/Template/");
				//Current directory = templatepath containing templates.
				sbPath.Append(ddlModules.SelectedValue);
				sbPath.Append("/");

				if (Directory.Exists(Server.MapPath(sbPath.ToString())))
				{
					string[] templateFiles = Directory.GetFiles(Server.MapPath(sbPath.ToString()));
					// The empty value makes ddlTemplates_SelectedIndexChanged treat this
					// placeholder as no selection and clear the editor.
					ddlTemplates.Items.Add(new ListItem("--Select Template--", ""));
					foreach(string file in templateFiles)
					{
						ddlTemplates.Items.Add(Path.GetFileName(file));
					}
				}
			}
			catch (Exception Ex)
			{
				ReturnToErrorPage(Ex);
			}
		}

		protected void ddlTemplates_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if(ddlTemplates.SelectedValue == "")
				{
					txtTemplateEditor.Content = "";
					return;
				}

				sbPath = new System.Text.StringBuilder();
				// With module "HR" and template "a.htm" this builds
				// "~/<MapDocPath>/Template/HR/a.htm".
				sbPath.Append("~/"); sbPath.Append(Session["MapDocPath"]); sbPath.Append("/Template/");
				sbPath.Append(ddlModules.SelectedValue);
				sbPath.Append("/");
				sbPath.Append(ddlTemplates.SelectedValue);
				// The file may have been removed after the list was filled.
				if(File.Exists(Server.MapPath(sbPath.ToString())))
				{
					txtTemplateEditor.Content = System.IO.File.ReadAllText(Server.MapPath(sbPath.ToString()));
				}
				else
				{
					lblErrMsg.Text = "Selected template no longer exists.";
				}
			}
			catch (Exception Ex)
			{
				ReturnToErrorPage(Ex);
			}
		}

		protected void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				sbPath = new System.Text.StringBuilder();
				sbPath.Append("~/"); sbPath.Append(Session["MapDocPath"]); sbPath.Append("/Template/");
				sbPath.Append(ddlModules.SelectedValue);
				sbPath.Append("/");
				sbPath.Append(ddlTemplates.SelectedValue);

				// Only overwrites a template that already exists; the false argument truncates the
				// file instead of appending to it.
				if(File.Exists(Server.MapPath(sbPath.ToString())))
				{
					using(StreamWriter streamWriter = new StreamWriter(Server.MapPath(sbPath.ToString()), false))
					{
						//copy html output to streamWriter and then flush and close
						streamWriter.Write(txtTemplateEditor.Content);
						streamWriter.Flush();
						streamWriter.Close();
					}
					lblMsg.Text = "Template changed successfully.";
					btnClear_Click(this, System.EventArgs.Empty);
				}
				else
				{
					lblErrMsg.Text = "Selected template no longer exists.";
					btnClear_Click(this, System.EventArgs.Empty);
					// Relists the module's files so the missing template drops out.
					ddlModules_SelectedIndexChanged(this, System.EventArgs.Empty);
				}
			}
			catch (Exception Ex)
			{
				ReturnToErrorPage(Ex);
			}
		}

    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            // If the list has no item with an empty value, this throws and the catch sends the
            // user to the error page.
            ddlTemplates.SelectedValue = "";
            txtTemplateEditor.Content = "";
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
        }
    }

    private void ReturnToErrorPage(Exception ex)
    {
        // The exception is stored before the redirect so the error page can read it.
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }
}
