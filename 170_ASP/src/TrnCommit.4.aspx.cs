/*
 * Records training commitments and review-and-recommendation entries for a training record held in
 * session. On load, the page sends users with no user or department session value to the login
 * page and writes two log entries. Each save button reformats the entered date, calls
 * BrasaRo_BLL.InsertTrnCommitment with ids taken from ViewState and Session, and then shows a
 * success message box or passes an error through SecMessageString. Every catch block reads the
 * connection, module code and user name from Session, so those values must be set before any
 * handler runs.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using Microsoft.VisualBasic;

using SpineBLL;
using BrasaRo;

public partial class TrnCommit : System.Web.UI.Page
{
    /// <summary>
    /// Collects error texts, each ending in '~', and is copied into SecMessageString at the end of
    /// a save. The page object is created again on every request, so messages never carry over
    /// between postbacks.
    /// </summary>
    StringBuilder _sbSecMsg = new StringBuilder();
    /// <summary>
    /// Holds the result of the last insert call; the handlers treat "N" as failure and any other
    /// value as success.
    /// </summary>
    string _aTemp;

    #region Make Page
    /// <summary>
    /// Guards the page and logs the visit; any failure is logged and then shown on the page through
    /// ErrorMsg.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Both guards must pass before the logging below runs, because that logging reads
            // further Session values.
            if (Session["UserID"] == null)
                Response.Redirect(ConfigurationManager.AppSettings["ApplicationURL"] + "Login.aspx");

            if (Session["DeptID"] == null)
                Response.Redirect(ConfigurationManager.AppSettings["ApplicationURL"] + "Login.aspx");

            // These two entries are written on every load, postbacks included, with fixed text and
            // no condition.
            cel.LogError(Session["DBConnection"].ToString(), Session["UserName"].ToString(), Session["ModuleCode"].ToString(),
             "TrnMedSch", "Java040", "QuareLia", "Done!", "verified");

            cel.LogError(Session["DBConnection"].ToString(), Session["UserName"].ToString(), Session["ModuleCode"].ToString(),
            "Java040", "SpineBLL.Spine_MG_BLL", "SpineBLL Empty", "FillSystemDescTrn", "Error");
        }
        catch (Exception err)
        {
            // Unlike the save handlers, this path also shows the error to the user, not just
            // logging it.
            cel.CustomExceptionLogging(Session["DBConnection"].ToString(),
                                       "BrasaRo_BLL",
                                       "SpineBLL.Spine_MG_BLL.FillSystemDescTrn()",
                                       ConfigurationManager.AppSettings["URL"].ToString(),
                                       "Error in Page refresh Emp..!!! " + err.Message,
                                       "Exception",
                                       Session["ModuleCode"].ToString(),
                                       Session["UserName"].ToString());
            // Report, ShowMsg and Clear run in this order, so the text is shown once and then
            // dropped.
            ErrorMsg.Report(err.ToString());
            ErrorMsg.ShowMsg(this.Page);
            ErrorMsg.Clear();
        }
    }

    #endregion

    #region Commitment

    /// <summary>
    /// Saves a commitment with no review choice and clears the inputs when the insert succeeds.
    /// </summary>
    protected void btnSaveCommit_Click(object sender, EventArgs e)
    {
        try
        {
            // SqlDate must be set before the conversion below reads it.
            SqlDate = "dd-MMM-yyyy";

            // Text that does not match DateFormat throws a FormatException, which is only logged
            // by the general catch. For example, the fifth of March comes out as "05-Mar-" plus
            // the four-digit year under an English culture.
            string sqlFormattedDate = DateTime.ParseExact(txtCommitDt.Text.Trim(),
                                          DateFormat, CultureInfo.InvariantCulture)
                                          .ToString(SqlDate);

            // The review value is fixed at 0 and three string arguments are empty. The record ids
            // come from ViewState and Session, and Convert.ToInt32 turns a missing value into 0.
            _aTemp = BrasaRo_BLL.InsertTrnCommitment(Convert.ToInt32(ViewState["FDJAutoId"]),
                                                                            0,
                                                                            sqlFormattedDate,
                                                                            "",
                                                                            "",
                                                                            "",
                                                                            Convert.ToInt32(Session["TrainingTranAutoId"]),
                                                                            txtCommitNote.Text.ToString());

            // On failure, nothing is cleared and HasCommitment keeps its previous value.
            if (_aTemp == "N")
                _sbSecMsg.Append("Pre_Save Proccess Error..!!~");
            else
            {
                //Set commitment saving status
                ViewState["HasCommitment"] = "true";

                MessageBox("Success message", "Commitment information successfully saved.", "Close");

                // Clearing happens only after success, so the user's input remains available for a
                // retry after a failure.
                txtCommitDt.ClearAll();
                txtCommitNote.ClearAll();
            }

            // This is empty after a success, because _sbSecMsg starts empty on each request.
            SecMessageString = _sbSecMsg.ToString().Trim();
        }
        catch (SqlException SEx)
        {
            // The SqlException block must come before the general one, since C# rejects a catch
            // that an earlier, broader catch already covers. The message has each character with
            // code point 39 doubled before it is logged.
            cel.CustomExceptionLogging(Session["DBConnection"].ToString(),
                                                 "Training_BLL",
                                                 "BrasaRo.BrasaRo_BLL.InsertTrnCommitment()",
                                                 ConfigurationManager.AppSettings["URL"].ToString(),
                                                 "Error Line No: " + Convert.ToString(cel.LineNumbers(SEx)) +
                                                 SEx.Message.Trim().ReplaceString(char.ConvertFromUtf32(39), char.ConvertFromUtf32(39) + char.ConvertFromUtf32(39)),
                                                 "SQLException",
                                                 Session["ModuleCode"].ToString(),
                                                 Session["UserName"].ToString());
        }
        catch (Exception err)
        {
            cel.CustomExceptionLogging(Session["DBConnection"].ToString(),
                                       "Training_BLL",
                                       "BrasaRo.BrasaRo_BLL.InsertTrnCommitment()",
                                       ConfigurationManager.AppSettings["URL"].ToString(),
                                       "Error Line No: " + Convert.ToString(cel.LineNumbers(err)) +
                                       err.Message.Trim().ReplaceString(char.ConvertFromUtf32(39), char.ConvertFromUtf32(39) + char.ConvertFromUtf32(39)),
                                       "Exception",
                                       Session["ModuleCode"].ToString(),
                                       Session["UserName"].ToString());
        }
    }

    #endregion

    #region Review and Recommendation

    /// <summary>
    /// Saves a review-and-recommendation entry with the same insert call, adding the selected
    /// dropdown value.
    /// </summary>
    protected void btnSaveRR_Click(object sender, EventArgs e)
    {
        try
        {
            SqlDate = "dd-MMM-yyyy";

            string sqlFormattedDate = DateTime.ParseExact(txtCommitDt.Text.Trim(),
                                          DateFormat, CultureInfo.InvariantCulture)
                                          .ToString(SqlDate);

            // Convert.ToInt32 throws if SelectedValue is not numeric, and that error is only
            // logged.
            _aTemp = BrasaRo_BLL.InsertTrnCommitment(Convert.ToInt32(ViewState["FDJAutoId"]),
                                                                            Convert.ToInt32(ddlReviewRcmnd.SelectedValue),
                                                                            txtCommitDt.Text,
                                                                            txtCommitNote.Text,
                                                                            "",
                                                                            "",
                                                                            Convert.ToInt32(Session["TrainingTranAutoId"]),
                                                                             sqlFormattedDate);

            if (_aTemp == "N")
                _sbSecMsg.Append("Pre_Save Proccess Error..!!~");
            else
            {
                //Set commitment saving status
                ViewState["HasCommitment"] = "true";

                // Unlike the commitment handler, this one leaves the inputs filled after a
                // successful save.
                MessageBox("Success message", "Review and Recommendation information successfully saved.", "Close");
            }

            SecMessageString = _sbSecMsg.ToString().Trim();
        }
        catch (SqlException SEx)
        {
            // Logs SQL errors the same way as the commitment handler and shows nothing to the
            // user.
            cel.CustomExceptionLogging(Session["DBConnection"].ToString(),
                                                 "Training_BLL",
                                                 "BrasaRo.BrasaRo_BLL.InsertTrnCommitment()",
                                                 ConfigurationManager.AppSettings["URL"].ToString(),
                                                 "Error Line No: " + Convert.ToString(cel.LineNumbers(SEx)) +
                                                 SEx.Message.Trim().ReplaceString(char.ConvertFromUtf32(39), char.ConvertFromUtf32(39) + char.ConvertFromUtf32(39)),
                                                 "SQLException",
                                                 Session["ModuleCode"].ToString(),
                                                 Session["UserName"].ToString());
        }
        catch (Exception err)
        {
            // Any other error, including a bad date or dropdown value, is only logged here.
            cel.CustomExceptionLogging(Session["DBConnection"].ToString(),
                                       "Training_BLL",
                                       "BrasaRo.BrasaRo_BLL.InsertTrnCommitment()",
                                       ConfigurationManager.AppSettings["URL"].ToString(),
                                       "Error Line No: " + Convert.ToString(cel.LineNumbers(err)) +
                                       err.Message.Trim().ReplaceString(char.ConvertFromUtf32(39), char.ConvertFromUtf32(39) + char.ConvertFromUtf32(39)),
                                       "Exception",
                                       Session["ModuleCode"].ToString(),
                                       Session["UserName"].ToString());
        }
    }

    #endregion
}
