#region "User"

//Description: This form is for Setting the Module Properties.  

#endregion User

#region "NameSpaces"

using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using BridaFen;

#endregion NameSpaces

/// <summary>
/// Lets a user pick a module, edit how each of its controls appears on the org chart card, and save
/// the edits in one batch. btnOk splits the module text on "-", takes the second piece as the
/// module id, and has HomePageComp fill SqlDataSource1 for gvSetup. gvSetup_RowDataBound then hides
/// the id columns, renames the headers and sets each row's checkbox. btnSave runs validateData,
/// copies every grid row into an "Org_Chart" DataTable and passes it to
/// UpdateControlOrgChartListMast. btnCancel and a successful save reset the page to module
/// selection.
/// </summary>
public class ADM_OrgChartEmpInfoSetup : System.Web.UI.Page
{
    #region "Variables"

    /// <summary>
    /// Built anew from Session["Provider"] in btnOk and btnSave, so no state is carried between
    /// requests.
    /// </summary>
    HomePageComp objHomePageComp = null;
    /// <summary>
    /// These constants are cell indexes of gvSetup data rows and must follow the grid's column
    /// order. btnSave and validateData read cells by these indexes. RowDataBound hides cells 0, 1,
    /// 2, 5 and 7, which are ControlId, ModuleId, ControlName, DataTypeId and OrderNo.
    /// </summary>
    private const byte cControlId = 0;
    private const byte cModuleId = 1;
    private const byte cControlName = 2;
    private const byte cSpnOrgCaption = 3;
    private const byte cDisplayName = 4;
    private const byte cDataTypeId = 5;
    private const byte cOrgChartCard = 6;
    private const byte cOrderNo = 7;
    private const byte cOrgOrder = 8;

    /// <summary>
    /// Separator used by btnOk to split the module text into name and id pieces.
    /// </summary>
    string[] mSeperator = { "-" };
    #endregion Variables

    #region "Controls"

    protected ScriptManager ScriptManager1;
    protected Label lblHeader;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label lblModule;
    protected TextBox txtModuleName;
    protected ImageButton ImageButton1;
    protected Button btnOk;
    protected Label Label3;
    protected Panel pnlSelectModule;
    protected SqlDataSource SqlDataSource1;
    protected GridView gvSetup;
    protected Button btnSave;
    protected Button btnCancel;
    protected Panel pnlShowGridView;
    protected HiddenField hdnModuleID;
    protected HiddenField txtHFld;
    protected UpdatePanel UpdatePanel1;

    #endregion Controls

