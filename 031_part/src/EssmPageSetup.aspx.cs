/// <summary>
/// Description: To set the order of display of columns or fields for a system
/// </summary>
using System;
using Microsoft.VisualBasic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.Collections;
using System.Data.SqlClient;

public partial class ADM_EssmPageSetup : System.Web.UI.Page
{
    #region Constructor

    protected void Page_Init(object sender, EventArgs e)
    {
        // ScriptTimeout is measured in seconds, so this lets one request run far longer than the
        // default, which covers the row-by-row save loop in SaveData.
        Server.ScriptTimeout = 30000000;
    }

    #endregion Constructor
    #region FunctionsAndProcedures

    /// <summary>
    /// Loads the setup grid for the module in hdnModuleID, which Page_Load fills before calling
    /// this. The stored procedure returns a single JSON text in column Col1 of its first row, which
    /// is turned into a DataTable and bound to gvSetup.
    /// </summary>
    public void FillData()
    {
        Hashtable htIn = new System.Collections.Hashtable();
        Hashtable htOut = new System.Collections.Hashtable();

        htIn.Add("@PageID", hdnModuleID.Value);

        // The values "1" and "2" pick the same procedure. Any other hdnModID value shows the
        // contact-admin error and returns before anything is bound or trLast is shown.
        if (hdnModID.Value == "1")
        {//json Changes
            htOut.Add("PARAM_OUT", "GARVERA_HRMS_SP_GET_CONTROL_SETUP_LIST_ESSM_JSON,App");

        }
        else if (hdnModID.Value == "2")
        {
            htOut.Add("PARAM_OUT", "GARVERA_HRMS_SP_GET_CONTROL_SETUP_LIST_ESSM_JSON,App");
        }
        else
        {
            clsCommon.ShowMessage(""+ConstantStore.ContactAdmin+"", MessageType.Error);
            return;
        }
        DataSet ds = clsDBFunctions.GetDataSetByParameter(htIn, htOut);

        // If the procedure returns no row, the grid keeps whatever it had, and saving is disabled
        // so nothing can be posted.
        if (ds.Tables[0].Rows.Count > 0)
        {
            //json Changes
            DataTable dt = clsCommon.JSON_DataSetToDataTable(ds.Tables[0].Rows[0]["Col1"].ToString());
            gvSetup.DataSource = dt;
            gvSetup.DataBind();
        }
        else
        {
            GetZeroData();
            btnSave.Enabled = false;
        }

        // trLast is shown on both the data and the no-data paths.
        trLast.Style.Add("display", "block");
    }

    private void GetZeroData()
    {
        messageMgr.ShowInfo("No data to display for ESS-Myself web.");
    }

    /// <summary>
    /// This method will be used to check order no is repeated or not
    /// </summary>
    /// <returns>
    /// if true it indicate that order no is repeated
    /// if false it indicate that order no is not repeated
    /// </returns>
    private bool CheckOrderNo()
    {
        // Returns true on the first blank or non-positive order number, after focusing that box.
        // It also returns true when any two rows share the same order number. Duplicates are
        // compared as raw text, so "2" and "2.0" are not treated as equal. Example: orders
        // "2","3","2" give a match when a=0 and b=2, so the method returns true.
        lblErr.Text = "";
        bool blnFlag = false;
        string OrderNoTemp = "";

        for (int a = 0; a < gvSetup.Rows.Count; a++)
        {
            // OrderNoTemp is reset for each row and then always replaced by the row's text,
            // because the blank and zero branches return early.
            OrderNoTemp = "0.1";
            TextBox txtOrderNo = (TextBox)gvSetup.Rows[a].FindControl("txtOrderNo");

            if (txtOrderNo.Text == "")
            {
                messageMgr.ShowInfo("* Please enter order number");
                ((TextBox)gvSetup.Rows[a].FindControl("txtOrderNo")).Focus();
                return true;
            }
            else if (double.Parse(txtOrderNo.Text) <= 0)
            {
                messageMgr.ShowInfo("* Order no. can not be zero");
                ((TextBox)gvSetup.Rows[a].FindControl("txtOrderNo")).Focus();
                return true;
            }
            else
            {
                OrderNoTemp = txtOrderNo.Text;
            }

            for (int b = 0; b < gvSetup.Rows.Count; b++)
            {
                TextBox txtOrderNo1 = (TextBox)gvSetup.Rows[b].FindControl("txtOrderNo");

                if (a != b)
                {
                    if (OrderNoTemp == txtOrderNo1.Text)
                    {
                        blnFlag = true;
                        // This break leaves only the inner loop. The outer loop keeps going, so a
                        // blank or zero order in a later row still returns early with its own
                        // message.
                        break;
                    }
                }
            }
        }

        if (blnFlag == true)
        {
            messageMgr.ShowInfo("Order no. is repeated");
        }

        return blnFlag;
    }

