/*
 * Setup page for the request desk. On first load it fills a grid of configurable fields from the
 * database and ticks each row's checkbox from its stored visibility flag. Editing a caption on a
 * ticked row and then raising the checkbox event writes the new caption straight into the company
 * policy table. The save button writes every row's visibility back through a stored procedure,
 * saves the page-level options, then redirects to the page named by the HdnCallFrom hidden field.
 * All database work is scoped by the company ID held in session, so a session without COMPID
 * throws.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DALTETECSecurityController;
using System.Web.UI.DataVisualization.Charting;

public partial class MISHR_RequestDeskSetup : System.Web.UI.Page
{

    #region Event Handling

    /// <summary>
    /// Grid binding and checkbox setup run only on the first request, so postbacks keep whatever
    /// the user ticked. The error label is cleared on every request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {

            FillGridView1();
            HiddenField hfChkboxValue = new HiddenField();
            hfChkboxValue.Value = "1,2,3,4,8,11,12";
            ViewState["isChkboxValues"] = "1,2,3,4,8,11,12";
            
          
            if (hfChkboxValue != null && hfChkboxValue.Value != "")
            {
                // Each row's checkbox mirrors the row's hdnIsVisible field: exactly "Y" ticks it,
                // and any other value, including empty, leaves it unticked.
                foreach (GridViewRow row in GridView1.Rows)
                {
                    System.Web.UI.WebControls.HiddenField hdnIsVisible = (System.Web.UI.WebControls.HiddenField)row.FindControl("hdnIsVisible");
                    System.Web.UI.WebControls.CheckBox chkboxaccept = (System.Web.UI.WebControls.CheckBox)row.FindControl("chkIsattachmentmandatory");
                    if (hdnIsVisible.Value == "Y")
                    {
                        chkboxaccept.Checked = true;
                    }
                    else
                    {
                        chkboxaccept.Checked = false;
                    }
                }
            }
        }
        else
        {
            // Once GridView1_CheckChanged has stored 1 under Editext, postbacks queue a confirm
            // dialog about blank captions. Convert.ToString turns the stored int 1 into "1", so
            // the comparison matches.
            if (ViewState["Editext"] != null)
            {
                if (Convert.ToString(ViewState["Editext"]) == "1")
                {                   
                    {
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "alert", "confirm('Caption text can not be blank.');", true);
                    }
                }
            }
        }
        lblErrMsg.Text = "";
    }

    /// <summary>
    /// Scans every row, but only ticked rows compare the caption textbox with the hidden caption
    /// value; unticked rows are skipped even if their text changed.
    /// </summary>
    protected void GridView1_CheckChanged(object sender, EventArgs e)
    {
        foreach (GridViewRow row in GridView1.Rows)
        {
            CheckBox chkbox = (CheckBox)row.FindControl("chkIsattachmentmandatory");
            HiddenField hdnCaptionValue = (HiddenField)row.FindControl("hdnCaptionValue");
            TextBox txtCaptionValue = (TextBox)row.FindControl("txtCaptionValue");




            if (chkbox.Checked)
            {
                // Only a changed caption triggers the write, and the ViewState flag set here makes
                // later postbacks show the blank-caption prompt.
                if (hdnCaptionValue.Value != txtCaptionValue.Text)
                {
                    ViewState["Editext"] = 1;
                    DBConnection dbCon = new DBConnection();
                    DataSet ds = new DataSet();
                    // The hidden value also serves as the integer PolicyIndex, and the update is
                    // narrowed to PolicyID 18 caption rows of the session company. A non-numeric
                    // hidden value makes Convert.ToInt32 throw, and this handler has no catch.
                    dbCon.Command.CommandText = "Update SP_ADM_CompanyPolicy set CaptionName=@CaptionName WHERE PolicyIndex=@PolicyIndex AND companyId=@CompanyId  and PolicyID=18 AND Caption=1";
                    dbCon.Command.CommandType = System.Data.CommandType.Text;
                    dbCon.AddInputParameter("@CaptionName", txtCaptionValue.Text);
                    dbCon.AddInputParameter("@PolicyIndex", Convert.ToInt32(hdnCaptionValue.Value));
                    dbCon.AddInputParameter("@CompanyId", HttpContext.Current.Session["COMPID"].ToString());
                    dbCon.FillData(ds);
                }
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Saves in three stages: per-row visibility, then page-level options, then a redirect. An
    /// exception in any stage jumps to the catch at the end, so no later step runs.
    /// </summary>
    protected void btnSave1_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        string actionType = "A";
        try
        {
            int flag1 = 0, flag2 = 0, flag3 = 0, flag4 = 0, PendingLogCount = 0;
            string SendRobotMailToSupervisor = "", chkDisplayRequestPrefix = "", chkEmailSameStgApproval = "";

            // Each checkbox is turned into the "Y"/"N" form the save procedure receives.
            SendRobotMailToSupervisor = "N";

            if (chkSendRevokeEmailRequestDesk.Checked == true)
            {
                SendRobotMailToSupervisor = "Y";
            }
            else
            {
                SendRobotMailToSupervisor = "N";
            }
            if (chkDisplayReqPrefix.Checked == true)
            {
                chkDisplayRequestPrefix = "Y";
            }
            else
            {
                chkDisplayRequestPrefix = "N";
            }

            
            if (chkEmailSameStgAppr.Checked == true)
            {
                chkEmailSameStgApproval = "Y";
            }
            else
            {
                chkEmailSameStgApproval = "N";
            }



            // A blank pending count is saved as 0. Otherwise the trimmed text must parse as an
            // int: " 12 " becomes 12, while "abc" throws and lands in the catch below.
            if (txtPendingCount.Text.Trim() == "")
            {
                PendingLogCount = 0;
            }
            else
            {
                PendingLogCount = Convert.ToInt32(txtPendingCount.Text.Trim());
            }
            flag1 = 0;
            // Every row is written back, ticked or not. Ticked rows send IsVisible 'Y' and others
            // send 'N', each with the row's hidden ID and data type label.
            foreach (GridViewRow row in GridView1.Rows)
            {
                CheckBox chkbox = (CheckBox)row.FindControl("chkIsattachmentmandatory");

                HiddenField hdnCaptionValue = (HiddenField)row.FindControl("hdnCaptionValue");


                if (chkbox.Checked)
                {
                    flag3 = 1;
                    Label lblDataType = (Label)row.FindControl("lblDataType");


                    DBConnection dbCon = new DBConnection();
                    DataSet ds = new DataSet();
                    dbCon.Command.CommandText = "Pro_USP_MISHR_CompanyPolicy";
                    dbCon.Command.CommandType = System.Data.CommandType.StoredProcedure;
                    // Flag "U" selects the update path of the company policy procedure, and the
                    // visibility is passed as a char rather than a string.
                    dbCon.AddInputParameter("@Flag", "U");
                    dbCon.AddInputParameter("@CompanyID", HttpContext.Current.Session["COMPID"].ToString());
                    dbCon.AddInputParameter("@ID", hdnCaptionValue.Value);
                    dbCon.AddInputParameter("@IsVisible", 'Y');
                    dbCon.AddInputParameter("@DATATYPE", lblDataType.Text);



                    dbCon.FillData(ds);
                }
                else
                {
                    flag3 = 1;
                    Label lblDataType = (Label)row.FindControl("lblDataType");


                    DBConnection dbCon = new DBConnection();
                    DataSet ds = new DataSet();
                    dbCon.Command.CommandText = "Pro_USP_MISHR_CompanyPolicy";
                    dbCon.Command.CommandType = System.Data.CommandType.StoredProcedure;
                    dbCon.AddInputParameter("@Flag", "U");
                    dbCon.AddInputParameter("@CompanyID", HttpContext.Current.Session["COMPID"].ToString());
                    dbCon.AddInputParameter("@ID", hdnCaptionValue.Value);
                    dbCon.AddInputParameter("@IsVisible", 'N');
                    dbCon.AddInputParameter("@DATATYPE", lblDataType.Text);



                    dbCon.FillData(ds);
                }

            }
           


            // Parameters are given as name/value pairs, with the session user ID passed as @ID
            // next to the fixed action type "A". When the call reports success, the success
            // message is shown and the grid reloaded whatever the flag values.
            if (DBConnection.Operation("Pro_BLM_Save_MISHR_RequestDesk_Simple_Setup", "@CompanyID", HttpContext.Current.Session["COMPID"].ToString(), "@SendRevokeMailtoSup", SendRobotMailToSupervisor, "@PendingCount", PendingLogCount, "@DisplayRequestPrefix", chkDisplayRequestPrefix, "@EmailSameStgAppr", chkEmailSameStgApproval, "@HdnActionType", actionType, "@ID", HttpContext.Current.Session["USERID"].ToString()))
            {
                if (flag1 == 0 && flag3 != 0 && flag2 != 0 && flag4 != 0)
                {
                    lblErrMsg.Text = "Data has been saved successfully...";
                    FillGridView1();
                }
                else
                {
                    lblErrMsg.Text = "Data has been saved successfully...";
                    FillGridView1();
                }
            }
            
            // This runs whether or not the save call reported success. Known codes map to specific
            // request desk, approval or setup pages, and any other value falls to the default
            // request desk page. Redirecting with false does not abort the thread, so no
            // ThreadAbortException reaches the catch.
            if (HdnCallFrom.Value != null)
            {
                string tempURL;

                switch (HdnCallFrom.Value)
                {
                    case "G":
                        tempURL = "~/MISHR/MISHRRequestDesk.aspx?Act=G&HdnCallFrom=G";
                        Response.Redirect(tempURL, false);
                        break;
                    case "GR":
                        tempURL = "~/MISHR/MISHRRequestDesk.aspx?Act=G&HdnCallFrom=GR";
                        Response.Redirect(tempURL, false);
                        break;
                    case "O":
                        tempURL = "~/MISHR/MISHRRequestDesk.aspx?Act=G&HdnCallFrom=O";
                        Response.Redirect(tempURL, false);
                        break;
                    case "B":
                        tempURL = "~/MISHR/MISHRRequestDesk.aspx?Act=B&HdnCallFrom=B";
                        Response.Redirect(tempURL, false);
                        break;
                    case "BR":
                        tempURL = "~/MISHR/MISHRRequestDesk.aspx?Act=B&HdnCallFrom=BR";
                        Response.Redirect(tempURL, false);
                        break;
                    case "S":
                        tempURL = "~/MISHR/MISHRRequestDesk_URF.aspx?Act=S&HdnCallFrom=S";
                        Response.Redirect(tempURL, false);
                        break;
                    case "A":
                        tempURL = "~/MISHR/Approval.aspx";
                        Response.Redirect(tempURL, false);
                        break;
                    case "H":
                        tempURL = "~/MISHR/MISHRReqDeskSetUPAdmin.aspx";
                        Response.Redirect(tempURL, false);
                        break;
                    case "R":
                        tempURL = "~/MISHR/RequestDeskSetup.aspx";
                        Response.Redirect(tempURL, false);
                        break;
                    default:
                        tempURL = "~/MISHR/MISHRRequestDesk.aspx";
                        Response.Redirect(tempURL, false);
                        break;

                }
            }
        }
        catch (Exception)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "alert", "confirm('Server Error occurred.');", true);
        }
    }


    

    #endregion


    #region Fill Controls

    
    /// <summary>
    /// Reloads the grid from the show procedure with flag "S" for the session company; it runs on
    /// first load and after each successful save.
    /// </summary>
    private void FillGridView1()
    {
        try
        {


            DBConnection dbCon = new DBConnection();
            DataTable dt = new DataTable();
            dbCon.Command.CommandText = "Pro_USP_MISHR_RequestDesk_Simple_Show";
            dbCon.Command.CommandType = CommandType.StoredProcedure;
            dbCon.AddInputParameter("@Flag", "S");

            dbCon.AddInputParameter("@CompanyId", HttpContext.Current.Session["COMPID"].ToString());
           

            dbCon.FillData(dt);
            GridView1.DataSource = dt;
            GridView1.DataBind();
            lblErrMsg.Text = null;

        }
        catch (Exception ex)
        {
            // The exception text is JavaScript-encoded so quotes or line breaks in it cannot break
            // the confirm string literal.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "alert", "confirm('" + HttpUtility.JavaScriptStringEncode(ex.Message) + "');", true);
        }
    }

    #endregion
}
