/*
 * Code-behind for a visitor-log report page. Page_Load fills the selection lists once.
 * btnView_Click packs the chosen filters into a '$'-separated key/value string, and
 * VisitorRptViewerLoad reads that string back into the page fields. The employee-scope filter is
 * sent to the data layer's VisitorReport call; the search, in-by, out-by and status conditions are
 * applied afterwards as a DataView RowFilter on the returned table. The filtered rows go to a
 * local RDLC report. The hidden-field ValueChanged handlers copy picker selections into labels,
 * and GetFilterCondition turns those labels into SQL " and ..." clauses kept in hdnFilterCond.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using SpineCommon;
using System.Data;
using BrasaRo;
using System.IO.Compression;
using Microsoft.Reporting.WebForms;
public partial class MISHR_VisitorRpt : System.Web.UI.Page
{
    /// <summary>
    /// Holds the DataSet most recently returned by the data layer. Page_Load uses it for the In-by
    /// and Out-by lists, and VisitorRptViewerLoad uses it for the report rows.
    /// </summary>
    DataSet ds = null;
    string Paralist = "";
    /// <summary>
    /// Filter values parsed from the parameter string by VisitorRptViewerLoad. They live only for
    /// the current request because the page instance is rebuilt on every postback.
    /// </summary>
    string mFromDate = "";
    string mToDate = "";
    string mSearch = "";
    string mFilter = "";
    string mSearchInby = "";
    string mSearchOutby = "";
    string mSearchStatus = "";
    string mVType = "";
    string mVisiterTypeID = "";
    /// <summary>
    /// Data-access object. Each method that needs it creates it again from the "Provider" session
    /// value, so no instance carries over between requests.
    /// </summary>
    VisiterLog objVisiterlog;
    /// <summary>
    /// Clears any earlier error text on every request. The setup below runs only on the first GET,
    /// and later postbacks rely on view state to keep the lists filled.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg.CssClass = "";
        lblErrMsg.Attributes.Remove("class");
        // The employee and role checks run before any data is loaded, so a caller who fails them
        // never reaches the list binding.
        if (!IsPostBack)
        {
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,14");

            lblReportVwHeader.Text = Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            objVisiterlog = new BrasaRo.VisiterLog(Convert.ToString(Session["Provider"]));

            // Table 0 feeds the In-by list (value column Emp_Code1) and table 1 feeds the Out-by
            // list (value column Out_emp_code). These value columns are also the field names that
            // GetInBySearch and GetOutBySearch filter on.
            ds = objVisiterlog.GetInbyOutby();
            if (ds != null)
            {

                if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    drpInby.DataSource = ds.Tables[0];
                    drpInby.DataTextField = "Emp_Name";
                    drpInby.DataValueField = "Emp_Code1";
                    drpInby.DataBind();
                    // The blank first item stands for "no filter". The Get*Search methods test for
                    // an empty SelectedValue to skip their clause.
                    drpInby.Items.Insert(0, "");
                }
                if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                {
                    drpOutby.DataSource = ds.Tables[1];
                    drpOutby.DataTextField = "Emp_Name";
                    drpOutby.DataValueField = "Out_emp_code";
                    drpOutby.DataBind();
                    drpOutby.Items.Insert(0, "");
                }
                // The visitor-type list is filled only when the In-by/Out-by DataSet came back
                // non-null.
                FillddlVisitorType();
            }
            // Each Insert at index 0 pushes earlier items down. Traced: [Personal], then
            // [Official, Personal], then ["", Official, Personal]. Each Value is set right after
            // its Insert because Insert(int, string) gives an item whose value equals its text.
            dpVisitType.Items.Clear();
            dpVisitType.Items.Insert(0, "Personal");
            dpVisitType.Items[0].Value = "P";
            dpVisitType.Items.Insert(0, "Official");
            dpVisitType.Items[0].Value = "O";
            dpVisitType.Items.Insert(0, "");
            dpVisitType.Items[0].Value = "";
            dpVisitType.Text = "";
            // Seeds the employee-status hidden field, then mirrors it into the radio list.
            // VisitorReport later reads hdnEmpStatus, not the radio list.
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
        }
    }
    /// <summary>
    /// Runs before controls are built, which is the point at which ASP.NET still lets a page change
    /// its Theme.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Builds the parameter string in key$value form and hands it straight to VisitorRptViewerLoad
    /// on this same page.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {



        // The search text is validated first, so a rejected value stops the request before any
        // filter is built.
        bool isValidSpecial = SpineValidators.ValidateString(txtSearch.Text.Trim());
        if (isValidSpecial == false)
        {
            Message.ShowError_UP(this, "* Special characters are not allowed in search field.", "Error");
            return;
        }

        StringBuilder lParalist = new StringBuilder();
        StringBuilder sbSql = new StringBuilder();
        sbSql.Append("~/MISHR/VisitorRptViewer.aspx");
        sbSql.Append("?Paralist=");
        // The employee filter is recomputed here rather than read from hdnFilterCond, so it always
        // reflects the current label contents.
        lParalist.Append("mFilter" + "$" + GetFilterCondition());
        lParalist.Append(ExtraGroupFilter1.GetMultiGroupCondition());
        // IsValid is read only after GetMultiGroupCondition has run, and that call's text is
        // appended with no key of its own.
        if (ExtraGroupFilter1.IsValid == false)
        {
            Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
            return;
        }

        // Each later pair starts with '$' so keys and values alternate after Split('$'). Example:
        // "mFilter$X$mToDate$Y" splits to [mFilter, X, mToDate, Y].
        lParalist.Append("$mFromDate" + "$" + txtFromDate.Text);
        lParalist.Append("$mToDate" + "$" + txtToDate.Text);
        lParalist.Append("$mSearch" + "$" + GetSearchCondition());
        lParalist.Append("$mInBySearch" + "$" + GetInBySearch());
        lParalist.Append("$mOutBySearch" + "$" + GetOutBySearch());
        lParalist.Append("$mStatusSearch" + "$" + GetStatusSearch());
        lParalist.Append("$mVType" + "$" + Convert.ToString(dpVisitType.SelectedValue ?? ""));
        lParalist.Append("$VisiterTypeID" + "$" + ddlVisitorType.SelectedValue);
        // Renders the report directly instead of redirecting.
        VisitorRptViewerLoad(lParalist.ToString());

    }

    /// <summary>
    /// Returns a DataView RowFilter fragment rather than SQL. Single quotes are doubled because
    /// RowFilter string literals use the same escaping. An empty selection returns "" so no clause
    /// is added.
    /// </summary>
    private string GetInBySearch()
    {
        string mSearch = "";
        if (drpInby.SelectedValue != "")
        {
            mSearch = "emp_code1='" + drpInby.SelectedValue.Replace("'", "''") + "'";
        }
        return mSearch;
    }

    private string GetOutBySearch()
    {
        string mSearch = "";
        if (drpOutby.SelectedValue != "")
        {
            mSearch = "Out_emp_code='" + drpOutby.SelectedValue.Replace("'", "''") + "'";
        }
        return mSearch;
    }

    /// <summary>
    /// Maps the four status choices to null tests on the actual in/out time columns. Any other
    /// value, including blank, gives "" and therefore no status filter.
    /// </summary>
    private string GetStatusSearch()
    {
        string mSearch = "";
        if (drpStatus.SelectedValue == "In")
        {
            mSearch = "ActInTime IS NOT NULL";
        }
        else if (drpStatus.SelectedValue == "Out")
        {
            mSearch = "ActOutTime IS NOT NULL";
        }
        else if (drpStatus.SelectedValue == "Not In")
        {
            mSearch = "ActInTime IS NULL";
        }
        else if (drpStatus.SelectedValue == "Not Out")
        {
            mSearch = "ActOutTime IS NULL";
        }
        return mSearch;
    }

    /// <summary>
    /// A clause is built only when both a search field is chosen and text is entered. An
    /// unrecognised field choice also returns "".
    /// </summary>
    private string GetSearchCondition()
    {
        string mSearch = "";
        if (drpSearch.Text != "" && txtSearch.Text.Trim() != "")
        {
            // The text is HTML-decoded before its quotes are doubled, so an entity typed as &#39;
            // becomes a quote that then gets escaped.
            string mText = Server.HtmlDecode(txtSearch.Text.Trim()).Replace("'", "''");
            if (drpSearch.SelectedValue == "Visitor Name")
            {
                // Visitor name matches as a prefix ('abc%'), while material and purpose below
                // match anywhere in the text ('%abc%').
                mSearch = "VisiterName like '" + mText + "%'";
            }
            else if (drpSearch.SelectedValue == "Material")
            {
                mSearch = "VisiterMaterial like '%" + mText + "%'";
            }
            else if (drpSearch.SelectedValue == "Purpose")
            {
                mSearch = "VisitPurpose like '%" + mText + "%'";
            }
        }
        return mSearch;
    }

    /// <summary>
    /// Resets every filter input, the hidden picker fields and their labels, then restores the
    /// default employee status the same way Page_Load does.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        txtFromDate.Text = "";
        txtToDate.Text = "";
        drpSearch.SelectedIndex = 0;
        txtSearch.Text = "";
        drpInby.SelectedIndex = 0;
        drpOutby.SelectedIndex = 0;
        drpStatus.SelectedIndex = 0;
        dpVisitType.SelectedIndex = 0;
        ExtraGroupFilter1.ClearSelection();
        // SelectedIndex -1 clears the selection entirely for these three lists, whereas the other
        // lists are reset to their first (blank) item.
        ddlCovid19.SelectedIndex = -1;
        ddlContainmentsZone.SelectedIndex = -1;
        ddlOthState.SelectedIndex = -1;
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnCompany.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
    }

    /// <summary>
    /// Parses the parameter string into the m* fields, fetches the report data, decodes symptom and
    /// disease codes into text, filters the rows and shows either the report or a "no details"
    /// message.
    /// </summary>
    private void VisitorRptViewerLoad(string Paralist)
    {
        string[] lParamSplit;
        if (Paralist != null)
        {
            // Tokens alternate key, value, so each key's value is the next token. A key that is
            // absent leaves its field at "".
            lParamSplit = Paralist.Split('$');
            for (int i = 0; i < lParamSplit.Length; i++)
            {
                if (lParamSplit[i] == "mFilter")
                {
                    mFilter = lParamSplit[i + 1];
                }
                if (lParamSplit[i] == "mFromDate")
                {
                    mFromDate = lParamSplit[i + 1];
                }
                if (lParamSplit[i] == "mToDate")
                {
                    mToDate = lParamSplit[i + 1];
                }
                if (lParamSplit[i] == "mSearch")
                {
                    mSearch = lParamSplit[i + 1];
                }
                if (lParamSplit[i] == "mInBySearch")
                {
                    mSearchInby = lParamSplit[i + 1];
                }
                if (lParamSplit[i] == "mOutBySearch")
                {
                    mSearchOutby = lParamSplit[i + 1];
                }
                if (lParamSplit[i] == "mStatusSearch")
                {
                    mSearchStatus = lParamSplit[i + 1];
                }
                if (lParamSplit[i] == "mVType")
                {
                    mVType = lParamSplit[i + 1];
                }

                if (lParamSplit[i] == "VisiterTypeID")
                {
                    mVisiterTypeID = lParamSplit[i + 1];
                }
            }
        }

        objVisiterlog = new BrasaRo.VisiterLog(Convert.ToString(Session["Provider"]));
        // Only the date range, employee filter, visit type, visitor type, employee status and the
        // three dropdown values go to the data layer. The text, in/out and status filters are
        // applied in memory further down.
        ds = objVisiterlog.VisitorReport(mFromDate, mToDate, mFilter, mVType, mVisiterTypeID, hdnEmpStatus.Value, ddlCovid19.SelectedValue, ddlContainmentsZone.SelectedValue, ddlOthState.SelectedValue);

        if (ds != null)
        {
            for(int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Each comma-separated code in the Symptoms column maps to a fixed phrase. The
                // SymptomString column is added the first time any row has a non-empty value, and
                // rows with no codes leave it DBNull.
                string[] Symptoms = ",".Split(',');
                if (Convert.ToString(ds.Tables[0].Rows[i]["Symptoms"]) != "")
                {
                    if (!ds.Tables[0].Columns.Contains("SymptomString"))
                    {
                        ds.Tables[0].Columns.Add("SymptomString", typeof(String));
                    }
                    string SymptomsString = string.Empty;
                    Symptoms = Convert.ToString(ds.Tables[0].Rows[i]["Symptoms"]).Split(',');
                    if (Symptoms.Length > 0)
                    {
                        for(int j = 0; j < Symptoms.Length; j++)
                        {
                            // Example: "1,3" gives " Fever or chills, Shortness of breath,". Each
                            // phrase carries a leading space and trailing comma except code 7, and
                            // codes outside 1–7 add nothing.
                            if(Convert.ToInt32(Symptoms[j]) == 1)
                            {
                                SymptomsString += " Fever or chills,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 2)
                            {
                                SymptomsString += " Cough,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 3)
                            {
                                SymptomsString += " Shortness of breath,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 4)
                            {
                                SymptomsString += " Difficulty breathing,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 5)
                            {
                                SymptomsString += " Muscle or body aches,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 6)
                            {
                                SymptomsString += " Sore throat,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 7)
                            {
                                SymptomsString += " Congestion or runny nose";
                            }
                        }                        
                        // The decoded text is written back into the same table, so the filtered
                        // copy sent to the report carries it.
                        ds.Tables[0].Rows[i]["SymptomString"] = SymptomsString;
                    } 
                }
                // DiseaseInfo is decoded the same way into DiseaseInfoString. The Symptoms array
                // is reused only as a scratch buffer.
                if (Convert.ToString(ds.Tables[0].Rows[i]["DiseaseInfo"]) != "")
                {
                    if (!ds.Tables[0].Columns.Contains("DiseaseInfoString"))
                    {
                        ds.Tables[0].Columns.Add("DiseaseInfoString", typeof(String));
                    }
                    string DiseaseInfoString = string.Empty;
                    Symptoms = Convert.ToString(ds.Tables[0].Rows[i]["DiseaseInfo"]).Split(',');
                    if (Symptoms.Length > 0)
                    {
                        for (int j = 0; j < Symptoms.Length; j++)
                        {
                            if (Convert.ToInt32(Symptoms[j]) == 1)
                            {
                                DiseaseInfoString += " Heart disease,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 2)
                            {
                                DiseaseInfoString += " Strokes,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 3)
                            {
                                DiseaseInfoString += " Diabetes,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 4)
                            {
                                DiseaseInfoString += " Lung disease,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 5)
                            {
                                DiseaseInfoString += " Asthma,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 6)
                            {
                                DiseaseInfoString += " Kidney disease,";
                            }
                            else if (Convert.ToInt32(Symptoms[j]) == 7)
                            {
                                DiseaseInfoString += " Blood clotting disorder";
                            }
                        }
                        ds.Tables[0].Rows[i]["DiseaseInfoString"] = DiseaseInfoString;
                    }
                }
            }
        }

        // The "1=1" seed lets every optional clause be joined with " and " without special-casing
        // the first. Example: with only a name search and status "Not In", the filter is "1=1 and
        // VisiterName like 'abc%' and ActInTime IS NULL".
        if (ds != null)
        {
            DataView dv = ds.Tables[0].DefaultView;
            dv.RowFilter = "1=1" + (mSearch != "" ? " and " + mSearch : "")
                                     + (mSearchInby != "" ? " and " + mSearchInby : "")
                                     + (mSearchOutby != "" ? " and " + mSearchOutby : "")
                                     + (mSearchStatus != "" ? " and " + mSearchStatus : "");
            // The count is taken from the DefaultView after the RowFilter is set, so it reports
            // filtered rows, not everything the data layer returned.
            lblMsg.Text = "Total Records : " + Convert.ToString(ds.Tables[0].DefaultView.Count);
            if (ds.Tables[0].DefaultView.Count > 0)
            {
                pnlReportForm.Visible = false;
                pnlReportViewer.Visible = true;
                // dv.ToTable() copies only the rows that pass the filter. The dataset name must
                // match the one the RDLC file declares.
                ShowReport("~/Reports/VisitorReport.rdlc", "VisitorNew_VisitorRpt", dv.ToTable());
            }
            else
            {
                pnlReportForm.Visible = true;
                pnlReportViewer.Visible = false;
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        else
        {
            Message.ShowError_UP(this, "* Cannot load report.", "Error");
        }
    }

    /// <summary>
    /// Points the local report at the RDLC file and passes one CompanyName parameter and one data
    /// source.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        ReportViewer1.Visible = true;
        // The path is assigned before SetParameters, so the parameter is applied to this report
        // definition.
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

        ReportDataSource dsSourceData = new ReportDataSource(DatasetXsd, (DataTable)dsSource);
        ReportParameter[] reportParameter = null;
        // The company name comes from the text box, with a null result turned into "".
        reportParameter = new ReportParameter[] { new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim())??"")) };

        ReportViewer1.LocalReport.SetParameters(reportParameter);

        // Clearing first keeps exactly one data source attached, even when the viewer is reused
        // across postbacks.
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(dsSourceData);
        ReportViewer1.LocalReport.Refresh();
    }

    /// <summary>
    /// Switches back to the filter form without clearing any filter values.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        pnlReportForm.Visible = true;
        pnlReportViewer.Visible = false;
    }

    /// <summary>
    /// Binds the visitor-type list through the SqlDataSource that GetVisitorReqMast sets up, then
    /// adds a blank item with value "" that btnView_Click passes on as "no visitor type".
    /// </summary>
    private void FillddlVisitorType()
    {
        objVisiterlog = new BrasaRo.VisiterLog(Convert.ToString(Session["Provider"]));
        objVisiterlog.GetVisitorReqMast(ref SqlDataSource3);
        ddlVisitorType.DataTextField = "VisitorReqType";
        ddlVisitorType.DataValueField = "VisitorReqId";
        ddlVisitorType.DataBind();
        ddlVisitorType.Items.Insert(0, new ListItem("", ""));
    }

    /// <summary>
    /// Changing employee status resets the selected-employee filter, recomputes the stored SQL
    /// filter, and records the new status for VisitorReport.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    
    /// <summary>
    /// Copies the picker's comma list into the label and trims one stray comma at each end.
    /// Example: ",G1,G2," becomes "G1,G2". Choosing a grade clears the employee list so the two
    /// filters do not overlap.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            // A lone "," trims to "" and returns early, skipping the filter recompute below.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                    return;
            }
            // This runs after the trailing trim, so a value like ",X" loses only its leading
            // comma.
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

        }
        // Here the recompute sits outside the non-empty block, so clearing all grades also drops
        // the gr_code clause.
        hdnFilterCond.Value = GetFilterCondition();
    }


   /// <summary>
   /// Same trimming as the grade handler, applied to the branch list and the br_code clause.
   /// </summary>
   protected void HdnBranch_ValueChanged(object sender, EventArgs e)
   {
        lBranch.Text = HdnBranch.Value;
         if (lBranch.Text != "")
         {
             lEmp.Text = "";
             if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
             {
                 lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                 if (lBranch.Text == "")
                     return;
             }
             if (lBranch.Text.Substring(0, 1) == ",")
             {
                 lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
             }
         }
         hdnFilterCond.Value = GetFilterCondition();
   }

    /// <summary>
    /// Same trimming for departments. In this handler and the division, unit, category and group
    /// handlers the recompute sits inside the non-empty block.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                    return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            // Recomputes only when a department value is present.
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                    return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                    return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                    return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                    return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Handles a change to the employee selection. Unlike the other pickers it does not clear lEmp,
    /// because lEmp is the target here.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Lets the shared helper adjust the employee-status radio list and hidden field from the
        // picked employees before the label is refreshed.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                    return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

        // Recomputes again outside the block, so an emptied employee list also removes the
        // emp_code clause.
        hdnFilterCond.Value = GetFilterCondition();
    }

   
    /// <summary>
    /// A chosen company clears the employee list. The hidden value is expected in "name-id" form
    /// for GetFilterCondition.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds the employee-scope SQL fragment. Every clause starts with " and ", so callers must
    /// append it after an existing WHERE condition.
    /// </summary>
    public string GetFilterCondition()
    {
        StringBuilder sbSql = new StringBuilder();
        // Takes the text after the last '-' as the company id. Example: "Name-5" gives " and
        // empinfo.CompId =5", and a non-numeric tail yields no digits.
        if (txtCompanyName.Text != string.Empty)
            sbSql.Append(" and empinfo.CompId =" + BuiltNumberList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));

        if (lGrade.Text != "")
        {
            // Grade, branch and department codes are quoted as strings through BuiltSqlString.
            // Division, group, category, unit and employee ids use BuiltNumberList.
            sbSql.Append(" and empinfo.gr_code in (");
            sbSql.Append(BuiltSqlString(lGrade.Text));
            sbSql.Append(")");
        }
        if (lBranch.Text != "")
        {
            sbSql.Append(" and empinfo.br_code in (");
            sbSql.Append(BuiltSqlString(lBranch.Text));
            sbSql.Append(")");
        }
        if (lDept.Text != "")
        {
            sbSql.Append(" and empinfo.dept in (");
            sbSql.Append(BuiltSqlString(lDept.Text));
            sbSql.Append(")");
        }
        if (lDivision.Text != "")
        {
            sbSql.Append(" and empinfo.divisionid in (");
            sbSql.Append(BuiltNumberList(lDivision.Text));
            sbSql.Append(")");
        }
        if (lGroup.Text != "")
        {
            sbSql.Append(" and empinfo.Groupid in (");
            sbSql.Append(BuiltNumberList(lGroup.Text));
            sbSql.Append(")");
        }
        if (lCategory.Text != "")
        {
            sbSql.Append(" and empinfo.Categoryid in (");
            sbSql.Append(BuiltNumberList(lCategory.Text));
            sbSql.Append(")");
        }
        if (lUnit.Text != "")
        {
            sbSql.Append(" and empinfo.Unitid in (");
            sbSql.Append(BuiltNumberList(lUnit.Text));
            sbSql.Append(")");
        }
        if (lEmp.Text != "")
        {
            sbSql.Append(" and empinfo.emp_code in (");
            sbSql.Append(BuiltNumberList(lEmp.Text));
            sbSql.Append(")");
        }

        // The two session restrictions are appended only when both are set, and they are inserted
        // as stored.
        if (Session["RestrictALL"] != null && Session["AllowALL"] != null)
        {
            sbSql.Append(" And ");
            sbSql.Append(Convert.ToString(Session["RestrictALL"]));
            sbSql.Append(" And ");
            sbSql.Append(Convert.ToString(Session["AllowALL"]));
        }
        return sbSql.ToString();
    }
    /// <summary>
    /// Turns "A,B'C," into "'A','B''C'". Empty entries are dropped, each value is quoted with inner
    /// quotes doubled, and the final comma is removed.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mRetStr = "";
        string[] mArray;
        // RemoveEmptyEntries means ",," or a trailing comma adds no empty '' item. An all-comma
        // input returns "".
        mArray = mStr.Split(new string[1] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string mValue in mArray)
        {
            mRetStr = mRetStr + "'" + mValue.Replace("'", "''") + "',";
        }

        if (mRetStr != "")
        {
            if (mRetStr.Substring(mRetStr.Length - 1, 1) == ",")
            {
                mRetStr = mRetStr.Substring(0, mRetStr.Length - 1);
            }

        }

        return mRetStr;

    }

    /// <summary>
    /// Keeps only entries that parse as a 64-bit integer, re-serialised without spaces. Example: "
    /// 12, x,7" gives "12,7".
    /// </summary>
    private string BuiltNumberList(string mStr)
    {
        List<string> mList = new List<string>();
        long mNumber;
        foreach (string mValue in mStr.Split(new string[1] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            // Anything non-numeric or out of long range is skipped silently rather than raising an
            // error.
            if (long.TryParse(mValue.Trim(), out mNumber))
                mList.Add(mNumber.ToString());
        }
        // Returns "" when nothing parsed, leaving an empty "in ()" list in the callers above.
        return string.Join(",", mList);
    }
}
