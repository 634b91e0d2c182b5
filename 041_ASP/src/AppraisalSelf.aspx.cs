/*
 * Sets the employee type to self on every request; on first load it checks page access and the
 * session module key, and on postback it restores stage values from hidden fields, rebuilds the
 * filter and reloads the controls. SetFilterCond turns the period shown in the label into a filter
 * string kept in a hidden field, built differently for head and hr modes.
 */
using Microsoft.VisualBasic;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;
using SynoDor;

public partial class AppraisalSelf : System.Web.UI.Page
{
    // gridview columns position

    private const int cchk = 0;
    /// <summary>
    /// Zero-based grid column indexes, following the checkbox column at 0.
    /// </summary>
    private const int cGoalCategoryName = 1;
    private const int cGoal = 2;
    private const int cSelfDesc = 3;
    private const int cHeadDesc1 = 4;
    private const int cHeadDesc2 = 5;
    private const int cHeadDesc3 = 6;
    private const int cHeadDesc4 = 7;
    private const int cHeadDesc5 = 8;

    private SynoDor.AppraisalTrans objAppraisalTrans;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Messages are cleared on every request so none carry over from an earlier postback.
        this.lblErrMsg.Text = "";
        this.lblMsg.Text = "";
        this.hdnEmpType.Value = "self";

        if ((IsPostBack == false))
        {
            // Validation checking.....                                                                       
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                // to prevent direct access of the inner page.....    
                return;
            }


            var objEssData = new SpineEssData.SpineEssData();

            objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));


            Server.Transfer("~/privilege.aspx", false);
        }
        else
        {
            // Hidden fields carry the stage numbers across postbacks; Convert.ToInt32 throws if
            // they hold non-numeric text.
            EmpWStage = Convert.ToInt32(hdnEmpWStage.Value);
            MaxwStage = Convert.ToInt32(hdnMaxwStage.Value);
            if ((hdnAppraisalFor.Value == "hr"))
            {
                // In hr mode the employee stage is raised to the maximum stage.
                EmpWStage = MaxwStage;
            }
            // The filter is rebuilt before LoadControls, which receives the appraisal mode.
            SetFilterCond();
            LoadControls(hdnAppraisalFor.Value);
        }
    }

    #region " - Other Methods & Events - "

    protected void HdnPeriod_ValueChanged(object sender, System.EventArgs e)
    {
        Panel2.Visible = false;
        lAppraisalPeriod.Text = HdnPeriod.Value;

        // Both grids are rebound for the new period before the filter is recomputed.
        GridView1.DataBind();
        GridView3.DataBind();

        SetFilterCond();
    }

    private void SetFilterCond()
    {
        hdnFilterCond.Value = string.Empty;

        if ((lAppraisalPeriod.Text.Trim() != string.Empty))
        {
            string[] split;

            split = SpineCommon.GlobalFunctions.getSplitChar();

            string[] Kpi1 = lAppraisalPeriod.Text.Split(split, System.StringSplitOptions.None);

            int periodId;
            // The period text must split into at least two parts; the second is the period id, and
            // TryParse leaves 0 if it is not numeric, giving "AppraisalSubmit.PeriodId=0".
            int.TryParse(Kpi1[1], out periodId);

            // Any mode other than head or hr leaves the filter empty.
            if ((hdnAppraisalFor.Value == "head"))
            {
                hdnFilterCond.Value = "AppraisalSubmit.PeriodId=" + periodId;
            }
            else if ((hdnAppraisalFor.Value == "hr"))
            {
                hdnFilterCond.Value = "AppraisalSubmit.PeriodId=" + periodId + " and SubmitHRFlag=1";
            }
        }
    }

    protected void hdnFilterCond_ValueChanged(object sender, System.EventArgs e)
    {
    }

    #endregion
}
