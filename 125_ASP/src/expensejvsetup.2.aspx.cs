/*
 * Shows a grid of expense field settings and saves the user's edits to those settings. On first
 * load, Page_Load reads the user's company and identity from session state, then Fill_SettingsGrid
 * asks SExpenseMaster (Action 4) for the field rows and the settings-file header. Both save
 * buttons call SaveData, which turns each grid row into an XML fragment inside a RecordSet root.
 * It then passes that XML, with the company and user, to SExpenseMaster.Save_JVSetup under Action
 * 1. Messages from the business object decide whether the page shows an error or reloads itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using RenlaFen;

using HRLeave;
using System.ComponentModel;
using System.Data;
using System.Text;


public partial class Expense_ExpenseJVSetup : System.Web.UI.Page
{
    #region Global Members

    /// <summary>
    /// Session-derived values default to these numbers and are overwritten on every request that
    /// passes the session check in Page_Load.
    /// </summary>
    Common commonProv = new Common();
    int CompID = 1;
    int NodeID = 0;
    int NodeLevel = 0;
    int NodeType = 0;
    int UserID = 0;
    int UserLogGroupID = 0;
    int UserProfileID = 0;
    int IsSuperUser = 0;
    public int EnrollNo = 0;
    bool IsValid = true;

    int wbID;
    #endregion

    #region Page

    protected void Page_PreInit(object sender, EventArgs e)
    {
    }
    

    protected void Page_Load(object sender, EventArgs e)
    {
        // A session holding exactly ten entries sends the user to logout, adding msg=1 unless the
        // query string already carries it.
        switch (Session.Count)
        {
            case 10:
                if (Request.QueryString["msg"] == "1")
                    Response.Redirect("~/logoutfull.aspx?logout=Session");
                else
                    Response.Redirect("~/logoutfull.aspx?logout=Session&msg=1");
                break;
            default:
                if (Session["UsrID"] == null)
                {
                    Response.Redirect("~/logoutfull.aspx?logout=Session");
                }
                else
                {
                    // Convert.ToInt32 turns a missing key (null) into 0, so absent session values
                    // fall back to zero.
                    var _with1 = Session;
                    CompID = Convert.ToInt32(_with1["CompId"]);
                    NodeID = Convert.ToInt32(_with1["NodeID"]);
                    NodeLevel = Convert.ToInt32(_with1["NodeLevel"]);
                    NodeType = Convert.ToInt32(_with1["NodeType"]);
                    UserID = Convert.ToInt32(_with1["UsrId"]);
                    UserLogGroupID = Convert.ToInt32(_with1["LogGroupID"]);
                    UserProfileID = Convert.ToInt32(_with1["ProfileId"]);
                    IsSuperUser = Convert.ToInt32(_with1["IsSuperUser"]);
                    EnrollNo = Convert.ToInt32(_with1["EnrollNo"]);
                }
                break;
        }

        if (!IsPostBack)
        {
            // Sort defaults are stored only on the first request; ViewState keeps them across
            // postbacks.
            ViewState["SortExpression"] = "SrNO";
            ViewState["SortDirection"] = "ASC";
            Fill_SettingsGrid();
            Set_Focus();

        }

    }

    #endregion

    protected void ibtnSaveTop_Click(object sender, ImageClickEventArgs e)
    {
        SaveData();
    }

    protected void ibtnSaveBottom_Click(object sender, ImageClickEventArgs e)
    {
        SaveData();
    }

    /// <summary>
    /// Does nothing when the grid has no rows, so an empty grid never reaches Save_JVSetup.
    /// </summary>
    private void SaveData()
    {
        if (grdFieldSettings.Rows.Count > 0)
        {
            String StrXmlField = "";
            SExpenseMaster _ExpenseMaster = new SExpenseMaster();
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();

            DataTable dtcol = new DataTable();
            DataColumn dc = null;

            dc = new DataColumn("Sr.No");
            dc.DataType = typeof(int);
            dtcol.Columns.Add(dc);

            dc = new DataColumn("TabName");
            dc.DataType = typeof(string);
            dtcol.Columns.Add(dc);

            dc = new DataColumn("FieldName");
            dc.DataType = typeof(string);
            dtcol.Columns.Add(dc);

            dc = new DataColumn("FieldCaption");
            dc.DataType = typeof(string);
            dtcol.Columns.Add(dc);

            dc = new DataColumn("FieldTitle");
            dc.DataType = typeof(string);
            dtcol.Columns.Add(dc);

            dc = new DataColumn("IsVisible");
            dc.DataType = typeof(int);
            dtcol.Columns.Add(dc);

            dc = new DataColumn("AliasName");
            dc.DataType = typeof(string);
            dtcol.Columns.Add(dc);
            dc = new DataColumn("IsShowAlias");
            dc.DataType = typeof(int);
            dtcol.Columns.Add(dc);

            DataRow dr;
            StringBuilder sb = new StringBuilder();
            sb.Append("<RecordSet>");
            // Each pass reuses the typed row dr as scratch space; dr is never added to dtcol.
            foreach (GridViewRow grow in grdFieldSettings.Rows)
            {
                dr = dtcol.NewRow();

                // Cell 0 must hold an integer; other text makes Convert.ToInt32 throw a
                // FormatException.
                dr["Sr.No"] = Convert.ToInt32(grow.Cells[0].Text.Trim());
                dr["TabName"] = grow.Cells[1].Text.Trim();
                dr["FieldName"] = grow.Cells[2].Text.Trim();
                dr["FieldCaption"] = grow.Cells[3].Text.Trim();
                dr["FieldTitle"] = ((TextBox)grow.FindControl("txtTitle")).Text.Trim();
                dr["IsVisible"] = Convert.ToBoolean(((CheckBox)grow.FindControl("chkVisible")).Checked) == true ? 1 : 0;
                // Alias text loses dots and hashes: "Amt. #1" becomes "Amt 1".
                dr["AliasName"] = CleanLabelName(grow.Cells[7].Text.Trim());

                dt = new DataTable();
                dt.Columns.Add("Sr.No");
                dt.Columns.Add("TabName");
                dt.Columns.Add("FieldName");
                dt.Columns.Add("FieldCaption");
                dt.Columns.Add("FieldTitle");
                dt.Columns.Add("IsVisible");
                dt.Columns.Add("AliasName");
                dt.Columns.Add("IsShowAlias");
                dt.Rows.Add(dr["Sr.No"].ToString(), dr["TabName"].ToString(), dr["FieldName"].ToString(), dr["FieldCaption"].ToString()
                    , dr["FieldTitle"].ToString(), dr["IsVisible"].ToString(), dr["AliasName"].ToString());

                // The unnamed table gets the name "Table" inside the DataSet. Removing it after
                // GetXml lets the next row's table take the same name, so every fragment has the
                // same element layout.
                ds.Tables.Add(dt);
                sb.Append(ds.GetXml());
                ds.Tables.Remove(dt);
            }
            sb.Append("</RecordSet>");
            // Renames every "Table" occurrence in the built XML to "Field", giving one Field
            // element per grid row.
            StrXmlField = sb.ToString().Replace("Table", "Field");

            _ExpenseMaster.Action = 1;
            _ExpenseMaster.CompId = CompID;
            _ExpenseMaster.WbID = wbID;
            _ExpenseMaster.UsrID = UserID;
            _ExpenseMaster.XMLExpenseFields = StrXmlField;

            _ExpenseMaster.Save_JVSetup();

            // ErrorMsg takes priority over ValidationMsg; the success path runs only when both are
            // blank.
            if (_ExpenseMaster.ErrorMsg.ToString().Trim() == "")
            {
                if (_ExpenseMaster.ValidationMsg.ToString().Trim() != "")
                {
                    commonProv.ShowMsgBox(_ExpenseMaster.ValidationMsg);
                }
                else
                {
                    String Msg = "'" + CN.SavedSuccesfully() + "'";
                    Response.Write("<script language='javascript'>alert(" + Msg + ")</script>");
                    // Reloads the page so the grid is rebuilt from saved data on a fresh,
                    // non-postback request.
                    Response.Redirect("expensejvsetup.aspx");
                }
            }
            else
            {
                commonProv.ShowMsgBox(_ExpenseMaster.ErrorMsg);
            }
        }
    }

    #region Methods

    private void Fill_SettingsGrid()
    {
        if (grdFieldSettings.Rows.Count > 0)
            grdFieldSettings.Rows[grdFieldSettings.Rows.Count - 1].Attributes.Add("class", "lastRow");

        // Columns 10 and 11 are hidden on every fill, whatever data comes back.
        grdFieldSettings.Columns[10].Visible = false;
        grdFieldSettings.Columns[11].Visible = false;

        String StrXmlField = "";
        SExpenseMaster _ExpenseMaster = new SExpenseMaster();

        DataSet dsField = new DataSet();

        // Action 4 selects the read operation, whereas SaveData uses Action 1.
        _ExpenseMaster.Action = 4;
        _ExpenseMaster.CompId = CompID;
        _ExpenseMaster.WbID = wbID;
        _ExpenseMaster.XMLExpenseFields = StrXmlField;

        dsField = _ExpenseMaster.ShowDataSet();

        if (_ExpenseMaster.ErrorMsg.ToString().Trim() == "")
        {
            if (dsField.Tables.Count > 0)
            {
                if (dsField.Tables[0].Rows.Count > 0)
                {
                    grdFieldSettings.DataSource = dsField.Tables[0];
                    grdFieldSettings.DataBind();

                    // Assumes a second result table with at least one row whenever the first has
                    // rows; otherwise indexing throws.
                    lblSettingFileName.Text = dsField.Tables[1].Rows[0]["SettingFileName"].ToString();
                    lblSettingFileDesc.Text = dsField.Tables[1].Rows[0]["Description"].ToString();
                }
            }

        }

    }


    private void Set_Focus()
    {
        if (tbSettings.Visible == true)
        {
            // Needs at least one bound grid row while tbSettings is visible, since Rows[0] throws
            // on an empty grid.
            grdFieldSettings.Rows[0].FindControl("chkVisible").Focus();
        }
    }

    private String CleanLabelName(String LabelName)
    {
        string str = LabelName.Replace(".", "");
        str = str.Replace("#", "");
        return str.Trim();
    }


    /// <summary>
    /// Shows or hides the settings table and its companion row together.
    /// </summary>
    private void Visible(bool Val)
    {
        tbSettings.Visible = Val;
        trVisible.Visible = Val;
    }

    #endregion

}
