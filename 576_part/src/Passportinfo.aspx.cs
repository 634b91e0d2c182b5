/*
 * Shows an employee's passport records and visa records in two grids. The employee is the
 * signed-in one, or, when the MgrDesk query value decodes to a non-empty string, the employee code
 * it holds, shown under the manager-desk master page. Page_PreInit picks the master page and
 * theme. Page_Load checks access on first load, sets the title and a GCC licence flag, then binds
 * both SqlDataSource controls and loads ds3, a visa column-layout list. The RowDataBound handlers
 * rename headers, hide columns and format dates, and the DataBound handlers show an info message
 * when a grid is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;
using SpineCommon;
using System.Data;
using System.Data.SqlClient;

public class PassportInfo : System.Web.UI.Page
{
    /// <summary>
    /// Cell positions of GridView2's columns; they must match the column order of the passport data
    /// source, or the wrong cells get hidden, renamed or date-formatted.
    /// </summary>
    const int gv2SrNo = 0;
    const int gv2MemName = 1;
    const int gv2PassportNo = 2;
    const int gv2IssuedDate = 3;
    const int gv2IssuePlace = 4;
    const int gv2Emigration = 5;
    const int gv2ExpiryDate = 6;
    const int gv2PassportNationality = 7;
    const int gv2EmpCode = 8;
    const int gv2SortOrder = 9;
    const int gv2PassportDoc = 10;

    protected Label Label11;
    protected Label lblMsgPassport;
    protected Literal Literal1;
    protected Label lblPassportHead;
    protected Label lblpassportMsg;
    protected GridView GridView2;
    protected Panel Panel2;
    protected SqlDataSource SqlDataSource2;
    protected Label Label12;
    protected Label lblMsgVisa;
    protected GridView GridView1;
    protected Panel Panel1;
    protected SqlDataSource SqlDataSource1;
    protected HiddenField hdnGccLicense;

    /// <summary>
    /// These fields are rebuilt on every request, postbacks included, because
    /// GridView1_RowDataBound reads ds3 whenever the visa grid binds.
    /// </summary>
    EmpPersonalDetail obj;
    EmpInfo objEmpinfo;
    DataSet ds3;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Access check, title and licence flag run only on first load; hdnGccLicense keeps its
        // value across postbacks as a posted hidden field.
        if (IsPostBack == false) 
        {
            //To Check Session EmpCode
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) ==0)
			{
				// Returning here leaves Page_Load entirely, so neither data source is filled for a
				// page the user may not open.
				return;
			}
            
            // To get Menu Title
            Label11.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");

            //------------to check wether called from mgrdesk---------(start)--
            if (General.DecodeData(Request.QueryString["MgrDesk"]?? "") != ""){
                // The manager-desk title replaces the menu title set just above.
                Label11.Text = "Passport Details";
            }
            //------------to check wether called from mgrdesk---------(end)--

            SpineEssData.SpineEssData objData = new SpineEssData.SpineEssData();
            objData.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));
            //check for UAE version.
            if (objData.UAE_version == true)
            {
                // "Y" makes GridView1_RowDataBound caption the citizenship column "Nationality"
                // instead of "Citizenship".
                hdnGccLicense.Value = "Y";    
            }
        }
        lblMsgPassport.Text = "";
        lblMsgVisa.Text = "";
        obj = new EmpPersonalDetail(Convert.ToString( Session["Provider"]));
        objEmpinfo = new EmpInfo(Convert.ToString( Session["Provider"]));
        ds3 = new DataSet();
        // ds3 holds the visa column layout: GridView1_RowDataBound uses row 0 as header captions
        // and row 2 as visibility flags, where "0" hides that column, so the list needs at least
        // three rows.
        ds3 = objEmpinfo.Call_FillList("Visa Details");
        try
        {
            // An empty decoded MgrDesk means the current employee; otherwise the decoded text is
            // parsed as the employee code, and non-numeric text throws FormatException, which the
            // catch turns into a redirect to the error page.
            if(General.DecodeData(Request.QueryString["MgrDesk"]?? "")==""){
                obj.CallFill_PersonalDetail(General.GetCurrentEmp());
                obj.CallFill_PassportWithEmpCode(ref SqlDataSource2, Convert.ToInt32( General.GetCurrentEmp()));
                obj.CallFill_VisaDetailsWithEmpCode(ref SqlDataSource1, (General.GetCurrentEmp()));
                

            }else{
                obj.CallFill_PersonalDetail(Convert.ToInt32(General.DecodeData(Request.QueryString["MgrDesk"]?? "")));
                obj.CallFill_PassportWithEmpCode(ref SqlDataSource2, Convert.ToInt32(General.DecodeData(Request.QueryString["MgrDesk"]?? "")));
                obj.CallFill_VisaDetailsWithEmpCode(ref SqlDataSource1, Convert.ToInt32(General.DecodeData(Request.QueryString["MgrDesk"]?? "")));                
            }

            
            // To change Grid Header captions.
            if (ds3.Tables[0].Rows.Count > 0)
            {
                // Adds layout entries for the grid's MemName, VisaNo and VisaName columns. Row 0
                // gets the column name as its caption, which the header handler then maps to
                // "For", "Visa No." and "Visa Name". Later rows get "1", so row 2 never hides
                // these columns.
                ds3.Tables[0].Columns.Add("MemName");
                ds3.Tables[0].Columns.Add("VisaNo");
                ds3.Tables[0].Columns.Add("VisaName");
                
                for (int k = 0; k < ds3.Tables[0].Rows.Count; k++)
                {
                    if (k == 0)
                    {//changing header caption
                        ds3.Tables[0].Rows[k]["MemName"] = "MemName";
                        ds3.Tables[0].Rows[k]["VisaNo"] = "VisaNo";
                        ds3.Tables[0].Rows[k]["VisaName"] = "VisaName";
                    }
                    else
                    {
                        ds3.Tables[0].Rows[k]["MemName"] = "1";
                        ds3.Tables[0].Rows[k]["VisaNo"] = "1";
                        ds3.Tables[0].Rows[k]["VisaName"] = "1";
                    }
                }
            }
        }
        catch (Exception ex)
		{
			SpineCommon.GlobalFunctions.gException = ex;

			Response.Redirect("ErrorPage.aspx");
		}
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // To change Grid Header captions.
            if (e.Row.RowIndex == -1)
            {
                // First pass: a cell whose text equals the ds3 column name at the same position,
                // ignoring case, takes its caption from row 0 and is hidden when row 2 holds "0".
                // Second pass: known captions are renamed and sized; for example, "MemName"
                // becomes "For" at 20% width. ds3 needs at least as many columns as the grid has
                // cells.
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    if (e.Row.Cells[i].Text.ToLower() == ds3.Tables[0].Columns[i].ColumnName.ToLower())
                    {
                        e.Row.Cells[i].Text =  ds3.Tables[0].Rows[0][i].ToString();
                        if (ds3.Tables[0].Rows[2][i].ToString() == "0")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                    }
                    if (e.Row.Cells[i].Text.ToLower() == "memname")
                    {
                        e.Row.Cells[i].Text = "For";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);                        
                    }
                    else if (e.Row.Cells[i].Text.ToLower() == "visaname")
                    {
                        e.Row.Cells[i].Text = "Visa Name";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                    }
                    else if (e.Row.Cells[i].Text.ToLower() == "visano")
                    {
                        e.Row.Cells[i].Text = "Visa No.";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                    }
                    else if (e.Row.Cells[i].Text.ToLower() == "citizenship")
                    {
                        // The citizenship caption follows the licence flag set on first load.
                        if (hdnGccLicense.Value == "Y")
                        {
                            e.Row.Cells[i].Text = "Nationality";
                        }
                        else
                        {
                            e.Row.Cells[i].Text = "Citizenship";
                        }
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                    }
                    else if (e.Row.Cells[i].Text.ToLower() == "issuedate")
                    {
                        e.Row.Cells[i].Text = "Issue Date";
                        e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                    }
                    else if (e.Row.Cells[i].Text.ToLower() == "expdate")
                    {
                        e.Row.Cells[i].Text = "Expiry Date";
                        e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                    }
                    else if (e.Row.Cells[i].Text.ToLower() == "remark")
                    {
                        e.Row.Cells[i].Text = "Remark";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                    }
                    else if (e.Row.Cells[i].Text.ToLower() == "visadoc")
                    {
                        e.Row.Cells[i].Text = "Visa Doc.";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                    }
                    
                }

            }
            else  if (e.Row.RowIndex > -1)
            {
                // Cells 4 and 5 are the visa date columns; GridView renders an empty field as
                // "&nbsp;", which is left as is rather than passed to FormatDate.
                if(e.Row.Cells[4].Text!= "&nbsp;")
                    e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
                if (e.Row.Cells[5].Text != "&nbsp;")
                    e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);

                // Applies the same row-2 visibility flags as the header, so data cells stay under
                // their captions.
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    if (ds3.Tables[0].Rows[2][i].ToString() == "0")
                    {
                        e.Row.Cells[i].Visible = false;
                    }
                }
            }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Rows.Count counts only data rows, so zero means the employee has no visa records.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "Visa Details not available", "Info");
        }
    }
    void Page_PreInit(Object sender, EventArgs e)
    {
        if (General.DecodeData(Request.QueryString["MgrDesk"]?? "") != "")
        {
            // The master page can only be changed in PreInit; ASP.NET rejects a change made later
            // in the page lifecycle.
            MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        this.Page.Theme = General.LoadTheme();
    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this, "Passport Details not available", "Info");
        }
    }

    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            // SrNo, SortOrder and EmpCode are hidden in both header and data rows so the visible
            // columns stay aligned.
            e.Row.Cells[gv2SrNo].Visible = false;
            e.Row.Cells[gv2SortOrder].Visible = false;
            e.Row.Cells[gv2EmpCode].Visible = false;
        }        

        if (e.Row.RowType == DataControlRowType.Header)
        {        
            e.Row.Cells[gv2MemName].Text = "For";
            e.Row.Cells[gv2PassportNo].Text = "Passport No.";
            e.Row.Cells[gv2IssuedDate].Text = "Issue Date";
            e.Row.Cells[gv2ExpiryDate].Text = "Expiry Date";
            e.Row.Cells[gv2IssuePlace].Text = "Issue Place";
            e.Row.Cells[gv2PassportNationality].Text = "Nationality";
            e.Row.Cells[gv2Emigration].Text = "Immigration";
            e.Row.Cells[gv2PassportDoc].Text = "Passport Doc.";
        }
        
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Empty dates render as "&nbsp;" and are skipped; only real dates go through
            // FormatDate.
            if(e.Row.Cells[gv2IssuedDate].Text!= "&nbsp;")
                e.Row.Cells[gv2IssuedDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[gv2IssuedDate].Text, 6);
            if (e.Row.Cells[gv2ExpiryDate].Text != "&nbsp;")
                e.Row.Cells[gv2ExpiryDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[gv2ExpiryDate].Text, 6);
        }
    }
}
