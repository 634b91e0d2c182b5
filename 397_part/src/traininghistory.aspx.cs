/*
 * Lists one employee's training records in a grid and can show them as a local training history
 * report. On first load, Page_Load fills the status and attendance dropdowns. Picking an employee
 * sets the hidden field hdnEmp; its change handler copies the value into lblEmp and binds
 * SqlDataSource1 through EmpTraining.EmpTrainingList, and both dropdown handlers rerun it with the
 * new filters. The report button packs the employee and filters into a $-delimited string, which
 * ShowTrainingHistory parses before handing the rows to ShowReport, and the form and viewer panels
 * swap.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using SpineCommon;
using BrasaRo;
using Microsoft.Reporting.WebForms;

public partial class TrainingHistory : System.Web.UI.Page
{
    #region LoadFunctions
    /// <summary>
    /// Filled by reference in EmpTrainingList. A new page instance is built on every request, so it
    /// starts at 0 each time.
    /// </summary>
    private int RecCount = 0;

    #region UIPart
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are cleared on every request so text from an earlier postback does
        // not linger in view state.
        lblErr.Text = "";
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            General.ValidateRoleEmp("3,8");
             
            //Select the name will display on the Report Title
            lblReportVwHeader.Text=Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // CREATE BACK PAGE LINK
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // This query fragment is appended to the Training.aspx link when a grid row is
                // selected.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }


            // Items are added only on first load and then persist through view state. Because they
            // are added as plain strings, each item's value equals its text, so the Text used for
            // grid binding and the SelectedValue used for the report carry the same string.
            cboReports.Items.Clear();
            cboReports.Items.Add("All");
            cboReports.Items.Add("Yet to Start");
            cboReports.Items.Add("Started");
            cboReports.Items.Add("Completed");
            cboReports.Items.Add("Dropped in between");
            cboReports.Items.Add("Not Conducted");

            // Setting Text selects the item whose value is "All".
            cboReports.Text = "All";

            cboAttened.Items.Clear();
            cboAttened.Items.Add("All");
            cboAttened.Items.Add("Yes");
            cboAttened.Items.Add("No");


              
        }

        // A non-null shared exception from GlobalFunctions sends every request, postback or not,
        // to the error page.
        if (GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
    }

    public void ValidateSelection()
    {
        
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Cells are read by position: cell 9 gives trid and cell 1 gives trn. Reordering the data
        // source columns changes what is sent. If hdnBackPageMnu is empty, the query ends with a
        // bare "&".
        System.Text.StringBuilder stbQeury = new System.Text.StringBuilder();
        stbQeury.Append("trid=");
        stbQeury.Append(General.EncodeData(GridView1.SelectedRow.Cells[9].Text));
        stbQeury.Append("&trn=");
        stbQeury.Append(General.EncodeData(GridView1.SelectedRow.Cells[1].Text));
        stbQeury.Append("&trcall=");
        stbQeury.Append(General.EncodeData("EmpList")); 
        stbQeury.Append("&");
        stbQeury.Append(hdnBackPageMnu.Value);
        
        Response.Redirect("Training.aspx?" + stbQeury.ToString());

     
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
       
        // Index -1 marks non-data rows such as the header. There the cell text is the raw column
        // name from the data source.
        if (e.Row.RowIndex == -1)
        {
            e.Row.Cells[0].Visible = false;
            
            //To remove the uppercase format from database
            for(int i=0;i<e.Row.Cells.Count;i++)
            {
                // The header is upper-cased so column names match whatever their case. Names not
                // listed keep their original text.
                switch (e.Row.Cells[i].Text.ToUpper())
                {
                    case "TR_NAME":
                        e.Row.Cells[i].Text = "Title";
                        e.Row.Cells[i].Width = Unit.Percentage(24);
                        break;
                    case "TR_ALIAS":
                        e.Row.Cells[i].Text = "Course";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "TR_DAYS":
                        e.Row.Cells[i].Text = "Duration";
                        e.Row.Cells[i].Width = Unit.Percentage(8);
                        break;
                    case "TR_STARTDATE":
                        e.Row.Cells[i].Text = "Start Date";
                        e.Row.Cells[i].Width = Unit.Percentage(11);
                        break;
                    case "TR_ENDDATE":
                        e.Row.Cells[i].Text = "End Date";
                        e.Row.Cells[i].Width = Unit.Percentage(11);
                        break;
                    case "TR_CONDUCTEDBY":
                        e.Row.Cells[i].Text = "Contact Person";
                        e.Row.Cells[i].Width = Unit.Percentage(16);
                        break;
                    case "TR_REGDATE":
                        e.Row.Cells[i].Text = "Reg.Date";
                        e.Row.Cells[i].Width = Unit.Percentage(11);
                        break;
                    case "TR_PLACE":
                        e.Row.Cells[i].Text = "Venue";   
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "TR_STATUS":
                        e.Row.Cells[i].Text = "Status";
                        e.Row.Cells[i].Width = Unit.Percentage(10);
                        break;

                    case "TT_ATTENDED":
                        e.Row.Cells[i].Text = "Attended ?";
                        e.Row.Cells[i].Width = Unit.Percentage(8);
                        break;

                    case "TR_ID":
                        e.Row.Cells[i].Text = "Id";
                        e.Row.Cells[i].Visible = false;
                        break;
                }
            }

        }
        else if (e.Row.RowIndex > -1)
        {
            // Appends a unit, so "3" becomes "3 Days".
            e.Row.Cells[2].Text = Convert.ToString(e.Row.Cells[2].Text) + " Days";
            e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);
            e.Row.Cells[4].Text = GlobalFunctions.FormatDate(e.Row.Cells[4].Text, 6);
            e.Row.Cells[5].Text = GlobalFunctions.FormatDate(e.Row.Cells[5].Text, 6);
            e.Row.Cells[e.Row.Cells.Count - 1].Visible = false;

            // Single-letter status codes are turned into the same labels used in cboReports. Any
            // other code is shown unchanged.
            switch (e.Row.Cells[6].Text)
            {
                case "A":
                    e.Row.Cells[6].Text = "All";
                    break;
                case "Y":
                    e.Row.Cells[6].Text = "Yet to Start";
                    break;
                case "S":
                    e.Row.Cells[6].Text = "Started";
                    break;
                case "C":
                    e.Row.Cells[6].Text = "Completed";
                    break;
                case "D":
                    e.Row.Cells[6].Text = "Dropped in between";
                    break;
                case "N":
                    e.Row.Cells[6].Text = "Not Conducted";
                    break;
            }

            // Attendance flags "1" and "0" become Yes and No; other values stay as they are.
            switch (e.Row.Cells[8].Text)
            {
                case "1":
                    e.Row.Cells[8].Text = "Yes";
                    break;
                case "0":
                    e.Row.Cells[8].Text = "No";
                    break;
            }



            
            // The first cell of data rows is hidden, matching the hidden first header cell.
            e.Row.Cells[0].Visible = false;
        }
    }
    

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        // An empty lblEmp means no employee has been picked yet, so nothing is rebound.
        if (lblEmp.Text == "")
        {
            Message.ShowError_UP(this, "* Select the employee, to view the training list.", "Error");
            return;
        }

        // Rebinding goes through the employee handler, so the grid reloads with the current hdnEmp
        // value and both filters.
        hdnEmp_ValueChanged(sender, e);
    }
    #endregion

    #region OtherFunctionalities
    #endregion

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
        }
    }
    #endregion

    protected void cboAttened_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (lblEmp.Text == "")
        {
            Message.ShowError_UP(this, "* Select the employee, to view the training list.", "Error");
            return;
        }

        hdnEmp_ValueChanged(sender, e);
    }

    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The same splitter set is used by the report code to break the employee value apart.
        string[] achrSplitters = GlobalFunctions.getSplitChar();

        // lblEmp keeps an HTML-encoded copy of the selection. Its text survives postbacks and is
        // decoded before each split.
        lblEmp.Text = HttpUtility.HtmlEncode(hdnEmp.Value);
        string[] arrEmp = HttpUtility.HtmlDecode(lblEmp.Text).Split(achrSplitters, StringSplitOptions.RemoveEmptyEntries);
        if (arrEmp.Length > 0)
        {
            // Session["Provider"] must be set; calling ToString on a missing entry throws
            // NullReferenceException.
            obj = new EmpTraining(Convert.ToString(Session["Provider"].ToString()));
            // Only the last segment of the split value is passed as the employee key. For a value
            // that splits into A and B, B is passed.
            obj.EmpTrainingList(ref SqlDataSource1, cboReports.Text, cboAttened.Text, "", "", "", ref RecCount, arrEmp[arrEmp.Length-1].ToString(), false);

            // RecCount holds the count written back by EmpTrainingList.
            lblMsg.Text = RecCount + " records found.";
        }

        if (GlobalFunctions.gException != null)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Assigned only in hdnEmp_ValueChanged. ShowTrainingHistory declares its own local of the same
    /// name instead.
    /// </summary>
    EmpTraining obj; 

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a page theme only up to PreInit, so it has to be set here.
        this.Page.Theme = General.LoadTheme();
    }

    protected void btnReport_Click(object sender, EventArgs e)
    {
        StringBuilder stbQuery = new StringBuilder();
        string[] achrSplitters = GlobalFunctions.getSplitChar();

        string[] arrEmp = HttpUtility.HtmlDecode(lblEmp.Text).Split(achrSplitters, StringSplitOptions.RemoveEmptyEntries);
        // At least two segments are required because the second one is sent as the employee code.
        if (arrEmp.Length < 2)
        {
            Message.ShowError_UP(this, "* Select the employee, to view the training list.", "Error");
            return;
        }

        // This yields, for example, "$mEmpCode$B$mAttend$Yes$mReport$All".
        stbQuery.Append("$mEmpCode$" + arrEmp[1]);
        stbQuery.Append("$mAttend$" + cboAttened.SelectedValue);
        stbQuery.Append("$mReport$" + cboReports.SelectedValue);

        ShowTrainingHistory(stbQuery.ToString());
        // The form panel hides and the viewer panel shows; btnBack reverses this.
        pnlReportForm.Visible = false;
        pnlReportViewer.Visible = true;
    }

    #region ShowTraingHistory()
    private void ShowTrainingHistory(string Paralist)
    {
        DataSet ds = null;
        string mEmpCode = "";
        string mAttend = "";
        string mReport = "";

        try
        {
            EmpTraining obj = new EmpTraining(Convert.ToString(Session["Provider"]));

            // Splitting the example gives "", "mEmpCode", "B", "mAttend", "Yes", "mReport", "All".
            // Each recognised key takes the element that follows it as its value.
            string[] header = Paralist.Split(new[] { "$" }, StringSplitOptions.None);

            for (int icnt = 0; icnt < header.Length; icnt++)
            {
                if (header[icnt] == "mEmpCode")
                {
                    mEmpCode = header[icnt + 1];

                }
                else if (header[icnt] == "mName")
                {
                    string mName = header[icnt + 1];


                }
                else if (header[icnt] == "mAttend")
                {
                    mAttend = header[icnt + 1];

                }
                else if (header[icnt] == "mReport")
                {
                    mReport = header[icnt + 1];

                }
            }
            // The filters are passed in the order report, attended, employee code.
            ds = obj.TrainingHistoryReport(mReport, mAttend, mEmpCode);
            if (ds != null)
            {
                // Only the first table is counted and rendered.
                if (ds.Tables[0].Rows.Count > 0)
                {

                    lblMsgRV.Text = "Total Records : " + Convert.ToString(ds.Tables[0].Rows.Count);

                    // The data source name must match the dataset name inside the rdlc file, since
                    // LocalReport binds data sources by name.
                    ShowReport("~/Reports/Training/TrHistReport.rdlc", "Training_TrainingHist", ds.Tables[0], "Training History Report", "", "");

                }
                else
                {
                    // With no rows the viewer is hidden, even though the viewer panel stays
                    // visible.
                    ReportViewer1.Visible = false;
                    // Display a message to inform the employeehistory details are not available
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
            }
            else
            {
                // A null dataset means the query produced nothing to show.
                Message.ShowError_UP(this, "* Can not load report", "Error");
            }


        }
        catch (Exception)
        {
        }
    }
    #endregion

    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    private void ShowReport(string reportName,
               string DatasetXsd,
               DataTable dsSource,
               string ReportTitle,
               string StartDt, string EndDt)
    {
        ReportViewer1.Visible = true;
        // MapPath turns the app-relative report path into a physical file path.
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        ReportDataSource rds = new ReportDataSource(DatasetXsd, (DataTable)dsSource);
        ReportParameter[] parameters = null;

        // Parameters are built only for this title, which is the only one this page passes.
        if (ReportTitle == "Training History Report")
        {
            parameters = new ReportParameter[2];
            parameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));


            if (lblEmp.Text != "")
            {
                string[] achrSplitters = GlobalFunctions.getSplitChar();
                string[] arrEmp = HttpUtility.HtmlDecode(lblEmp.Text).Split(achrSplitters, StringSplitOptions.RemoveEmptyEntries);

                // The first segment of the employee value goes into the title, e.g. "Training
                // History Report for A".
                parameters[1] = new ReportParameter("ReportTitle", ReportTitle + " for " + arrEmp[0].ToString());
            }
            else
            {
                parameters[1] = new ReportParameter("ReportTitle", ReportTitle);
            }
        }



        // Parameters are set first. Then the data sources are cleared so a repeat run on a later
        // postback does not add a second source with the same name.
        ReportViewer1.LocalReport.SetParameters(parameters);
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(rds);
        // Refresh makes the viewer render again with the new path, parameters and data.
        ReportViewer1.LocalReport.Refresh();
    }



}