    #region "Properties"

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)Context.ApplicationInstance; }
    }
    #endregion Properties

    #region "Events"

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // The labels keep their text across postbacks, so they are cleared here and only the
        // current request's message shows.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");


            // The access check covers the app-relative path plus the query string. A result of 0
            // returns before the grid panel is hidden.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath.ToString() + Request.Url.Query.ToString()) == 0) { return; }

            pnlShowGridView.Visible = false;
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET allows Page.Theme to be set only in PreInit or earlier; setting it later throws.
        Page.Theme = General.LoadTheme();
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        try
        {
            objHomePageComp = new HomePageComp(Convert.ToString(Session["Provider"]));
            if (txtModuleName.Text != "")
            {
                // With RemoveEmptyEntries, "Sales--12" gives ["Sales","12"], so the id is 12. A
                // text with no second piece throws and goes to the error page.
                string[] strPanelId = txtModuleName.Text.Split(mSeperator, StringSplitOptions.RemoveEmptyEntries);
                objHomePageComp.FillControlOrgChartList(ref this.SqlDataSource1, Convert.ToInt32(strPanelId[1]));
            }
            // Runs even when the module text is empty, which shows the grid panel without
            // reloading its data.
            pnlShowGridView.Visible = true;
            pnlSelectModule.Enabled = false;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false lets the request finish instead of aborting the thread. The exception
            // is left in a static field before redirecting.
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    protected void gvSetup_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                string mHeader="";

                for (int HeaderRow = 0; HeaderRow < e.Row.Cells.Count; HeaderRow++)
                {
                    // Header text is lowercased, so column names match whatever their case.
                    switch (e.Row.Cells[HeaderRow].Text.ToLower())
                    {
                        case "controlid":
                        case "moduleid":
                        case "controlname":
                        case "datatypeid":
                        case "orderno":
                            // These cells are hidden, not removed, because btnSave still reads
                            // ControlId and ModuleId from them by index.
                            e.Row.Cells[HeaderRow].Visible=false;
                            break;
                        case "spnorgcaption":
                            mHeader="Original Caption"; 
                            e.Row.Cells[HeaderRow].Text = mHeader.Trim();
                            e.Row.Cells[HeaderRow].Width = Unit.Percentage(48);
                            break;
                        case "displayname":
                            mHeader = "Display Name";
                            e.Row.Cells[HeaderRow].Text = mHeader.Trim();
                            e.Row.Cells[HeaderRow].Width = Unit.Percentage(50);
                            break;
                        case "isorgchartcard":
                            mHeader = "Visible";
                            e.Row.Cells[HeaderRow].Text = mHeader.Trim();
                            e.Row.Cells[HeaderRow].Width = Unit.Percentage(5);
                            break;
                        case "orgorder":
                            mHeader = "Order";
                            e.Row.Cells[HeaderRow].Text = mHeader.Trim();
                            e.Row.Cells[HeaderRow].Width = Unit.Percentage(5);
                            break;
                    }
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                TextBox txtBox = null;

                // The hidden indexes match the constants for ControlId, ModuleId, ControlName,
                // DataTypeId and OrderNo.
                e.Row.Cells[0].Visible = false;//hides first column of every row of the grid
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[7].Visible = false;

                // Only the exact text "1" checks the box; any other value, including empty,
                // unchecks it.
                if (((Label)e.Row.Cells[6].FindControl("lblFlag")).Text == "1")
                {
                    ((CheckBox)e.Row.Cells[6].FindControl("chkFlag")).Checked = true;
                }
                else
                {
                    ((CheckBox)e.Row.Cells[6].FindControl("chkFlag")).Checked = false;
                }
                ((Label)e.Row.Cells[6].FindControl("lblFlag")).Visible = false;
                txtBox = (TextBox)e.Row.Cells[4].FindControl("txtDispName");
                txtBox.Width = Unit.Percentage(95);
                txtBox.BorderWidth = 1;
                // Decodes stored HTML entities so the user edits plain text; for example, "&amp;"
                // shows as "&".
                txtBox.Text = Server.HtmlDecode(txtBox.Text.Trim());
                ((TextBox)e.Row.Cells[4].FindControl("txtOrgOrder")).BorderWidth = 1;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Clears the chosen module in both the visible text and the hidden field.
    /// </summary>
    private void EmptyFill()
    {
        txtModuleName.Text = "";
        hdnModuleID.Value = "";
    }

    /// <summary>
    /// Returns to module selection without saving any grid edits.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        pnlShowGridView.Visible = false;
        pnlSelectModule.Enabled = true;
        EmptyFill();
    }
   
    #endregion Events

    protected void hdnModuleID_ValueChanged(object sender, EventArgs e)
    {
        // Keeps the visible module text in step with the hidden field, because btnOk and btnSave
        // parse the text and not the hidden field.
        txtModuleName.Text = hdnModuleID.Value;
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string[] mSep = { "-"};
            string[] strPanelId;
            TextBox txtDispName = null, txtOrgOrder = null;
            Label lblSpnOrgCaption=null;
            CheckBox chkFlag = null;
            
            DataTable mTable = null;
            DataRow mTableRow = null;
            int mControlId = 0;
            int mModuleId = 0;

            objHomePageComp = new HomePageComp(Convert.ToString(Session["Provider"]));
            if (txtModuleName.Text != "")
            {
                strPanelId = txtModuleName.Text.Split(mSep, StringSplitOptions.RemoveEmptyEntries);
                // The id is set only when the text is not empty; otherwise ModuleId keeps whatever
                // value HomePageComp starts with.
                objHomePageComp.ModuleId = Convert.ToInt32(strPanelId[1]);
            }

            // One row per grid row; these column names and types are what
            // UpdateControlOrgChartListMast receives.
            mTable = new DataTable();
            mTable.TableName = "Org_Chart";
            mTable.Columns.Add(new DataColumn("ControlId", typeof(System.Int32)));
            mTable.Columns.Add(new DataColumn("ModuleId", typeof(System.Int32)));
            mTable.Columns.Add(new DataColumn("DisplayName", typeof(System.String)));
            mTable.Columns.Add(new DataColumn("OrgChartCard", typeof(System.Int32)));
            mTable.Columns.Add(new DataColumn("OrgOrder", typeof(System.Int32)));

            // On a false result no row is built or saved, and lblErrMsg already holds the reason.
            if (validateData() == true)
            {
                foreach (GridViewRow dr in gvSetup.Rows)
                {
                    mTableRow = mTable.NewRow();

                    // Read from the hidden cells' text; text that is not a number throws and sends
                    // the user to the error page.
                    mControlId = Convert.ToInt32(dr.Cells[cControlId].Text);
                    mModuleId = Convert.ToInt32(dr.Cells[cModuleId].Text);
                    mTableRow["ControlId"] = mControlId;
                    mTableRow["ModuleId"] = mModuleId;
                    lblSpnOrgCaption = (Label)dr.Cells[cSpnOrgCaption].FindControl("lblSpnOrgCaption");

                    txtDispName = (TextBox)dr.Cells[cDisplayName].FindControl("txtDispName");
                    // A blank display name falls back to the original caption. If both are blank,
                    // DisplayName stays DBNull.
                    if (txtDispName.Text.Trim().Length != 0)
                    {
                        mTableRow["DisplayName"] = txtDispName.Text;
                    }
                    else 
                    {
                        if (lblSpnOrgCaption.Text != "")
                        {
                            mTableRow["DisplayName"] = lblSpnOrgCaption.Text;
                        }
                    }
                    
                    chkFlag = (CheckBox)dr.Cells[cOrgChartCard].FindControl("chkFlag"); 

                    // Stored as 1 when the checkbox is ticked and 0 when it is not.
                    if (chkFlag.Checked == true)
                    {
                        mTableRow["OrgChartCard"] = 1;
                    }
                    else
                    {
                        mTableRow["OrgChartCard"] = 0;

                    }
                    txtOrgOrder = (TextBox)dr.Cells[cOrgOrder].FindControl("txtOrgOrder");
                    // validateData has already replaced an empty order with "0", so the else
                    // branch only guards that case.
                    if (txtOrgOrder.Text != "")
                    {
                        mTableRow["OrgOrder"] = Convert.ToInt32(txtOrgOrder.Text);
                    }
                    else 
                    {
                        mTableRow["OrgOrder"] = 0;
                    }

                    mTable.Rows.Add(mTableRow);
                }

                // On success the page is reset to module selection, so the next save needs a fresh
                // module pick.
                if (objHomePageComp.UpdateControlOrgChartListMast(mTable) == true)
                {
                    lblMsg.Text = "Record Updated Successfully";
                    EmptyFill();
                    pnlShowGridView.Visible = false;
                    pnlSelectModule.Enabled = true;
                }
                else
                {
                    // A failure that carries an exception goes to the error page; a plain false
                    // only shows a message.
                    if (objHomePageComp.ex != null)
                    {
                        SpineCommon.GlobalFunctions.gException = objHomePageComp.ex;
                        Response.Redirect("~/ErrorPage.aspx", false);
                    }
                    else
                    {
                        lblErrMsg.Text = "Record not saved";
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Checks every grid row and stops at the first bad one, leaving its reason in lblErrMsg. It
    /// returns true only when all rows pass.
    /// </summary>
    private Boolean validateData()
    {
        try
        {
            TextBox txtDispName = null;
            TextBox txtOrgOrder = null;
            
            int res;
            Boolean mFlag = true;
            foreach (GridViewRow dr in gvSetup.Rows)
            {
                txtDispName = (TextBox)dr.Cells[cDisplayName].FindControl("txtDispName");
                txtOrgOrder = (TextBox)dr.Cells[cOrgOrder].FindControl("txtOrgOrder");
                // A row is rejected when General.SpecialChars returns false for its display name.
                if (!General.SpecialChars(txtDispName.Text))
                {
                    lblErrMsg.Text = "Special Characters are not allowed.";
                    mFlag = false;
                    break;
                }
               
                if (txtOrgOrder.Text == "")
                {
                    // An empty order is written back as "0", which btnSave then saves as order 0.
                    txtOrgOrder.Text = "0";
                }
                else if (int.TryParse(txtOrgOrder.Text, out res))
                {
                    // "-3" parses but fails here as negative, "abc" fails the parse, and "7"
                    // passes.
                    if (Convert.ToInt32(txtOrgOrder.Text) < 0)
                    {
                        lblErrMsg.Text = "Negative values are not allowed";
                        mFlag = false;
                        break;
                    }
                }
                else
                {
                    lblErrMsg.Text = "Only Numeric values are allowed";
                    mFlag = false;
                    break;
                }
            }
            return mFlag;
        }
        catch (Exception)
        {
            // Any exception counts as failure and sets no message, so the save is skipped
            // silently.
            return false;
        }
    }
}