    /// <summary>
    /// This method will save order no of control which we are going to save
    /// so that changes are reflected on web page of ESS module.
    /// </summary>
    private void SaveData()
    {
        // Saves each grid row through a stored procedure, one call per row, in grid order. It also
        // writes an absolutely positioned status div for each row straight into the response.
        lblErr.Text = "";
        bool blnError = false;
        string tl = "";
        string rp = "";
        string bt = "";
        int blnLength = 0;
        HttpResponse htp = Response;

        // An empty hdnModID defaults to "1", which selects the ESSM update procedure below.
        if (hdnModID.Value == "")
        {
            hdnModID.Value = "1";
        }

        for (int a = 0; a < gvSetup.Rows.Count; a++)
        {
            string ControlID = gvSetup.DataKeys[a]["ControlID"].ToString();

            Hashtable htInS = new Hashtable();
            Hashtable htOutS = new Hashtable();
            string strFlag = ((Label)gvSetup.Rows[a].FindControl("lblFlag")).Text;
            // lblFlag holds caret-separated fields. The first five are peeled off here in turn as
            // at, dt, sd, rw and cl. Each field needs a following "^", or IndexOf returns -1.
            string at = strFlag.Substring(0, strFlag.IndexOf("^"));
            strFlag = strFlag.Substring(strFlag.IndexOf("^") + 1);
            string dt = strFlag.Substring(0, strFlag.IndexOf("^"));
            strFlag = strFlag.Substring(strFlag.IndexOf("^") + 1);
            string sd = strFlag.Substring(0, strFlag.IndexOf("^"));
            strFlag = strFlag.Substring(strFlag.IndexOf("^") + 1);
            string rw = strFlag.Substring(0, strFlag.IndexOf("^"));
            strFlag = strFlag.Substring(strFlag.IndexOf("^") + 1);
            string cl = strFlag.Substring(0, strFlag.IndexOf("^"));

            strFlag = strFlag.Substring(strFlag.IndexOf("^") + 1);
            string dsply = ((CheckBox)gvSetup.Rows[a].FindControl("chkFlag")).Checked == true ? "Yes" : "No";
            // Each row's div sits 23 pixels below the previous one, starting at 202. Example: row
            // a=3 gives top 202+69 = 271px.
            htp.Write("<div style='left:5px; top:" + (202 + (a * 23)) + "px; height:25px; width:860px; position:absolute; overflow:hidden; text-align:left;'>");
            htp.Write(Int32.Parse(dsply == "Yes" ? "1" : "0"));

            // The flag string is rebuilt in a new order: display, at, dt, order number, sd, rw,
            // cl, grid row, grid column. Example: a checked row with at=1, order 4, row 1, col 1
            // gives "Yes^1^0^4^0^0^0^1^1^" before the display-name code is added.
            strFlag = dsply + "^" + at + "^" + dt + "^" + ((TextBox)gvSetup.Rows[a].FindControl("txtOrderNo")).Text.Trim() + "^" + sd + "^" + rw + "^" + cl + "^" + ((TextBox)gvSetup.Rows[a].FindControl("txtRow")).Text.Trim() + "^" + ((TextBox)gvSetup.Rows[a].FindControl("txtCol")).Text.Trim() + "^";
            // The display-name code defaults to 2 for rows flagged at, rw or dt. The tests run in
            // that order, so a row matching more than one of them takes the first branch.
            int DisplayName = 2;

            if (tl != "1" & at == "1")
            {
                tl = dsply;
            }
            else if (rp != "1" & rw == "1")
            {
                rp = dsply;
            }
            else if (bt != "1" & dt == "1")
            {
                bt = dsply;
            }
            else if (((TextBoxButton)gvSetup.Rows[a].FindControl("txttxt")).Text.Trim() == "Button")
            {
                DisplayName = 1;
            }
            else if (((TextBoxButton)gvSetup.Rows[a].FindControl("txttxt")).Text.Trim() == "Link")
            {
                DisplayName = 0;
            }
            else
            {
                blnLength = ((TextBoxButton)gvSetup.Rows[a].FindControl("txttxt")).Text.Trim().Length;

                if (blnLength > 50)
                {
                    blnError = true;
                    messageMgr.ShowInfo("Length of display name is not valid.");
                    // Returning here leaves earlier rows already saved and their divs written. No
                    // summary message or closing height is written in this case.
                    return;
                }
                else
                {
                    DisplayName = 3;
                }
            }

            // The display-name code and the raw text box text become the last two caret fields.
            strFlag = strFlag + DisplayName + "^" + ((TextBoxButton)gvSetup.Rows[a].FindControl("txttxt")).Text;

            htInS.Add("@ControlID", ControlID);
            htInS.Add("@FlagString", strFlag);
            htInS.Add("@EmployeeID", (Session["EmployeeID"].ToString()));
            htInS.Add("@ModuleID", hdnModuleID.Value);
            htInS.Add("@FormName", "EssmPageSetup");
            htInS.Add("@page_ID", CompanySettings.ESS_SELF_MYSELF);

            //json Changes
            if (hdnModID.Value == "1")
            {
                htOutS.Add("PARAM_OUT", "GARVERA_HRMS_SP_UPDATE_CONTROL_SETUP_LIST_ESSM_JSON,");
            }
            else
            {
                htOutS.Add("PARAM_OUT", "GARVERA_HRMS_SP_UPDATE_CONTROL_SETUP_LIST_DAILY_ATTENDANCE_JSON,S");
            }

            DataSet dsChk = clsDBFunctions.GetDataSetByParameter(htInS, htOutS);

            string Result = dsChk.Tables[0].Rows[0][0].ToString();

            int TempResult;
            DataTable dtErr = null;

            // A reply beginning with "App" counts as success. Anything else is parsed as JSON into
            // dtErr.
            if (Result.StartsWith("App"))  //the all ok message reurns app from SP so first 3 char is App
            {
                TempResult = 1;
            }
            else
            {
                TempResult = -2;   //the error message instead of app
                dtErr = clsCommon.JSON_DataSetToDataTable(dsChk.Tables[0].Rows[0][0].ToString());
            }

            if (TempResult == 1)
            {
                htp.Write(TempResult);
                htp.Write("1</div>");
            }
            else
            {
                htp.Write(TempResult);
                htp.Write("2</div>");
                blnError = true;
                // The loop stops at the first failed row, so later rows are not sent. Rows before
                // it stay saved.
                break;
            }
        }

        // Writes the pixel offset just past the last row div. Example: 5 rows give 202+115 = 317.
        htp.Write("" + (202 + (gvSetup.Rows.Count * 23)) + "");

        if (blnError == true)
        {
            clsCommon.ShowMessage("Error occured while updating. Please verify.", MessageType.Error);
        }
        else
        {
            clsCommon.ShowMessage("Record updated successfully.", MessageType.Error);
        }
    }

