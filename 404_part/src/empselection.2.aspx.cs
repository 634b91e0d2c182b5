/*
 * A popup page that passes an employee selection back to the page that opened it. Page_Init picks
 * the master page and the session theme. The selection arrives in the hidden fields txtHFld and
 * hdnEmp, and the Hdn*_ValueChanged handlers keep those fields and the summary labels up to date.
 * btnOK_Click uses the Type query value to choose which controls of Opener receive the values.
 * Some branches first query Employee_M or the attendance calendar, building their literals with
 * SqlQuote and SqlQuoteList. Every branch then ends by making Button1 visible and registering a
 * script that closes the window.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class EmpSelection : System.Web.UI.Page
{

    /// <summary>
    /// Holds the last lookup query built in btnOK_Click for the feedback and appraisal branches; it
    /// is rebuilt each time and is not kept across requests.
    /// </summary>
    string mqry = "";

    /// <summary>
    /// Holds the raw ReqStatus query value captured in Page_Init; it is null when the query string
    /// has no such key.
    /// </summary>
    string sReqStatus = "";

    protected void Page_Init(object sender, EventArgs e)
    {
        sReqStatus = Request.QueryString["ReqStatus"];

        //For Setting Dynamic Themes
        switch (Convert.ToInt16(Request.QueryString["LinkNo"]))
        {
            // Every case, default included, sets the same master page, so LinkNo never changes the
            // result. A missing LinkNo converts to 0 and lands in default, while a non-numeric one
            // makes Convert.ToInt16 throw a FormatException.
            case 16:
                this.MasterPageFile = "MasterPg.master";
                break;

            case 61:
                this.MasterPageFile = "MasterPg.master";
                break;

            case 26:
                this.MasterPageFile = "MasterPg.master";
                break;
            case 15:
                this.MasterPageFile = "MasterPg.master";
                break;
            case 30:
                this.MasterPageFile = "MasterPg.master";
                break;
            case 28:
                this.MasterPageFile = "MasterPg.master";
                break;

            case 27:
                this.MasterPageFile = "MasterPg.master";
                break;

            case 23:
                this.MasterPageFile = "MasterPg.master";
                break;

            case 22:
                this.MasterPageFile = "MasterPg.master";
                break;

            case 24:
                this.MasterPageFile = "MasterPg.master";
                break;


            default:
                this.MasterPageFile = "MasterPg.master";
                break;

        }

        // The theme is taken from session only when one has been stored; otherwise the page keeps
        // its configured theme.
        if (Session["Theme"] != null)
            this.Theme = Session["Theme"].ToString();

    }

    /// <summary>
    /// Builds a SQL string literal: null becomes empty, the value is trimmed, and each single quote
    /// is doubled so it stays inside the literal. For example, " AB'C " becomes 'AB''C'.
    /// </summary>
    private static string SqlQuote(string value)
    {
        return "'" + (value ?? "").Trim().Replace("'", "''") + "'";
    }

    /// <summary>
    /// Turns a comma-separated list into quoted literals for an IN clause and skips blank items, so
    /// "E1, ,E2" gives 'E1','E2'. When nothing is left it returns NULL, so IN (NULL) matches no row
    /// instead of producing an empty, invalid IN ().
    /// </summary>
    private static string SqlQuoteList(string values)
    {
        List<string> items = new List<string>();
        foreach (string item in (values ?? "").Split(','))
        {
            if (item.Trim() != "")
                items.Add(SqlQuote(item));
        }
        return items.Count > 0 ? string.Join(",", items) : "NULL";
    }

    #region HandleEvents

    /// <summary>
    /// Each branch writes the current selection into named controls found on Opener. If FindControl
    /// misses, it returns null and the next property access throws a NullReferenceException. Type
    /// values that are not listed fall to default and only run the closing steps after the switch.
    /// </summary>
    protected void btnOK_Click(object sender, EventArgs e)
    {

        switch (Request.QueryString["Type"])
        {
            // The same selection text goes into both the card-number box and the XML box.
            case "TRegiTapCards":
                TextBox lblCardNos = (TextBox)Opener.FindControl("lblCardNos");
                lblCardNos.Text = txtHFld.Value;

                TextBox txtXmlData = (TextBox)Opener.FindControl("txtXmlData");
                txtXmlData.Text = txtHFld.Value;

                break;

            case "TRegiPassword":

                // The display text comes from txtHFld, while the trimmed employee value from
                // hdnEmp goes into Opener's hdnEmp box.
                TextBox lblEmpName = (TextBox)Opener.FindControl("lblEmpName");
                lblEmpName.Text = txtHFld.Value;

                TextBox HdnEmp = (TextBox)Opener.FindControl("hdnEmp");
                HdnEmp.Text = hdnEmp.Value.Trim();


                break;
            case "PReview":
                TextBox xmlEmpData = (TextBox)Opener.FindControl("xmlEmpData");

                xmlEmpData.Text = txtHFld.Value;
                // After the copy, both hidden fields are emptied so the next postback starts with
                // no selection.
                hdnEmp.Value = "";
                txtHFld.Value = "";

                break;
            case "Pasword":

                TextBox txtEmpData = (TextBox)Opener.FindControl("txtEmpData");

                txtEmpData.Text = txtHFld.Value;

                break;
            case "SwipepayIssue":
                // All the Swipepay branches and the swipepaytopup branch write txtHFld into the
                // same txtEmpNames box; they differ only by their Type value.
                TextBox txtEmpNames = (TextBox)Opener.FindControl("txtEmpNames");

                txtEmpNames.Text = txtHFld.Value;

                break;
            case "swipepaytopup":

                TextBox txtEmpNames1 = (TextBox)Opener.FindControl("txtEmpNames");
                txtEmpNames1.Text = txtHFld.Value;

                break;
            case "SwipepayOthercomp":

                TextBox txtEmpNames2 = (TextBox)Opener.FindControl("txtEmpNames");
                txtEmpNames2.Text = txtHFld.Value;

                break;
            case "SwipepayReissue":

                TextBox txtEmpNames6 = (TextBox)Opener.FindControl("txtEmpNames");
                txtEmpNames6.Text = txtHFld.Value;

                break;
            case "SwipepayReplace":

                TextBox txtEmpNames7 = (TextBox)Opener.FindControl("txtEmpNames");
                txtEmpNames7.Text = txtHFld.Value;

                break;
            case "SwipepayWithdraw":

                TextBox txtEmpNames10 = (TextBox)Opener.FindControl("txtEmpNames");
                txtEmpNames10.Text = txtHFld.Value;

                break;
            case "SwipepayStopreIssue":

                TextBox txtEmpNames303 = (TextBox)Opener.FindControl("txtEmpNames");
                txtEmpNames303.Text = txtHFld.Value;

                break;
            case "SwipepayRefund":

                TextBox txtEmpNames11 = (TextBox)Opener.FindControl("txtEmpNames");
                txtEmpNames11.Text = txtHFld.Value;

                break;
            case "SwipepayExit":

                TextBox txtEmpNames12 = (TextBox)Opener.FindControl("txtEmpNames");
                txtEmpNames12.Text = txtHFld.Value;

                break;
            case "ADBookLeave":

                break;
            case "ADBookLeaveDays":

                break;

            case "Group":


                break;
            case "CORD1":
                // Here the display text is read from Opener's own txtEmpVal box rather than from
                // txtHFld, and hdnEmp supplies the value list.
                TextBox txtHFldValue = (TextBox)(Opener).FindControl("txtEmpVal");
                TextBox txtEmpLists = (TextBox)(Opener).FindControl("txtEmpList");
                TextBox txtEmpListsV = (TextBox)(Opener).FindControl("txtEmpListVal");
                txtEmpListsV.Text = hdnEmp.Value;
                txtEmpLists.Text = txtHFldValue.Text;
                break;
            case "CORD2":
                // Follows the same pattern as CORD1, but fills the CC boxes.
                TextBox txtHFldValue1 = (TextBox)(Opener).FindControl("txtEmpCC");
                TextBox txtEmpLists1 = (TextBox)(Opener).FindControl("txtCCList");
                TextBox txtEmpListsV1 = (TextBox)(Opener).FindControl("txtCCListVal");
                txtEmpListsV1.Text = hdnEmp.Value;
                txtEmpLists1.Text = txtHFldValue1.Text;
                break;

            case "T1":
                // The employee name is set before the dropdown is cleared, so Opener shows the
                // selection as text next to an empty list.
                DropDownList ddlEmployee = (DropDownList)Opener.FindControl("ddlEmployee");

                TextBox txtEmpOBName = (TextBox)Opener.FindControl("txtEmpOBName");
                txtEmpOBName.Text = txtHFld.Value;

                ddlEmployee.Items.Clear();

                break;

            case "T3":
                DropDownList ddlEmployee1 = (DropDownList)Opener.FindControl("ddlEmployee");


                ddlEmployee1.Items.Clear();

                break;
            case "T4":
                DropDownList ddlEmployee2 = (DropDownList)Opener.FindControl("ddlEmployee");


                ddlEmployee2.Items.Clear();

                break;
            case "SDC":

                break;
            case "DTLeave":
                DropDownList ddlEmployeeDT = (DropDownList)Opener.FindControl("ddlEmployee");

                ddlEmployeeDT.Items.Clear();

                TextBox txtAbsDate = (TextBox)Opener.FindControl("txtDate");


                DataTable dt = new DataTable("CSupEveList");
                dt.Columns.Add(new DataColumn("Col1", typeof(string)));
                dt.Columns.Add(new DataColumn("Col2", typeof(string)));
                dt.Columns.Add(new DataColumn("Col3", typeof(string)));

                // Selects the distinct calendar dates for the selected employee from the date of
                // joining onward; the employee code is passed twice, both times through SqlQuote.
                string sSql = "Select distinct Cal_date from calendar_attnd_m(nolock) " +
                            " Where Cal_Date>=(select Doj from employee_m (nolock) where Emp_Code=" + SqlQuote(hdnEmp.Value) +
                            ") and Emp_Code=" + SqlQuote(hdnEmp.Value);
                DataTable dtMonth = Con.FillDataTable(sSql);

                for (int i = 0; i < dtMonth.Rows.Count; i++)
                {
                    DataRow dtRow = dt.NewRow();
                    // Each date is converted with the dd/MM/yyyy pattern into the first column of
                    // dt.
                    dtRow[0] = ObjFun.ConvertDateToString(dtMonth.Rows[i][0].ToString(), "dd/MM/yyyy");
                    dt.Rows.Add(dtRow);
                    // Each row also appends txtHFld's text and a carriage return (char 13) to the
                    // date box.
                    txtAbsDate.Text = txtAbsDate.Text + txtHFld.Value + System.Convert.ToChar(13);
                }

                if (dtMonth.Rows.Count == 0)
                {
                    txtAbsDate.Text = "";
                }

                // The box ends up holding the count of dates: 12 rows give "12" and no rows give
                // "0".
                txtAbsDate.Text = dtMonth.Rows.Count.ToString();

                // In this branch Button1 is looked up two levels above this page, while the shared
                // closing step looks only one level up.
                Parent.Parent.FindControl("Button1").Visible = true;

                break;

            case "Journey":

                DropDownList ddlEmployeeJR = (DropDownList)Opener.FindControl("ddlEmployee");
                TextBox txtEmp = (TextBox)Opener.FindControl("txtEmp");
                txtEmp.Text = txtHFld.Value;

                ddlEmployeeJR.Items.Clear();

                break;
            case "ESTAbsence":
                // These Opener controls are found by their rendered client ids under the master's
                // content placeholder.
                TextBox txtSupEmp = (TextBox)Opener.FindControl("ctl00_BodyContentPlaceHolder_txtEmp");
                // FormatEmployee receives the raw employee value with the "E" option, and the same
                // raw value goes into Opener's hidden field.
                txtSupEmp.Text = ObjFunctions.FormatEmployee(hdnEmp.Value, "E");

                HiddenField hdnSupEmp = (HiddenField)Opener.FindControl("ctl00_BodyContentPlaceHolder_hdnEmp");
                hdnSupEmp.Value = hdnEmp.Value;
                break;

            case "Selection":
                DataGrid DataGrid8 = (DataGrid)Opener.FindControl("ctl00_BodyContentPlaceHolder_DataGrid1");

                break;
            case "Training":
                DataGrid DataGrid16 = (DataGrid)Opener.FindControl("ctl00_BodyContentPlaceHolder_DataGrid1");

                break;
            case "EmpTrainAdd":
                DataGrid DataGrid17 = (DataGrid)Opener.FindControl("ctl00_BodyContentPlaceHolder_DataGrid1");
                ((Label)Opener.FindControl("ctl00_BodyContentPlaceHolder_lblStatus")).Visible = false;
                break;
            case "VLinesAdd":
                DataGrid DataGrid18 = (DataGrid)Opener.FindControl("ctl00_BodyContentPlaceHolder_DataGrid1");
                ((Label)Opener.FindControl("ctl00_BodyContentPlaceHolder_lblStatus")).Visible = false;
                break;
            case "TrainingFeedback":
                DataGrid DataGrid19 = (DataGrid)Opener.FindControl("ctl00_BodyContentPlaceHolder_DataGrid1");
                break;
            case "AdminDevice":
                DataGrid DataGrid20 = (DataGrid)Opener.FindControl("ctl00_BodyContentPlaceHolder_DataGrid1");
                break;

            case "ADBooksExpEmp":
                // Follows the same pattern as CORD1, filling the report employee boxes.
                TextBox txtHFldRepEmp = (TextBox)(Opener).FindControl("txtEmpVal");
                TextBox txtEmpRepLists = (TextBox)(Opener).FindControl("txtRepEmpList");
                TextBox txtEmpRepListsV = (TextBox)(Opener).FindControl("txtRepEmpListVal");
                txtEmpRepListsV.Text = hdnEmp.Value;
                txtEmpRepLists.Text = txtHFldRepEmp.Text;
                break;
            case "ADBookExpGrp":
                // The group variant takes its text from txtGrpVal and its values from hdnEmp.
                TextBox txtHFldRepGrp = (TextBox)(Opener).FindControl("txtGrpVal");
                TextBox txtGrpRepLists = (TextBox)(Opener).FindControl("txtRepGrpList");
                TextBox txtGrpRepListsV = (TextBox)(Opener).FindControl("txtRepGrpListVal");
                txtGrpRepListsV.Text = hdnEmp.Value;
                txtGrpRepLists.Text = txtHFldRepGrp.Text;
                break;

            case "RPTPHTML":
                break;

            case "ADBooksEsender":
                TextBox txtHFldEsender = (TextBox)(Opener).FindControl("txtEmpVal");
                TextBox txtEsenderList = (TextBox)(Opener).FindControl("ESenderList");
                TextBox txtEsenderListVal = (TextBox)(Opener).FindControl("ESenderListVal");
                txtEsenderListVal.Text = hdnEmp.Value;
                txtEsenderList.Text = txtHFldEsender.Text;
                break;

            case "ADBookLeaveEmp":
                DataGrid DataGrid = (DataGrid)(Opener).FindControl("DataGrid1");
                break;
            case "ADBookLeaveCal":
                DataGrid DataGridB = (DataGrid)(Opener).FindControl("DataGrid1");
                break;
            case "RPTHEAD":
                break;
            case "RPTKEYVALUE":
                DataGrid DataGridC = (DataGrid)(Opener).FindControl("DataGrid1");
                break;
            case "RPTMAIN":
                break;
            case "RPTUSERS":
                DataGrid DataGridD = (DataGrid)(Opener).FindControl("DataGrid1");
                break;
            case "DeviceConfig":
                DataGrid DataGridE = (DataGrid)(Opener).FindControl("DataGrid1");
                break;
            case "ADBookCreatePop":
                DataGrid DataGridF = (DataGrid)(Opener).FindControl("DataGrid1");
                break;

            case "RPTFASSIGN":
                DataGrid DataGridG = (DataGrid)(Opener).FindControl("DataGrid1");
                break;
            case "RPTFIRE":
                DataGrid DataGridH = (DataGrid)(Opener).FindControl("DataGrid1");
                break;
            case "RPTABSENCE":
                DataGrid DataGridI = (DataGrid)(Opener).FindControl("DataGrid1");
                break;

            case "ADBookCreateRepEmp":
                TextBox txtHFldRepEmpCr = (TextBox)(Opener).FindControl("txtEmpVal");
                TextBox txtEmpRepListsCr = (TextBox)(Opener).FindControl("txtRepEmpList");
                TextBox txtEmpRepListsVCr = (TextBox)(Opener).FindControl("txtRepEmpListVal");
                txtEmpRepListsVCr.Text = hdnEmp.Value;
                txtEmpRepListsCr.Text = txtHFldRepEmpCr.Text;
                break;
            case "ADBookCreateRepGrp":
                // Follows the same group pattern as ADBookExpGrp, for the create screen.
                TextBox txtHFldRepGrpCr = (TextBox)(Opener).FindControl("txtGrpVal");
                TextBox txtGrpRepListsCr = (TextBox)(Opener).FindControl("txtRepGrpList");
                TextBox txtGrpRepListsVCr = (TextBox)(Opener).FindControl("txtRepGrpListVal");
                txtGrpRepListsVCr.Text = hdnEmp.Value;
                txtGrpRepListsCr.Text = txtHFldRepGrpCr.Text;



                break;
            case "RptAsgnm":
                DataGrid DataGridJ = (DataGrid)(Opener).FindControl("DataGrid1");
                break;
            case "RptLvPln":
                DataGrid DataGridK = (DataGrid)(Opener).FindControl("DataGrid1");
                break;
            case "ADBookCreatePopNw":
                DataGrid DataGridL = (DataGrid)(Opener).FindControl("DataGrid1");
                break;
            case "RptLogs":
                DataGrid DataGridM = (DataGrid)(Opener).FindControl("DataGrid1");
                break;

            case "RPT2HTMLEMP":
                // Only this page's hdnEmp changes; nothing is written to Opener.
                hdnEmp.Value = txtHFld.Value;

                break;
            case "EmpBook":

                DataGrid DataGrid1 = (DataGrid)(Opener).FindControl("DataGrid1");

                ((Label)Opener.FindControl("ctl00_BodyContentPlaceHolder_lblStatus")).Visible = false;
                break;
            case "CORD":
                break;
            case "Feedback":
                // Each row returns "code,name" with the code trimmed, plus the trimmed code on its
                // own; the codes come from txtHFld through SqlQuoteList.
                mqry = "Select Ltrim(rtrim(Emp_Code))+','+Emp_Name,Ltrim(rtrim(Emp_Code)) Emp_Code from Employee_M where Emp_Code in (" + SqlQuoteList(txtHFld.Value) + ")";
                DataTable dt1 = Con.FillDataTable(mqry);
                TextBox txtEmpCode = (TextBox)Opener.FindControl("txtFApp");
                TextBox txtEmpCodeHdn = (TextBox)Opener.FindControl("txtFAppHdn");
                // Joins the rows with commas, so rows "E1,Ann" and "E2,Bob" give "E1,Ann,E2,Bob".
                // At least one row must match, because Aggregate without a seed throws an
                // InvalidOperationException on an empty sequence.
                txtEmpCode.Text = ObjFunctions.GetDataView(dt1, dt1.Columns[0].ColumnName.ToString())
                             .ToTable().Rows.OfType<System.Data.DataRow>().Select(dr => dr.Field<string>(0)).Aggregate((a, b) => a + "" + "," + "" + b);

                // The second column joins only the bare codes, giving for example "E1,E2".
                txtEmpCodeHdn.Text = ObjFunctions.GetDataView(dt1, dt1.Columns[1].ColumnName.ToString())
                             .ToTable().Rows.OfType<System.Data.DataRow>().Select(dr => dr.Field<string>(0)).Aggregate((a, b) => a + "" + "," + "" + b);

                break;
            case "MFeedback":
                mqry = "Select Ltrim(rtrim(Emp_Code))+','+Emp_Name,Ltrim(rtrim(Emp_Code)) from Employee_M where Emp_Code in (" + SqlQuoteList(txtHFld.Value) + ")";
                DataTable dt11 = Con.FillDataTable(mqry);

                TextBox txtMEmpCode = (TextBox)Opener.FindControl("ctl00_BodyContentPlaceHolder_txtMEmpCode");
                TextBox txtMEmpCodeHdn = (TextBox)Opener.FindControl("ctl00_BodyContentPlaceHolder_txtMEmpCodeHdn");

                // Unlike Feedback, the hidden box takes hdnEmp as it is instead of the codes
                // returned by the query.
                txtMEmpCodeHdn.Text = hdnEmp.Value;
                txtMEmpCode.Text = ObjFunctions.GetDataView(dt11, dt11.Columns[0].ColumnName.ToString())
                             .ToTable().Rows.OfType<System.Data.DataRow>().Select(dr => dr.Field<string>(0)).Aggregate((a, b) => a + "" + "," + "" + b);

                break;
            case "Appraisal":
                mqry = "Select Ltrim(rtrim(Emp_Code))+','+Emp_Name,Ltrim(rtrim(Emp_Code)) from Employee_M where Emp_Code in (" + SqlQuoteList(txtHFld.Value) + ")";
                DataTable dt2 = Con.FillDataTable(mqry);

                // Uses the same two-column join as Feedback, written into the appraisal boxes.
                TextBox txtEmp_Code = (TextBox)Opener.FindControl("txtEmpApp");
                TextBox txtEmp_CodeHdn = (TextBox)Opener.FindControl("txtEmpAppHdn");
                txtEmp_Code.Text = ObjFunctions.GetDataView(dt2, dt2.Columns[0].ColumnName.ToString())
                             .ToTable().Rows.OfType<System.Data.DataRow>().Select(dr => dr.Field<string>(0)).Aggregate((a, b) => a + "" + "," + "" + b);

                txtEmp_CodeHdn.Text = ObjFunctions.GetDataView(dt2, dt2.Columns[1].ColumnName.ToString())
                             .ToTable().Rows.OfType<System.Data.DataRow>().Select(dr => dr.Field<string>(0)).Aggregate((a, b) => a + "" + "," + "" + b);

                break;

            case "USERFEEDB":
                mqry = "Select Ltrim(rtrim(Emp_Code))+','+Emp_Name,Ltrim(rtrim(Emp_Code)) from Employee_M where Emp_Code in (" + SqlQuoteList(txtHFld.Value) + ")";
                DataTable dt3 = Con.FillDataTable(mqry);
                // Uses the same two joins, written into the user feedback boxes that are addressed
                // by their rendered ids.
                TextBox txtEmpCodea = (TextBox)Opener.FindControl("ctl00_BodyContentPlaceHolder_txtEmpCodeFeed");
                TextBox txtEmpCodeHdna = (TextBox)Opener.FindControl("ctl00_BodyContentPlaceHolder_txtEmpCodeFeedHdn");
                txtEmpCodea.Text = ObjFunctions.GetDataView(dt3, dt3.Columns[0].ColumnName.ToString())
                             .ToTable().Rows.OfType<System.Data.DataRow>().Select(dr => dr.Field<string>(0)).Aggregate((a, b) => a + "" + "," + "" + b);

                txtEmpCodeHdna.Text = ObjFunctions.GetDataView(dt3, dt3.Columns[1].ColumnName.ToString())
                             .ToTable().Rows.OfType<System.Data.DataRow>().Select(dr => dr.Field<string>(0)).Aggregate((a, b) => a + "" + "," + "" + b);
                break;

            default:

                break;

        }

        // Runs for every Type, default included. The script block is registered under the key
        // "Window", so it is emitted once per request, and when the response renders the browser
        // closes the parent window.
        Parent.FindControl("Button1").Visible = true;
        Page.RegisterClientScriptBlock("Window", "<script>parent.window.close()</script>");

    }

    protected void btnClearAll_Click(object sender, EventArgs e)
    {
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    #endregion

    /// <summary>
    /// hdnEmp receives the newest value, while hdnSupEmp collects every value separated by commas.
    /// Starting from "", E1 gives "E1" and then E2 gives "E1,E2"; a repeated value is appended
    /// again.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        hdnEmp.Value = HdnEmp.Value;
        if (hdnSupEmp.Value != "")
            hdnSupEmp.Value = hdnSupEmp.Value + ',' + HdnEmp.Value;
        else
            hdnSupEmp.Value = HdnEmp.Value;
    }

    /// <summary>
    /// Shows only the text before the first comma, so "G01,Sales" shows "G01". A value without a
    /// comma shows whole, and an empty value shows empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value.Split(',')[0];



    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        // Applies the same first-item rule as the group label, for the division.
        lDivision.Text = HdnDivision.Value.Split(',')[0];



    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        // Applies the same first-item rule, for the unit label.
        lUnit.Text = HdnUnit.Value.Split(',')[0];

    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        // Applies the same first-item rule, for the category label.
        lCategory.Text = HdnCategory.Value.Split(',')[0];

    }



    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        // Applies the same first-item rule, for the branch label.
        lBranch.Text = HdnBranch.Value.Split(',')[0];


    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        // Applies the same first-item rule, for the department label.
        lDept.Text = HdnDept.Value.Split(',')[0];



    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Applies the same first-item rule, for the grade label.
        lGrade.Text = HdnGrade.Value.Split(',')[0];
    }
}
