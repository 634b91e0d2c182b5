using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using DraroTro;

/// <summary>
/// Payroll -> Book Data -> Alternative Designation
/// This form is used to alter the alternative designation.
/// </summary>
public partial class ADM_AltDesig : System.Web.UI.Page
{

    #region Fields

    /// <summary>
    /// Column positions in the grid row. Position 0 holds the select command, which makes the
    /// designation id position 1.
    /// </summary>
    private const byte mEdit = 0;
    /// <summary>
    /// Contains the index value of a designation id.
    /// </summary>
    private const byte mDesigId = 1;
    /// <summary>
    /// Contains the index value of a designation.
    /// </summary>
    private const byte mDesigName = 2;

    private const byte mIsKeyPosition = 3;
    private const byte mAltDesigId = 4;

    private const byte mAltDesinName = 5;

    private const byte mcboPosition = 6;

    private DesigMaster objDesig = null;

    #endregion Fields


    #region Properties

    /// <summary>
    /// Assigns the profile of a file to the Profile property.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Assigns the application to the ApplicationInstance property.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)Context.ApplicationInstance; }
    }

    #endregion Properties


    #region EventHandlers

    /// <summary>
    /// Occurs when the alternative designation form is loaded.
    /// Sets the initial form values.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // A result of 0 means the page may not be opened, so nothing is bound on the first
            // load.
            if (General.ValidatePageAccess
                (Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3");

            objDesig = new DraroTro.DesigMaster
                (Convert.ToString(Session["Provider"]));

            objDesig.FillAltDesigList(ref SqlDataSource1);

            // The dropdown's data source must be filled before DataBind, or the list binds empty.
            objDesig.FillDesiglist(ref SqlDataSource2);
            cbo_altdesig.DataBind();

            trSave.Visible = false;
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Occurs after the page of the grid has changed.
    /// Reloads the alternative designation list.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        objDesig = new DraroTro.DesigMaster
            (Convert.ToString(Session["Provider"]));

        objDesig.FillAltDesigList(ref SqlDataSource1);
    }

    /// <summary>
    /// Occurs when a row of the grid is bound to a data.
    /// Hides the required columns of the grid.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        // The header row has RowIndex -1. Its cells hold the raw column names, so the names are
        // matched here to rename or hide the header cells.
        if (e.Row.RowIndex == -1)
        {
            // The sort/search dropdown is filled only once, from the first header bound. Insert(0,
            // ...) puts each later match at the top, so the list order is the reverse of the
            // column order.
            if (cboFields.Items.Count == 0)
            {
                for (int mCnt = 0; mCnt < e.Row.Cells.Count; mCnt++)
                {
                    // An empty cell renders as "&nbsp;", so those cells are skipped.
                    if (e.Row.Cells[mCnt].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[mCnt].Text.ToLower())
                        {
                            case "designame":
                                cboFields.Items.Insert(0, "Designation");
                                cboFields.Items[0].Value = "designame";
                                break;
                            case "altdesigname":
                                cboFields.Items.Insert(0, "Alter Desig Name");
                                cboFields.Items[0].Value = "altdesigname";
                                break;
                        }
                    }
                }
            }

            for (int mCnt = 0; mCnt < e.Row.Cells.Count; mCnt++)
            {
                switch (e.Row.Cells[mCnt].Text.ToLower())
                {
                    case "desigid":
                        e.Row.Cells[mCnt].Visible = false;
                        break;
                    case "designame":
                        e.Row.Cells[mCnt].Text = "Designation";
                        e.Row.Cells[mCnt].Width = new Unit(330, UnitType.Pixel);
                        break;
                    case "iskeyposition":
                        e.Row.Cells[mCnt].Visible = false;
                        break;
                    case "altdesigid":
                        e.Row.Cells[mCnt].Visible = false;
                        break;
                    case "altdesigname":
                        e.Row.Cells[mCnt].Text = "Alter Designation";
                        e.Row.Cells[mCnt].Width = new Unit(330, UnitType.Pixel);
                        break;
                }
            }
        }
        else
        {
            // Data rows use fixed column positions, which must match the header names hidden
            // above. Hiding only the header would leave those columns misaligned.
            if (e.Row.RowIndex > -1)
            {
                e.Row.Cells[mDesigId].Visible = false;
                e.Row.Cells[mAltDesigId].Visible = false;
                e.Row.Cells[mIsKeyPosition].Visible = false;
            }
        }
    }

    /// <summary>
    /// Occurs when the alternative designation data has been bound to the grid.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            lblMsg.Text = "No records found.";
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    /// <summary>
    /// Occurs before initializing the form.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Occurs when an alternative designation record is selected from the grid.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The cell positions here match mDesigId, mDesigName and mAltDesigId.
        hdnDesigId.Value = GridView1.SelectedRow.Cells[1].Text;
        lblDesigName.Text = GridView1.SelectedRow.Cells[2].Text;

        // A designation with no alternative renders as "&nbsp;". Assigning that to the dropdown
        // would fail, so the dropdown keeps its current choice.
        if (GridView1.SelectedRow.Cells[4].Text != "&nbsp;")
        {
            cbo_altdesig.SelectedValue = GridView1.SelectedRow.Cells[4].Text;
        }

        trSave.Visible = true;
        MultiView1.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Occurs when the save button is clicked.
    /// This method us used to update the alternative designation.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string mErrMsg = "";
        objDesig = new DraroTro.DesigMaster
            (Convert.ToString(Session["Provider"]));

        try
        {
            objDesig.DesigId = Convert.ToInt32(hdnDesigId.Value);
            // Saving from this page always clears the key-position flag.
            objDesig.IsKeyPosition = 0;
            objDesig.AltDesigId = Convert.ToInt32(cbo_altdesig.SelectedValue);
            // A false result carries a message for the user. An exception goes to the error page
            // instead.
            bool mStatus = objDesig.UpdateAltDesigId(ref mErrMsg, true);

            if (mStatus == false)
            {
                lblErrMsg.Text = mErrMsg;
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                // The grid is rebound only after a successful save, so it shows the new
                // alternative.
                objDesig.FillAltDesigList(ref SqlDataSource1);
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception)
        {
            // The exception is read from objDesig.ex rather than from the caught exception.
            GlobalFunctions.gException = objDesig.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Occurs when the cancel button is clicked.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        trSave.Visible = false;
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    ///  Occurs when a menu item is clicked.
    ///  Shows or hides the filter row.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            // The leading space in the item text is compared exactly. Menu1.Items[0] text must
            // keep the same spacing as set in markup, otherwise the toggle does nothing.
            if (Menu1.Items[0].Text == " Filter Data")
            {
                trFilt.Visible = true;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else
            {
                if (Menu1.Items[0].Text == " Hide Filter")
                {
                    trFilt.Visible = false;
                    Menu1.Items[0].Text = " Filter Data";
                }
            }
        }
    }

    /// <summary>
    /// Occurs when the text has been changed in the textbox.
    /// Fills the altrenative designation list.
    /// Loads the filter expression by using the given conditions.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            objDesig = new DraroTro.DesigMaster
                (Convert.ToString(Session["Provider"]));

            // The data source is reconfigured on every postback before the filter is set, because
            // its select settings come from DesigMaster rather than from view state.
            objDesig.FillAltDesigList(ref SqlDataSource1);

            if (txtSearch.Text != "")
            {
                if (cboFields.SelectedValue == "dateposted")
                {
                    if (Microsoft.VisualBasic.Information.IsDate(txtSearch.Text))
                    {
                        // Date columns are compared for equality using the #...# date-literal
                        // syntax. This branch runs only when the text parses as a date, so a
                        // malformed value never reaches the expression.
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // The column is converted to a string so that LIKE works on non-text columns
                    // too. The escaped text gets a trailing % so it matches as a prefix: typing
                    // "Acc" keeps rows whose value starts with "Acc".
                    SqlDataSource1.FilterExpression = "Convert( " +
                        cboFields.Items[cboFields.SelectedIndex].Value +
                        ",'System.String') like '" + EscapeLikeValue(txtSearch.Text) + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception)
        {
            // If building or applying the filter throws, the filter is cleared and the full list
            // is shown instead of an error.
            SqlDataSource1.FilterExpression = "";
        }
    }

    /// <summary>
    /// Occurs when an option has been selected in the dropdownlist.
    /// Sorts the column of the grid.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The search text is cleared because the previous filter referred to the old field.
        txtSearch.Text = "";

        objDesig = new DraroTro.DesigMaster
            (Convert.ToString(Session["Provider"]));

        objDesig.FillAltDesigList(ref SqlDataSource1);
        // Sort takes the raw column name that was stored as the item value.
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    #endregion EventHandlers

    /// <summary>
    /// Escapes a value for use inside a quoted LIKE pattern of a filter expression.
    /// </summary>
    private static string EscapeLikeValue(string value)
    {
        // Filter expressions use the DataColumn.Expression syntax. A doubled single quote stays
        // inside the quoted literal, and bracketing [, ], * and % makes them match literally
        // instead of acting as wildcards or brackets.
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (char c in value)
        {
            switch (c)
            {
                case '\'':
                    sb.Append("''");
                    break;
                case '[':
                case ']':
                case '*':
                case '%':
                    sb.Append('[').Append(c).Append(']');
                    break;
                default:
                    sb.Append(c);
                    break;
            }
        }
        return sb.ToString();
    }

}