    #endregion FunctionsAndProcedures

    #region EventHandling

    protected void Page_Load(object sender, EventArgs e)
    {
        // The connection string and query are set on every request, not only on first load. Rows
        // with no matching EssmPageSetup entry get AtRow and AtCol set to 1.
        SqlDataSource1.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        SqlDataSource1.SelectCommand = "select M.ControlID,M.ModuleID,M.ControlName,M.OriginalName,'' as DisplayName,M.DataTypeID,case when G.AtRow IS NULL then 1 else G.AtRow End as AtRow,case when G.AtColumn IS NULL then 1 else G.AtColumn End as AtCol from EssmPageSetup1  M left outer join EssmPageSetup G On M.ControlID=G.ControlID Where M.ModuleID=@ModuleID and (G.PageID=@PageID or G.PageID is null)";

        if (!IsPostBack)
        {
            lblErr.ForeColor = System.Drawing.Color.Red;
            btnVerify.Visible = false;

            // The Verify button is offered only when hdnModID is "1".
            if (hdnModID.Value == "1")
            {
                btnVerify.Visible = true;
            }

            mnuDisplaySectionInfo.Visible = false;
            Session["objGenericSearch"] = null;

            if (Session["EmployeeID"] == null)
            {
                // Response.Redirect with only a URL ends the response, so the session value below
                // is only read when an employee is logged in.
                Response.Redirect("Login.aspx");
            }

            if (Session["PageControls"] == null)
            {
                Session["PageControls"] = PageControls;
            }

            Hashtable htInS = new Hashtable();
            Hashtable htOutS = new Hashtable();

            htInS.Add("@ControlID", ControlID);
            htInS.Add("@EmployeeID", (Session["EmployeeID"].ToString()));
            htInS.Add("@FormName", "EssmPageSetup");
            htInS.Add("@page_ID", CompanySettings.ESS_SELF_MYSELF);

            htOutS.Add("PARAM_OUT", "GARVERA_HRMS_SP_PG_GET_CONTROLS_JSON");
            DataSet dsFlags = clsDBFunctions.GetDataSetByParameter(htInS, htOutS);

            // The module ID and name come from the first row of the JSON result. FillData depends
            // on this, because it reads hdnModuleID.
            if (dsFlags.Tables[0].Rows.Count > 0)
            {
                //json Changes
                DataTable dt = clsCommon.JSON_DataSetToDataTable(dsFlags.Tables[0].Rows[0]["Col1"].ToString());

                if (dt.Rows.Count > 0)
                {
                    hdnModuleID.Value = dt.Rows[0]["ModuleID"].ToString();
                    txtModuleName.Text = dt.Rows[0]["ModuleName"].ToString();
                }
            }

            FillData();
        }
        else
        {
            if (hdnModuleID.Value == "")
            {
                // On postback an empty module ID falls back to "1" before any click handler uses
                // it.
                hdnModuleID.Value = "1";
            }
        }
    }

