/*
 * Lists the current employee's objectives for a chosen appraisal period in GridView1. On first
 * load the page sets its title, the grid page size, the goal-type dropdown and the period lookup
 * script, then calls fillData. fillData binds SqlDataSource1 through GoalMaster.MyObjectiveList,
 * using the AppId parsed from lPeriod. Picking a period, changing the dropdown or changing the
 * grid page all call fillData again. As rows bind, helper columns are hidden and the objective
 * definition and description are merged into one cell.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class myObj : System.Web.UI.Page 
{
    /// <summary>
    /// Cell indexes within each data row. GridView1_RowDataBound depends on these matching the
    /// column order returned by the data source.
    /// </summary>
    private const int cGoalType = 2;
    private const int cGoalDef = 3;
    private const int cWtgValue = 4;
    private const int cGoalDesc = 5;
    private const int cPMSCategoryId = 6;
    private const int cPMSCategoryName = 7;
    private const int cGoalId = 8;
    private const int cForHODOnly = 9;
    private const int cGraceWtgValue = 10;
    private const int cCompWtgValue = 11;
    private const int cAppId = 12;

    #region "Declaration"

    SynoDor.GoalMaster objGoal;

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        this.lblMsg.Text = "";
        if (!IsPostBack)
        {
            Label10.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            GridView1.PageSize = General.GridPageSize;
            fiilGoalType(dpGoalType1);
            this.imgPeriod.OnClientClick = "openSearch('HdnPeriod','txtHFld','AppraisalPeriodFltrCond')";
            fillData();
        }
    }

    protected void chkAll_CheckedChanged(object sender, System.EventArgs e)
    {
        int i = 0;
        // Checking the header box selects only rows whose first cell is enabled. Unchecking it
        // clears every row.
        CheckBox hdrChk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (hdrChk.Checked == true)
        {
            for (i = 0; i <= (GridView1.Rows.Count - 1); i += 1)
            {
                hdrChk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    hdrChk.Checked = true;
                }
            }
        }
        else if (hdrChk.Checked == false)
        {
            for (i = 0; i <= (GridView1.Rows.Count - 1); i += 1)
            {
                hdrChk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                hdrChk.Checked = false;
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // A RowIndex of -1 marks a non-data row such as the header. Its cell text is the column
        // name, so lowercase matching renames or hides each header cell to line up with the data
        // cells hidden below.
        if ((e.Row.RowIndex == -1))
        {
            for (int i = 0; i <= (e.Row.Cells.Count - 1); i += 1)
            {

                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case ("goaldef"):
                        e.Row.Cells[i].Text = "Objectives";
                        break;
                    case ("goalid"):
                    case ("pmscategoryid"):
                    case ("appid"):
                    case ("wtgvalue"):
                    case ("pmscategoryname"):
                    case ("forhodonly"):
                    case ("gracewtgvalue"):
                    case ("compwtgvalue"):
                    case ("goaltype"):
                    case ("goaldesc"):
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }
        }
        else if ((e.Row.RowIndex > -1))
        {
            e.Row.Cells[cGoalId].Visible = false;
            e.Row.Cells[cPMSCategoryId].Visible = false;
            e.Row.Cells[cAppId].Visible = false;
            e.Row.Cells[cWtgValue].Visible = false;
            e.Row.Cells[cGoalType].Visible = false;
            e.Row.Cells[cForHODOnly].Visible = false;
            e.Row.Cells[cGraceWtgValue].Visible = false;
            e.Row.Cells[cCompWtgValue].Visible = false;

            e.Row.Cells[cGoalType].Visible = false;
            e.Row.Cells[cPMSCategoryName].Visible = false;
            e.Row.Cells[cGoalDesc].Visible = false;

            // Keeps the definition only up to the first "~~", so "Sales~~x" becomes "Sales". When
            // "~~" is at index 0 or absent, the full text is kept. The text is decoded and then
            // re-encoded, so any markup in it is shown as literal text.
            e.Row.Cells[cGoalDef].Text = Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[cGoalDef].Text).Substring(0, (Server.HtmlDecode(e.Row.Cells[cGoalDef].Text).IndexOf("~~") > 0) ? Server.HtmlDecode(e.Row.Cells[cGoalDef].Text).IndexOf("~~") : Server.HtmlDecode(e.Row.Cells[cGoalDef].Text).Length));
            // The cut definition is shown in bold, followed by a line break and the encoded
            // description.
            e.Row.Cells[cGoalDef].Text = "<b>" + e.Row.Cells[cGoalDef].Text + "</b><BR>";
            e.Row.Cells[cGoalDef].Text = e.Row.Cells[cGoalDef].Text + "" + Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[cGoalDesc].Text));
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // The empty-result message appears only once a period has been chosen, so the first load
        // stays silent.
        if (this.lPeriod.Text != "" )
        {
            if ((GridView1.Rows.Count == 0))
            {
                Message.ShowInfo(this, "No details available", "Info");
                return;
            }

        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        fillData();
    }

    /// <summary>
    /// Item values 2 and 3 match the codes that GetGoalType maps to "Goal" and "Objectives".
    /// </summary>
    private void fiilGoalType(DropDownList dp)
    {
        dp.Items.Clear();
        dp.Items.Add("Goal");
        dp.Items[0].Value = "2";

        dp.Items.Add("Objectives");
        dp.Items[1].Value = "3";

        dp.Text = "Goal";

    }

    /// <summary>
    /// Maps a type code to its label, so "0" gives "KRA". Any unknown code yields an empty string.
    /// </summary>
    private string GetGoalType(string mId) {
        string retVal = "";

        if (mId == "0")
            retVal = "KRA";
        else if (mId == "1")
            retVal = "KSA";
        else if (mId == "2")
            retVal = "Goal";
        else if (mId == "3")
            retVal = "Objectives";

        return retVal;
    }
    /// <summary>
    /// Code "2" and any unknown code both yield an empty string.
    /// </summary>
    private string GetModeType(string mId)
    {
        string retVal = "";
        if (mId == "2")
            retVal = "";
        else if (mId == "0")
            retVal = "Allow";
        else if (mId == "1")
            retVal = "Deny";
        return retVal;
    }

    
    private void Page_PreInit(object sender, EventArgs e)
    {
        // Themes must be assigned by PreInit, because ASP.NET applies them before controls are
        // initialised.
        Page.Theme = General.LoadTheme();
    }

    #region User Defined Functions

    private void fillData()
    {
        try
        {
            objGoal = new SynoDor.GoalMaster(Convert.ToString(Session["Provider"]));
            string[] sSplitChars = SpineCommon.GlobalFunctions.getSplitChar();
            string AppId="";
            string sVal = "";
            if (this.lPeriod.Text != "")
            {
                // lPeriod holds a value joined by the common split characters. The piece at index
                // 1 is the appraisal id. With no period chosen, AppId stays empty.
                string[] sValues = this.lPeriod.Text.Split(sSplitChars,StringSplitOptions.None);
                AppId = sValues[1].ToString() ;
            }
            // The type code "3" is passed here directly rather than read from dpGoalType1.
            objGoal.MyObjectiveList(ref this.SqlDataSource1, "3", AppId, General.GetCurrentEmp().ToString());
        }
        catch (Exception ex)
        {
            // The exception is kept in a shared global so the error page can read it after the
            // redirect.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #endregion

    #region "Lookup Event"

    protected void HdnPeriod_ValueChanged(object sender, EventArgs e)
    {
        // Copying the lookup's hidden value into lPeriod makes the chosen period available to
        // fillData and to the DataBound message check.
        this.lPeriod.Text = this.HdnPeriod.Value;
        fillData();
    }

    #endregion

    protected void dpGoalType1_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillData();
    }
}
