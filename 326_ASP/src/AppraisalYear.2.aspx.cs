/*
 * Runs access checks on each load of the appraisal-year page. It raises a password-policy alert
 * when the session demands a reset, sends users who are not logged in to login, and blocks roles
 * without the PMS action. The first request also stores the active menu id.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using System.Security.Cryptography;
using System.Web.UI.HtmlControls;
using SpineDB;
using System.Data.SqlClient;
using System.Data;
using Advantage.Spine;
using Spine;
using System.Drawing;


public partial class AppraisalYear : System.Web.UI.Page
{
    #region PageLoad
    protected void Page_Load(object sender, EventArgs e)
    {
        clsSession objSpineSession = new clsSession();
        objSpineSession = (clsSession)Session["SPINECLSSESSION"];
        // The cast gives null when no session object exists, so the alert needs a live session.
        if (objSpineSession != null && objSpineSession.bForceRPH)
        {
            clsMessages objMessage = new clsMessages();
            ScriptManager1.RegisterStartupScript(this, this.GetType(), "Alert", objMessage.GetScriptMessagesPasswordPolicy(), false);
        }

        lblerrmsgPMS.Visible = false;
        ModalPopupHelp.Visible = false;
        lblerrmsgPMS.ForeColor = System.Drawing.Color.Red;
        if (Session["UserName"] == null)
        {
            Session["LastLocation"] = Request.Url.AbsoluteUri;
            // This redirect ends the request, so nothing below runs without a login.
            Response.Redirect("../Justlogin.aspx");

        }

        GenFun Gfun = new GenFun();
        // With no role table in session, the permission check is skipped.
        if (Session["RoleMenuDT"] != null)
        {
            if (Gfun.CheckHaveAct("PMS", Session["RoleMenuDT"] as DataTable) == false)
            {

                // Suppressing content after the flush keeps the page body from being sent.
                Response.Redirect("~/AuthenticationFailure.aspx", false);
                Response.Flush();
                Response.SuppressContent = true;
                HttpContext.Current.ApplicationInstance.CompleteRequest();
            }
        }

        if (!IsPostBack)
        {
            // Postbacks keep the stored menu id.
            if (Request.QueryString["Menu_ID"] != null)
            {
                Session["MasterMenu_id"] = Request.QueryString["Menu_ID"];
            }
            else
            {
                Session["MasterMenu_id"] = "274";
            }
        }
    }
    #endregion
}