    /// <summary>
    /// Sets up each data row from its lblFlag text. Here the first caret field is skipped, so the
    /// second through sixth fields are read as the five title flags.
    /// </summary>
    protected void gvSetup_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lbl = ((Label)e.Row.FindControl("lblFlag"));
            TextBox txttxt = ((TextBox)e.Row.FindControl("txttxt"));
            string str = lbl.Text;
            string atT = str.Substring(str.IndexOf("^") + 1);
            string atTitle = atT.Substring(0, atT.IndexOf("^"));
            string dtT = atT.Substring(atT.IndexOf("^") + 1);
            string dtTitle = dtT.Substring(0, dtT.IndexOf("^"));
            string sdT = dtT.Substring(dtT.IndexOf("^") + 1);
            string sdTitle = sdT.Substring(0, sdT.IndexOf("^"));
            string rwT = sdT.Substring(sdT.IndexOf("^") + 1);
            string rwTitle = rwT.Substring(0, rwT.IndexOf("^"));
            string clT = rwT.Substring(rwT.IndexOf("^") + 1);
            string clTitle = clT.Substring(0, clT.IndexOf("^"));

            //For Heading row 
            if (e.Row.Cells[9].Text == "True" || e.Row.Cells[9].Text == "False")
            {
                txttxt.ReadOnly = true;
                txttxt.Visible = false;
            }

