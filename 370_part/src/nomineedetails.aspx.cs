/*
 * Shows an employee's nominee records in GridView2. On first load, Page_Load checks page access
 * and sets the heading. On every request it builds the data objects from the session's provider
 * name. On first load it also adds an @emp_code select parameter to SqlDataSource2, using either
 * the current employee or a decoded MgrDesk query value, and lets obj fill the data source.
 * GridView2_RowDataBound then renames and sizes header cells, folds hidden relation, minor and
 * guardian-address values into visible cells by fixed column positions, formats dates and
 * percentages, and hides columns when hdnGccLicense is "Y". Data binding and paging refill the
 * data source through obj.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;
using DataAccessLayer;
using Personnel;
public partial class nomineeDetails : System.Web.UI.Page
    {
    /// <summary>
    /// Cell positions in GridView2 data and header rows. RowDataBound reads and hides cells by
    /// these indexes, so they must match the column order the data source returns.
    /// </summary>
    private const int cNomineeName = 0;
    private const int cNomineeRel = 1;
    private const int cNomineeGuardian = 2;
    private const int cNomineeGuardianAddress = 3;
    private const int cNomineeDate = 4;
    private const int cNomineePer = 5;
    private const int cNomineeBirthDate = 6;
    private const int cNomineeAddress = 7;
    private const int cNomineeStayingWith = 8;
    private const int cNomType = 9;
    private const int cNomSubType = 10;
    private const int cIsMinor = 11;
    private const int cAadharNO = 12;
    #region web controll
    /// <summary>
    /// Both are created anew on every request in Page_Load, so the later DataBinding and paging
    /// handlers can use them.
    /// </summary>
    private BridaFen.EmpPersonalDetail obj;
    private BridaFen.EmpInfo objEmpinfo;
    #endregion

    DataSet ds3;

    protected void Page_Load(object sender, EventArgs e)
    {



        if (!IsPostBack)
        {
            // A result of 0 ends Page_Load here, before the heading, data objects and grid
            // parameter are set up.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }


            // The heading comes from the menu title for the mnusr request value, or an empty
            // string when that value is absent.
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");


            
        }

        // Both objects are given the provider name stored in Session["Provider"].
        obj = new BridaFen.EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        objEmpinfo= new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
        
        ds3 = new DataSet();
        ds3 = objEmpinfo.Call_FillList("Nominee Details");

       
        General.GetCurrentEmp();

        if (!IsPostBack)
        {
           
            General.GetCurrentEmp();

            // A missing or empty MgrDesk value decodes to "", so the signed-in employee's own
            // nominees are listed. Otherwise the decoded value is converted to an int and used as
            // emp_code; a non-numeric value makes Convert.ToInt32 throw.
            if ((General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == ""))
            {
                SqlDataSource2.SelectParameters.Add("@emp_code", TypeCode.Int32, General.GetCurrentEmp().ToString());
            }
            else
            {
                SqlDataSource2.SelectParameters.Add("@emp_code", Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))).ToString());
            }


            obj.CallFill_PFNominee(ref SqlDataSource2);
            SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
            // ValidateEssKey on the session ModuleKey sets UAE_version. When it is true, the
            // hidden field is set to "Y", and RowDataBound reads that on later bindings to hide
            // the percentage and Aadhar columns.
            objSpineEssData.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));
            if (objSpineEssData.UAE_version == true)
            {
                hdnGccLicense.Value = "Y";
            }
        }
    }


    /// <summary>
    /// Refills the data source whenever the page data-binds.
    /// </summary>
    protected void Page_DataBinding(object sender, System.EventArgs e)
    {
        
        obj.CallFill_PFNominee(ref this.SqlDataSource2);
    }

    protected void Page_Init(object sender, System.EventArgs e)
    {

    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        // When the grid is empty, an info message is shown; otherwise the old label message is
        // cleared.
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");

            
        }
        else
        {
            lblmsg1.Text = "";
        }

    }

    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {


        // RowIndex is -1 for non-data rows such as the header. Header captions are matched on the
        // trimmed, lowercased column name, and unmatched columns keep their text.
        if (e.Row.RowIndex == -1)
        {
            for (int intCellcount = 0; intCellcount < e.Row.Cells.Count; intCellcount++)
            {

                switch (e.Row.Cells[intCellcount].Text.Trim().ToLower())
                {
                    case "name":
                        e.Row.Cells[intCellcount].Text = "Name";
                        e.Row.Cells[intCellcount].Width = Unit.Pixel(120);
                        break;
                    case "nominee_date":
                        e.Row.Cells[intCellcount].Text = "Nom. Date";
                        e.Row.Cells[intCellcount].Width = Unit.Pixel(80);
                        break;
                    case "per":
                        e.Row.Cells[intCellcount].Text = "%";
                        e.Row.Cells[intCellcount].Width = Unit.Pixel(20);
                        break;
                    case "birth_date":
                        e.Row.Cells[intCellcount].Text = "Birth Date";
                        e.Row.Cells[intCellcount].Width = Unit.Pixel(80);
                        break;
                    case "staying_with":
                        e.Row.Cells[intCellcount].Text = "Staying with";
                        e.Row.Cells[intCellcount].Width = Unit.Pixel(50);
                        break;
                    case "nomtype":
                        e.Row.Cells[intCellcount].Text = "Nom. Type";
                        e.Row.Cells[intCellcount].Width = Unit.Pixel(50);
                        break;
                    case "nomsubtype":
                        e.Row.Cells[intCellcount].Text = "Nom. SubType";
                        e.Row.Cells[intCellcount].Width = Unit.Pixel(50);
                        break;
                    // These header cells are hidden because, in data rows, the relation and minor
                    // flag are shown inside the Name cell.
                    case "relation":
                    case "isminor":
                        e.Row.Cells[intCellcount].Visible = false;
                        break;
                    case "nomineeguardian":
                        e.Row.Cells[intCellcount].Text = "Guardian";
                        e.Row.Cells[intCellcount].Width = Unit.Pixel(100);
                        break;
                    case "nomineeguardianaddress":
                        e.Row.Cells[intCellcount].Visible = false;
                        break;
                    case "address":
                        e.Row.Cells[intCellcount].Text = "Address";
                        e.Row.Cells[intCellcount].Width = Unit.Pixel(150);
                        break;
                    case "nomineeaadhaarno":
                        e.Row.Cells[intCellcount].Text = "Aadhar No";
                        e.Row.Cells[intCellcount].Width = Unit.Pixel(100);
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Hidden cells keep their Text, so the relation, minor flag and guardian address can
            // still be read below.
            e.Row.Cells[cNomineeRel].Visible = false;
            e.Row.Cells[cNomineeGuardianAddress].Visible = false;
            e.Row.Cells[cIsMinor].Visible = false;
            // Example: name "A", relation "Son" and IsMinor "Y" give "A<br><b>Relation</b> : Son
            // (Minor)".
            e.Row.Cells[cNomineeName].Text = e.Row.Cells[cNomineeName].Text + "<br><b>Relation</b> : " + e.Row.Cells[cNomineeRel].Text;
            if (Server.HtmlDecode(e.Row.Cells[cIsMinor].Text).Trim() == "Y")
            {
                e.Row.Cells[cNomineeName].Text += " (Minor)";
            }
            // Example: guardian "G" with address "X" gives "G<br/><b>Address</b> : X". A blank
            // guardian gives just "<b>Address</b> : X".
            if (Server.HtmlDecode(e.Row.Cells[cNomineeGuardianAddress].Text).Trim() != "")
            {
                e.Row.Cells[cNomineeGuardian].Text = (Server.HtmlDecode(e.Row.Cells[cNomineeGuardian].Text).Trim() != ""
                    ? Server.HtmlDecode(e.Row.Cells[cNomineeGuardian].Text).Trim() + "<br/>" : "") + "<b>Address</b> : " +
                    Server.HtmlDecode(e.Row.Cells[cNomineeGuardianAddress].Text).Trim();
            }
            // GridView renders an empty value as "&nbsp;", so blank dates are left as they are
            // instead of being passed to FormatDate.
            if (e.Row.Cells[cNomineeDate].Text != "&nbsp;")
                e.Row.Cells[cNomineeDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cNomineeDate].Text, 6);

            if (e.Row.Cells[cNomineeBirthDate].Text != "&nbsp;")
                e.Row.Cells[cNomineeBirthDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cNomineeBirthDate].Text, 6);

            if (Server.HtmlDecode(e.Row.Cells[cNomineePer].Text).Trim() != "")
            {
                // Val reads the leading numeric part of the text, and "{0:0}" rounds it to a whole
                // number. Example: "66.67" becomes "67" and "33.33" becomes "33".
                e.Row.Cells[cNomineePer].Text = string.Format("{0:0}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[cNomineePer].Text));
            }
        }
        // This runs for both header and data rows, so the percentage and Aadhar captions are
        // hidden along with their values.
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            if (hdnGccLicense.Value == "Y")
            {
                e.Row.Cells[cNomineePer].Visible = false;
                e.Row.Cells[cAadharNO].Visible = false;
            }
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex > -1)
        {
            // The second cell of each GridView1 data row is always passed to FormatDate, with no
            // check for a blank value.
            e.Row.Cells[1].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[1].Text, 6);
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme has to be assigned in PreInit, because ASP.NET does not allow setting
        // Page.Theme later in the lifecycle.
        this.Page.Theme = General.LoadTheme();
    }
    
    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
        // Changing the page refills the data source, so the new page index is bound with the same
        // parameters.
        obj.CallFill_PFNominee(ref this.SqlDataSource2);
    }
}
