/*
 * Shows the SMTP host, port, user name and password from the application's web.config mail
 * settings and sends a fixed test e-mail between the entered From and To addresses through
 * SpineCommon.GlobalFunctions.SendEMail, reporting the result in lblMsg. Every page load clears
 * the message labels, hides the page container and redirects to the log-off page. The Clear button
 * empties the address boxes and reloads the SMTP fields through FillSettings. When filling or
 * sending fails, the exception is stored in GlobalFunctions.gException before redirecting to the
 * error page.
 */
using System;
using System.Web.Configuration;
using System.Configuration;
using HRLeave;

public class ADM_EmailTest : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
	protected System.Web.UI.ScriptManager ScriptManager1;
	protected System.Web.UI.WebControls.Label Label1;
	protected System.Web.UI.WebControls.Label lblMsg;
	protected System.Web.UI.WebControls.Label lblErrMsg;
	protected System.Web.UI.WebControls.TextBox txtSMTPHost;
	protected System.Web.UI.WebControls.TextBox txtPort;
	protected System.Web.UI.WebControls.TextBox txtUserName;
	protected System.Web.UI.WebControls.TextBox txtPassword;
	protected System.Web.UI.WebControls.TextBox txtForm;
	protected System.Web.UI.WebControls.TextBox txtTo;
	protected System.Web.UI.WebControls.Button btnSend;
	protected System.Web.UI.WebControls.Button btnClear;
	protected System.Web.UI.UpdatePanel UpdatePanel1;
	protected System.Web.UI.UpdateProgress UpdateProgress1;
	protected System.Web.UI.HtmlControls.HtmlGenericControl divPageContainer;

	#region Define Default Profile

	/// <summary>
	/// Hides the base Profile with a typed view of the current context's profile.
	/// </summary>
	protected new System.Web.Profile.DefaultProfile Profile 
	{
		get
		{
			return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
		}
	}

	#endregion

	#region Define ApplicationInstance

	/// <summary>
	/// Hides the base property with the context's application instance cast to
	/// AlreRex.MvcApplication.
	/// </summary>
	protected new AlreRex.MvcApplication ApplicationInstance
	{
		get
		{
			return ((AlreRex.MvcApplication)(this.Context.ApplicationInstance));
		}
	}

	#endregion
	
	/// <summary>
	/// Set by FillSettings from the session's "CompanyCode" value.
	/// </summary>
	EmpLogin objPass;
		
	protected void Page_Load(object sender, System.EventArgs e)
	{
		try
		{
				lblMsg.Text = "";
				lblErrMsg.Text = "";
				lblErrMsg.Text = "Invalid Request";
				divPageContainer.Visible = false;
				// Runs on every request, postbacks included, and any exception thrown here is
				// swallowed by the empty catch.
				Response.Redirect("~/LogOff.aspx");
		}
		catch(System.Exception )
		{
		}
	}

	private void FillSettings()
	{
		try
		{
			objPass = new EmpLogin(Convert.ToString(Session["CompanyCode"]));
			// Opens the application's root web.config. If the mailSettings group is absent, mss is
			// null and the field reads throw into the catch below.
			System.Configuration.Configuration config = WebConfigurationManager.OpenWebConfiguration("~");
			System.Net.Configuration.MailSettingsSectionGroup mss =	(System.Net.Configuration.MailSettingsSectionGroup)config.GetSectionGroup("system.net/mailSettings");
		
			txtSMTPHost.Text = mss.Smtp.Network.Host;
			txtPort.Text = mss.Smtp.Network.Port.ToString();
			txtUserName.Text = mss.Smtp.Network.UserName;
			txtPassword.Text = mss.Smtp.Network.Password;
		}
		catch (Exception ex)
		{
			SpineCommon.GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", true);
		}		
	}

	#region "Page Load Events Handling"
	private void Page_PreInit(object sender, System.EventArgs e)
	{
		// Set Page Theme
		Page.Theme = General.LoadTheme();
	}
	#endregion
	
	protected void btnClear_Click(object sender, EventArgs e)
	{
		txtForm.Text = "";
		txtTo.Text = "";
		// Empties the addresses first, then puts the configured SMTP values back into their boxes.
		FillSettings();
	}

	protected void btnSend_Click(object sender, EventArgs e)
	{
		try
		{
			// Trims both addresses, then passes a fixed subject and body. SendEMail returns a bool
			// that chooses which message is shown.
			if(SpineCommon.GlobalFunctions.SendEMail(txtForm.Text.Trim(),txtTo.Text.Trim(),"Test E-mail","Hi, this is test E-mail, Please do not reply.",false))
			{
				lblMsg.Text = "E-mail sent successfully.";
			}
			else
			{
				lblMsg.Text = "E-mail not send.";
			}
		}
		catch (Exception ex)
		{
			SpineCommon.GlobalFunctions.gException = ex;
			Response.Redirect("~/ErrorPage.aspx", true);
		}
	}
}
