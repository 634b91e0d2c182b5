/*
 * Serves an organization chart page: the first load checks the user's role, sets default filter
 * values in hidden fields and registers a startup script that shows the chart. Page script calls
 * the static web method PrepareOrgChartNew. It turns the rows for an employee code and direction
 * into a JSON array of id/name/parent nodes under one company node. Postback handlers for the
 * employee field, status radio list, clear button and filter menu keep the hidden fields in step
 * with the controls. The export button sets a flag that Render reads, and Render then sends the
 * page as a PDF download instead of HTML.
 */
using System;

using System.Web;
using System.Text;
using System.Web.UI;
using System.Data;

using System.Web.UI.WebControls;
using System.Web.Script.Services;
using System.Web.Services;
using BridaFen;
using SpineCommon;
using WebConnection;
using HiQPdf;
using System.Text.RegularExpressions;
using System.IO;

public partial class OrgChart : System.Web.UI.Page
{
    /// <summary>
    /// Only the export button handler sets this, and Render reads it later in the same request, so
    /// every other request renders normal HTML.
    /// </summary>
    Boolean ConvertToPDF = false;
    protected void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            General.ValidateRoleEmp("1,3");
            General.GetCurrentEmp();
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // Selects the second status option and stores "1" as the status; ClearFields restores
            // the same pair by value.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
            hdnIsPostBack.Value = "N";
            System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "myJsFn", "ShowChart()", true);
            // For database type 3 the filter menu and the HR line panel are hidden.
            if (WebConnection.SpineGlobal.GDatabaseType == 3)
            {
                Menu1.Visible = false;
                pnlHRLine.Visible = false;
            }
        }
    }
    /// <summary>
    /// Page script calls this without a postback; it reads Provider and the company values from the
    /// session, so it needs a live session.
    /// </summary>
    [WebMethod]
    [ScriptMethod]
    public static string PrepareOrgChartNew(string EmpCode, string Direction)
    {
        try
        {
            OrgChartInfo objOrginfo = new OrgChartInfo(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DataView dview = objOrginfo.GetOrganizationChartWithView(EmpCode, Direction);
            StringBuilder chart = new StringBuilder();
            string str_parent = string.Empty;
            string json = string.Empty;
            // The company node id is quoted text such as 'ABC-7' for code ABC and id 7, unlike the
            // numeric employee ids.
            str_parent = "'" + Convert.ToString(HttpContext.Current.Session["CompanyCode"]) + "-" + Convert.ToString(HttpContext.Current.Session["CompanyId"]) + "'";
            // The root node, with parent 0, is written only when rows exist, so an empty view
            // gives "[]".
            if (dview.Count > 0)
            {
                chart.Append("{'id': ");
                chart.Append(str_parent);
               
                // Quotes are stripped because single quotes delimit values here and are later all
                // turned into double quotes; a stray quote would break the JSON.
                chart.Append(",'name':'" + HttpUtility.HtmlEncode(Convert.ToString(HttpContext.Current.Session["CompanyName"]).Replace("\"", "").Replace("'", "")) + "'");
                chart.Append(",'parent':");
                chart.Append(0);
                chart.Append("},");
            }
            for (int i = 0; i < dview.Count; i++)
            {
                chart.Append("{'id': ");
                chart.Append(Convert.ToInt32(dview[i]["Emp_Code"]));

                // Employees whose resignation date is before today get their name and designation
                // in bold.
                if (Convert.ToDateTime(dview[i]["do_resign"]) < DateTime.Today)
                {

                    chart.Append(",'name':'");
                    chart.Append("<b>" + HttpUtility.HtmlEncode(Convert.ToString(dview[i]["emp_name"]).Replace("\"", "").Replace("'", "")) + "</b>");
                    chart.Append("<br/>");
                    chart.Append("<b>" + HttpUtility.HtmlEncode(Convert.ToString(dview[i]["DesigName"]).Replace("\"", "").Replace("'", "")) + "</b>");



                }
                else
                {
                    chart.Append(",'name':'");
                    chart.Append(HttpUtility.HtmlEncode(Convert.ToString(dview[i]["emp_name"]).Replace("\"", "").Replace("'", "")));
                    chart.Append("<br/>");
                    chart.Append(HttpUtility.HtmlEncode(Convert.ToString(dview[i]["DesigName"]).Replace("\"", "").Replace("'", "")));



                }


                chart.Append("','parent':");

                // A row that is its own head, or the first row of a "D" query when its LevelId is
                // 1, is attached to the company node. Every other row points to its HeadEmpCode,
                // so employee 12 with head 5 gives 'parent':5.
                if (Convert.ToInt32(dview[i]["Emp_Code"]) == Convert.ToInt32(dview[i]["HeadEmpCode"]))
                {

                    chart.Append(str_parent);
                }
                else if (Direction == "D" && i == 0 && Convert.ToInt32(dview[i]["LevelId"]) == 1)
                {
                    chart.Append(str_parent);

                }
                else
                {
                    chart.Append(Convert.ToInt32(dview[i]["HeadEmpCode"]));

                }
                chart.Append("},");
            }
            // Removes the comma left after the last node.
            if (chart.Length > 0)
            {
                json = chart.ToString().Remove(chart.Length - 1);
            }
            json = "[" + json + "]";
            // Every single quote becomes a double quote in one pass, giving for example [{"id":
            // "ABC-7","name":"...","parent":0}]. Tabs and line breaks are then removed so the
            // result stays on one line.
            json = json.Replace("'", "\"");
            json = json.Replace("\t", "");
            json = json.Replace("\r", "");
            json = json.Replace("\n", "");
            return json;
        }
        catch (Exception)
        {
            // Any failure, such as a failed lookup or a bad date or number conversion, returns an
            // empty array.
            return "[]";
        }
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        hdnIsPostBack.Value = "Y";
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        // The full hidden value is kept in lEmployee, and HdnEmp is cut down to its last entry.
        // For example, with a comma among the separators, "10,25,31" leaves HdnEmp as "31".
        lEmployee.Text = HdnEmp.Value;
        string[] strSplitChar;
        strSplitChar = GlobalFunctions.getSplitChar();
        if (lEmployee.Text != "")
        {
            string[] commaseparrated;
            commaseparrated = lEmployee.Text.Split(strSplitChar, StringSplitOptions.RemoveEmptyEntries);
            if (commaseparrated.Length > 0)
            {
                HdnEmp.Value = commaseparrated[commaseparrated.Length - 1].ToString();
            }
        }
    }
    private string GetFilterCondition()
    {
        StringBuilder strRep = new StringBuilder();
        // The employee list is used only when it is digits separated by commas and optional
        // spaces. For example, "10, 25" adds " and empinfo.emp_code in (10, 25)"; any other text
        // adds no employee clause.
        if (lEmployee.Text != "" && Regex.IsMatch(lEmployee.Text, @"^\s*\d+(\s*,\s*\d+)*\s*$"))
        {
            strRep.Append(" and empinfo.emp_code in (");
            strRep.Append(lEmployee.Text);
            strRep.Append(")");
        }
        // For an "hr" caller the two session conditions are added, and only when both of them
        // exist.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                strRep.Append(" AND ");
                strRep.Append(Convert.ToString(Session["AllowALL"]));
                strRep.Append(" AND ");
                strRep.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return strRep.ToString();
    }
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmployee);
        // The condition is built after the reset and stored in hdnFilterCond, and HideChart is
        // registered so the old chart does not stay on screen.
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "myJsFn", "HideChart()", true);
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        ClearFields();
        System.Web.UI.ScriptManager.RegisterStartupScript(Page, Page.GetType(), "myJsFn", "ShowChart()", true);
    }
    private void ClearFields()
    {
        // Sets the direction to no selection and the status to "1", the same defaults as the first
        // load.
        drpDirection.SelectedIndex = -1;
        lEmployee.Text = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = "1";

    }
    protected void btnExportToPDf_Click(object sender, EventArgs e)
    {
        ConvertToPDF = true;
    }
    public override void VerifyRenderingInServerForm(Control control)
    {
        // This is required to allow un-friendly controls in the server form.
    }
    protected override void Render(HtmlTextWriter writer)
    {
        // On export this sends only the PDF, and no HTML is written to the writer.
        if (ConvertToPDF)
        {
            GetHtmlToPdf(hdnChartView.Value, "OrgChart");
        }
        else
        {
            base.Render(writer);
        }
    }
    private void GetHtmlToPdf(string Selector, string FileName)
    {
        string SerialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";

        // create the HTML to PDF converter
        HtmlToPdf htmlToPdfConverter = new HtmlToPdf();

        // set converter options
        htmlToPdfConverter.SerialNumber = SerialNumber;
        // The converter renders only the elements that match the selector taken from hdnChartView.
        htmlToPdfConverter.ConvertedHtmlElementSelector = Selector;
        htmlToPdfConverter.Document.PageSize = PdfPageSize.A4;
        htmlToPdfConverter.Document.PageOrientation = PdfPageOrientation.Portrait;
        // render this page
        TextWriter tw = new StringWriter();
        HtmlTextWriter hw = new HtmlTextWriter(tw);
        // This calls base.Render rather than this Render, so it does not loop back into the PDF
        // branch.
        base.Render(hw);
        string htmlString = tw.ToString();
        // The current request URL is the base for resolving relative links and images in the
        // captured HTML.
        string baseUrl = HttpContext.Current.Request.Url.AbsoluteUri;

        // convert the HTML to PDF document in memory
        byte[] pdfBuffer = htmlToPdfConverter.ConvertHtmlToMemory(htmlString, baseUrl);

        // send the PDF document as a response to the browser
        HttpContext.Current.Response.AddHeader("Content-Type", "application/pdf");
        // The size is placed after the filename. For example, FileName "OrgChart" and a 5120-byte
        // buffer give "attachment; filename=OrgChart.pdf;size =5120".
        HttpContext.Current.Response.AddHeader("Content-Disposition",
                String.Format("attachment; filename=" + FileName + ".pdf;size ={0}", pdfBuffer.Length.ToString()));
        HttpContext.Current.Response.BinaryWrite(pdfBuffer);
        // Ends the response so nothing is written after the PDF bytes.
        HttpContext.Current.Response.End();
    }
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        hdnIsPostBack.Value = "Y";
        // The menu toggles on its first item's text, compared after trimming because the texts set
        // here start with a space. Choosing Hide Filter also clears the fields.
        if (Menu1.Items[0].Text.Trim() == "Filter Data")
        {
            Menu1.Items[0].Text = " Hide Filter";
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ViewChart('show');", true);
        }
        else if (Menu1.Items[0].Text.Trim() == "Hide Filter")
        {
            Menu1.Items[0].Text = " Filter Data";
            ClearFields();
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ViewChart('hide');", true);
        }
    }
}