            // A title row gets its label replaced by the section name. The first flag equal to "1"
            // wins, in the order shown.
            if (atTitle == "1")
            {
                lbl.Text = "User Profile Top";
            }
            else if (dtTitle == "1")
            {
                lbl.Text = "User Profile Bottom1";
            }
            else if (sdTitle == "1")
            {
                lbl.Text = "User Profile Bottom2";
            }
            else if (rwTitle == "1")
            {
                lbl.Text = "Tab Row";
            }
            else if (clTitle == "1")
            {
                lbl.Text = "Tab Column";
            }
            else
            {
                // Cell 11 carries the display-name code that SaveData writes: 3 copies the custom
                // text from cell 10, 2 only locks the box, 1 swaps in a button, and 0 swaps in a
                // hyperlink.
                if (e.Row.Cells[11].Text == "3")
                {
                    txttxt.Text = e.Row.Cells[10].Text.ToString();
                }
                else if (e.Row.Cells[11].Text == "2")
                {
                    txttxt.ReadOnly = true;
                }
                else if (e.Row.Cells[11].Text == "1")
                {
                    txttxt.ReadOnly = true;
                    txttxt.Visible = false;

                    // Creating a Panel  
                    Panel panel1 = new Panel();
                    // The panel and button take their ID from the second caret part of the text
                    // box ID. This ID is what addActiveControl and getindex later use to find the
                    // row.
                    panel1.ID = txttxt.ID.Split('^')[1];

                    // Creating a Button    
                    Button b1 = new Button();
                    b1.Text = (string)DataBinder.Eval(e.Row.DataItem, "DisplayName");
                    b1.ID = panel1.ID;
                    b1.Width = 300;
                    b1.CssClass = "input1";
                    // Clicking the generated button calls addActiveControl, which replaces it with
                    // an editable box.
                    b1.Click += new EventHandler(addActiveControl);

                    // Adding controls to  
                    // the Panel   
                    if (e.Row.FindControl("txttxt") != null)
                        ((TextBoxButton)e.Row.FindControl("txttxt")).Controls.Add(panel1);
                    panel1.Controls.Add(b1);
                    Page.Controls.Add(panel1);
                }
                else if (e.Row.Cells[11].Text == "0")
                {
                    txttxt.ReadOnly = true;
                    txttxt.Visible = false;

                    HyperLink hl1 = new HyperLink();
                    hl1.Text = (string)DataBinder.Eval(e.Row.DataItem, "DisplayName");
                    hl1.ID = txttxt.ID.Split('^')[1];

                    if (((TextBoxButton)e.Row.FindControl("txttxt")) != null)
                        ((TextBoxButton)e.Row.FindControl("txttxt")).Controls.Add(hl1);
                }
            }
        }
    }

    #endregion EventHandling

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // Data is written only when every order number is present, positive and unique.
        if (!CheckOrderNo())
        {
            SaveData();
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("../home.aspx");
    }

    protected void hdnModuleID_ValueChanged(object sender, EventArgs e)
    {
        lblErr.Text = "";
        FillData();
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        FillData();
    }

    /// <summary>
    /// Finds the grid row whose txttxt ID equals the clicked button's ID, clears that text box's
    /// child controls, and adds a hidden empty panel in their place.
    /// </summary>
    protected void addActiveControl(object sender, EventArgs e)
    {
        Button b1 = (Button)sender;
        Panel panel1 = new Panel();
        panel1.ID = b1.ID;
        ((TextBoxButton)gvSetup.Rows[getindex(gvSetup, panel1.ID)].FindControl("txttxt")).Controls.Clear();
        ((TextBoxButton)gvSetup.Rows[getindex(gvSetup, panel1.ID)].FindControl("txttxt")).Controls.Add(panel1);
        panel1.Controls.Clear();
        panel1.Visible = false;
        // The new editable box starts with the text "Button", which SaveData maps to code 1.
        // MaxLength 50 matches the length limit SaveData enforces for custom text.
        TextBoxButton txt = new TextBoxButton();
        txt.ReadOnly = false;
        txt.Text = "Button";
        txt.CssClass = "input1";
        txt.ID = panel1.ID;
        txt.Width = 300;
        txt.MaxLength = 50;
        // The box is added to the page first and then to the row's txttxt control.
        this.Controls.Add(txt);
        ((TextBoxButton)gvSetup.Rows[getindex(gvSetup, panel1.ID)].FindControl("txttxt")).Controls.Add(txt);
    }

    /// <summary>
    /// Checks that each title row sits at its required position: User Profile Top at (1,1), Bottom1
    /// at (1,2), Bottom2 at (1,3), Tab Row at (2,1) and Tab Column at (2,2). Example: Tab Row at
    /// row 2, column 3 shows the message and stops the loop.
    /// </summary>
    protected void btnVerify_Click(object sender, EventArgs e)
    {
        int flag = 0;
        for (int i = 0; i < gvSetup.Rows.Count; i++)
        {
            Label lblFlag = (Label)gvSetup.Rows[i].FindControl("lblFlag");

            if (lblFlag.Text != null)
            {
                // Unlike RowDataBound, parsing starts at the first caret field.
                string atT = lblFlag.Text;
                string atTitle = atT.Substring(0, atT.IndexOf("^"));
                string dtT = atT.Substring(atT.IndexOf("^") + 1);
                string dtTitle = dtT.Substring(0, dtT.IndexOf("^"));
                string sdT = dtT.Substring(dtT.IndexOf("^") + 1);
                string sdTitle = sdT.Substring(0, sdT.IndexOf("^"));
                string rwT = sdT.Substring(sdT.IndexOf("^") + 1);
                string rwTitle = rwT.Substring(0, rwT.IndexOf("^"));
                string clT = rwT.Substring(rwT.IndexOf("^") + 1);
                string clTitle = clT.Substring(0, clT.IndexOf("^"));

                TextBox txtRow = (TextBox)gvSetup.Rows[i].FindControl("txtRow");
                TextBox txtCol = (TextBox)gvSetup.Rows[i].FindControl("txtCol");
                if (atTitle == "1")
                {
                    // int.Parse is used on the trimmed row and column boxes, so they must hold
                    // whole numbers.
                    int r = int.Parse(txtRow.Text.Trim());
                    int c = int.Parse(txtCol.Text.Trim());

                    if ((r != 1 || c != 1) && flag == 0)
                    {
                        messageMgr.ShowInfo("Position of \"User Profile Top\" field is not validLocation Row : <span style='font-weight:bold'>"+r+ "</span> & Location Column : <span style='font-weight:bold'>" + c+"</span> should be 1. Please change and save the positions again.");
                        flag = 1;
                        break;
                    }
                }
                else if (dtTitle == "1")
                {
                    int r = int.Parse(txtRow.Text.Trim());
                    int c = int.Parse(txtCol.Text.Trim());

                    if ((r != 1 || c != 2) && flag == 0)
                    {
                        messageMgr.ShowInfo("Position of \"User Profile Bottom1\" field is not valid. Location Row : <span style='font-weight:bold'>" + r + "</span> & Location Column : <span style='font-weight:bold'>" + c+"</span> should be 1. Please change and save the positions again.");
                        flag = 1;
                        break;
                    }
                }
                else if (sdTitle == "1")
                {
                    int r = int.Parse(txtRow.Text.Trim());
                    int c = int.Parse(txtCol.Text.Trim());

                    if ((r != 1 || c != 3) && flag == 0)
                    {
                        messageMgr.ShowInfo("Position of \"User Profile Bottom2\" field is not valid. Location Row : <span style='font-weight:bold'>" + r + "</span> & Location Column : <span style='font-weight:bold'>" + c + "</span> should be 1. Please change and save the positions again.");
                        flag = 1;
                        break;
                    }
                }
                else if (rwTitle == "1")
                {
                    int r = int.Parse(txtRow.Text.Trim());
                    int c = int.Parse(txtCol.Text.Trim());

                    if ((r != 2 || c != 1) && flag == 0)
                    {
                        messageMgr.ShowInfo("Position of \"Tab Row\" field is not valid. Location Row : <span style='font-weight:bold'>" + r + "</span> & Location Column : <span style='font-weight:bold'>" + c + "</span> should be 1. Please change and save the positions again.");
                        flag = 1;
                        break;
                    }
                }
                else if (clTitle == "1")
                {
                    int r = int.Parse(txtRow.Text.Trim());
                    int c = int.Parse(txtCol.Text.Trim());

                    if ((r != 2 || c != 2) && flag == 0)
                    {
                        messageMgr.ShowInfo("Position of \"Tab Column\" field is not valid. Location Row : <span style='font-weight:bold'>" + r + "</span> & Location Column : <span style='font-weight:bold'>" + c + "</span> should be 1. Please change and save the positions again.");
                        flag = 1;
                        break;
                    }
                }
            }
        }
    }

    public int getindex(GridView Gridid, string Btnname)
    {
        int r;
        // Returns the RowIndex of the first row whose txttxt ID equals Btnname. First throws
        // InvalidOperationException when no row matches.
        var index = Gridid.Rows.Cast<GridViewRow>().Select(x => x.RowIndex).First(row => ((TextBox)Gridid.Rows[row].FindControl("txttxt")).ID == Btnname);
        r = index;
        return r;
    }
}
