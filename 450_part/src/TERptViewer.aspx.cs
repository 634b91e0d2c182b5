/*
 * Renders one expense voucher as a local RDLC report in a ReportViewer on the page's first load.
 * Page_Load decodes the Paralist query value into the page's string fields. When the report name
 * asks for a single voucher, SingleVoucherDtl loads the voucher lines through ExpenseEntry.
 * Depending on the report version, it either hands them to ShowReport for a plain layout or builds
 * a second layout with approver names, company logo, print flags and the approved total in words.
 * Settings read from PayslipUserSetUp decide which approver list is fetched and what the report
 * prints, and a back button redirects to a page stored in a hidden field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Reporting.WebForms;
using Microsoft.VisualBasic;
using RenlaFen;

public partial class TERptViewer : System.Web.UI.Page
{
    /// <summary>
    /// Voucher data from ExpenseEntry; table 0 holds the voucher lines and is bound to the report
    /// in both layouts.
    /// </summary>
    private DataSet ds = null;
    /// <summary>
    /// Approver rows for the voucher; read for stage names and also bound to the version 2 report
    /// as its second data source.
    /// </summary>
    private DataTable dt = null;

    private BridaFen.Payslip objPayslip = null;
    private BridaFen.EmpInfo objEmpInfo = null;
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    private ExpenseEntry objExp;

    private string Paralist = "",mFromDate = "",mToDate="";
    /// <summary>
    /// Filled from Paralist in Page_Load and left empty when a key is absent, so a missing mVouchNo
    /// or mEmp_Code reaches Convert.ToInt32 as an empty string and ends in the catch of
    /// SingleVoucherDtl.
    /// </summary>
    private string mReport = "",mFilter = "",mHOD="",mVouchNo="",mBaseOn="",mCallFrom="", mEmp_Code = "",mReportVer="";
    private string mGroupTbl="", mGroupJoinFld = "", mGroupFld1 = "", mGroupFld2 = "", mGroupFld3 = "", mGroupFld4 = "", mGroupFld5="",mShowReport="";

    /// <summary>
    /// On the first request, parses the parameters and chooses the report to build by its name.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Parsing and report building happen only on the first request; postbacks such as the back
        // button skip them.
        if (!IsPostBack)
        {
            string[] strSplitArr = new string[] { "$" };
            // The heading is the menu title looked up with the mnusr value, or with an empty
            // string when that value is absent, followed by a fixed suffix.
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]), "");
            lblHeading.Text = lblHeading.Text + " - Expense Voucher";
            if (Request.QueryString["Paralist"] != null)
            {
                // Paralist arrives encoded and is decoded by General.DecodeData before it is
                // split.
                Paralist = General.DecodeData(Request.QueryString["Paralist"]);
                if (Paralist != null)
                {
                    // The decoded text is a flat list of key and value tokens separated by '$'.
                    // For example 'mReport$Single Voucher Report$mVouchNo$15' gives four tokens,
                    // so mReport gets 'Single Voucher Report' and mVouchNo gets '15'.
                    string[] subParaList = Paralist.Split(strSplitArr, StringSplitOptions.None);
                    // Each token is compared with every known key, and a match takes the token
                    // right after it as the value. Unknown keys are skipped, a key repeated later
                    // overwrites the earlier value, and a value that equals a key name is also
                    // treated as a key.
                    for (int i = 0; i < subParaList.Length; i++)
                    {
                        if (subParaList[i] == "mFilter")
                        {
                            mFilter = subParaList[i + 1];
                        }
                        if (subParaList[i] == "mFromDate")
                        {
                            mFromDate = subParaList[i + 1];
                        }
                        if (subParaList[i] == "mToDate")
                        {
                            mToDate = subParaList[i + 1];
                        }
                        if (subParaList[i] == "mReport")
                        {
                            mReport = subParaList[i + 1];
                        }
                        if (subParaList[i] == "mHOD")
                        {
                            mHOD = subParaList[i + 1];
                        }
                        if (subParaList[i] == "mBaseOn")
                        {
                            mBaseOn = subParaList[i + 1];
                        }
                        if (subParaList[i] == "mVouchNo")
                        {
                            mVouchNo = subParaList[i + 1];
                        }
                        if (subParaList[i] == "mCallFrom")
                        {
                            mCallFrom = subParaList[i + 1];
                        }
                        if (subParaList[i] == "mEmp_Code")
                        {
                            mEmp_Code = subParaList[i + 1];
                        }
                        if (subParaList[i] == "mReportVer")
                        {
                            mReportVer = subParaList[i + 1];
                        }
                        if (subParaList[i] == "mGroupTbl")
                        {
                            mGroupTbl = Convert.ToString(subParaList[i + 1]);
                        }
                        if (subParaList[i] == "mGroupJoinFld")
                        {
                            mGroupJoinFld = Convert.ToString(subParaList[i + 1]);
                        }
                        if (subParaList[i] == "mGroupFld1")
                        {
                            mGroupFld1 = Convert.ToString(subParaList[i + 1]);
                        }
                        if (subParaList[i] == "mGroupFld2")
                        {
                            mGroupFld2 = Convert.ToString(subParaList[i + 1]);
                        }
                        if (subParaList[i] == "mGroupFld3")
                        {
                            mGroupFld3 = Convert.ToString(subParaList[i + 1]);
                        }
                        if (subParaList[i] == "mGroupFld4")
                        {
                            mGroupFld4 = Convert.ToString(subParaList[i + 1]);
                        }
                        if (subParaList[i] == "mGroupFld5")
                        {
                            mGroupFld5 = Convert.ToString(subParaList[i + 1]);
                        }
                        if (subParaList[i] == "mShowReport")
                        {
                            mShowReport = Convert.ToString(subParaList[i + 1]);
                        }
                    }
                }
                // Only the single voucher report does any work here; the other names listed and
                // any unknown name leave the viewer untouched and set no message.
                if (mReport == "Expense Head Wise Summary Report")
                {
                }
                else if (mReport == "Voucher Wise Summary Report" || mReport == "Net Payable Summary Report")
                {
                }
                else if (mReport == "Single Voucher Report")
                {
                    SingleVoucherDtl();
                }
                else if (mReport == "Group Wise Report")
                {
                }
            }
        }
    }
    /// <summary>
    /// Builds the single voucher report from mVouchNo, mBaseOn and mReportVer. Version 1 goes to
    /// ShowReport, version 2 is assembled here, and any other version binds nothing. A null data
    /// set, an empty table 0 or any exception writes a message to lblMsg instead.
    /// </summary>
    private void SingleVoucherDtl()
    {
        try
        {
            // The TE settings are loaded first because they decide which approver query runs and
            // which flags, labels and currency texts reach the report.
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.getTESettings();

            objExp = new ExpenseEntry(Convert.ToString(Session["Provider"]));
            // Conversion.Val turns a blank or non-numeric version into 0, so such a version
            // matches neither layout below.
            ds = objExp.SingleVoucherDetails(Convert.ToInt32(mVouchNo), mBaseOn, Convert.ToInt32(Conversion.Val(mReportVer)),"","");

            if (ds != null)
            {
                // An empty table 0 shows 'No Records Found.'; a null data set shows the load
                // error.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Sum of ApprAmt over every voucher line; only the amount-in-words parameter
                    // of version 2 reads it. A DBNull ApprAmt makes Convert.ToDecimal throw, and
                    // the page then shows the load error.
                    decimal cTotApprAmt = 0;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        cTotApprAmt += Convert.ToDecimal(ds.Tables[0].Rows[i]["ApprAmt"]);
                    }

                    if (Convert.ToInt32(Conversion.Val(mReportVer)) == 1)
                    {
                        // Version 1 uses the plain layout, which takes only the voucher lines and
                        // the company name from session.
                        ShowReport("~/Reports/TE/TravelExpSingleVoucher.rdlc", "TravelExpenseReport_SingleVoucherDtl", ds.Tables[0]);
                    }
                    else if (Convert.ToInt32(Conversion.Val(mReportVer)) == 2)
                    {
                        string HOD1 = ""; string HOD2 = ""; string HOD3 = ""; string HOD4 = ""; string HOD5 = "";
                        string emp_name = "";
                        string gradePrint = "";
                        string deptPrint = "";
                        string GroupPrint = "";
                        string divPrint = "";
                        string branchPrint = "";
                        string catPrint = "";
                        string unitPrint = "";
                        string desgPrint = "";

                        // The full approver list is fetched when either all levels are shown or
                        // manager signatures are printed; otherwise only the approved-approver
                        // query runs. Both queries take the voucher number.
                        if (objUserSetUp.ShowAllAprLevels == "Y" || objUserSetUp.DisplayManagerSign == "Y")
                        {
                            dt = objExp.GetApproverDetailsList(Convert.ToInt32(mEmp_Code), 3, Convert.ToInt32(mVouchNo));
                        }
                        else
                        {
                            dt = objExp.GetApproverDetails_ApprovedApp(3, Convert.ToInt32(mVouchNo));
                        }
                        // Each Exp* print setting becomes '1' when it is 'Y' and '0' for any other
                        // value, including null; the report receives these flags as strings.
                        if (objUserSetUp.ExpPrintGrade == "Y")
                        {
                            gradePrint = "1";
                        }
                        else
                        {
                            gradePrint = "0";
                        }
                        if (objUserSetUp.ExpPrintBranch == "Y")
                        {
                            branchPrint = "1";
                        }
                        else
                        {
                            branchPrint = "0";
                        }
                        if (objUserSetUp.ExpPrintDept == "Y")
                        {
                            deptPrint = "1";
                        }
                        else
                        {
                            deptPrint = "0";
                        }
                        if (objUserSetUp.ExpPrintDivision == "Y")
                        {
                            divPrint = "1";
                        }
                        else
                        {
                            divPrint = "0";
                        }
                        if (objUserSetUp.ExpPrintUnit == "Y")
                        {
                            unitPrint = "1";
                        }
                        else
                        {
                            unitPrint = "0";
                        }
                        if (objUserSetUp.ExpPrintCategory == "Y")
                        {
                            catPrint = "1";
                        }
                        else
                        {
                            catPrint = "0";
                        }
                        if (objUserSetUp.ExpPrintGroup == "Y")
                        {
                            GroupPrint = "1";
                        }
                        else
                        {
                            GroupPrint = "0";
                        }
                        if (objUserSetUp.ExpPrintDesignation == "Y")
                        {
                            desgPrint = "1";
                        }
                        else
                        {
                            desgPrint = "0";
                        }
                        // Holds one trimmed, lower-cased name per filled stage; the duplicate
                        // check below reads and shrinks it.
                        List<string> listHodName = new List<string>();
                        if (dt != null)
                        {
                            // Rows are keyed by w_Stage 1 to 5. Each fills the matching HOD text
                            // as 'level name - employee name' and records the name for the
                            // duplicate check. Rows with other stages are ignored, and if two rows
                            // share a stage the later one wins.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (Convert.ToString(dt.Rows[i]["w_Stage"]) == "1")
                                {
                                    HOD1 = Convert.ToString(dt.Rows[i]["Apr_level_Name"] + " - " + dt.Rows[i]["emp_name"]);
                                    listHodName.Add(Convert.ToString(dt.Rows[i]["emp_name"]).Trim().ToLower());
                                    // After the loop, emp_name holds the name on the last stage 1
                                    // to 5 row read.
                                    emp_name = Convert.ToString(dt.Rows[i]["emp_name"]);
                                }
                                else if (Convert.ToString(dt.Rows[i]["w_Stage"]) == "2")
                                {
                                    HOD2 = Convert.ToString(dt.Rows[i]["Apr_level_Name"] + " - " + dt.Rows[i]["emp_name"]);
                                    listHodName.Add(Convert.ToString(dt.Rows[i]["emp_name"]).Trim().ToLower());
                                    emp_name = Convert.ToString(dt.Rows[i]["emp_name"]);
                                }
                                else if (Convert.ToString(dt.Rows[i]["w_Stage"]) == "3")
                                {
                                    HOD3 = Convert.ToString(dt.Rows[i]["Apr_level_Name"] + " - " + dt.Rows[i]["emp_name"]);
                                    listHodName.Add(Convert.ToString(dt.Rows[i]["emp_name"]).Trim().ToLower());
                                    emp_name = Convert.ToString(dt.Rows[i]["emp_name"]);
                                }
                                else if (Convert.ToString(dt.Rows[i]["w_Stage"]) == "4")
                                {
                                    HOD4 = Convert.ToString(dt.Rows[i]["Apr_level_Name"] + " - " + dt.Rows[i]["emp_name"]);
                                    listHodName.Add(Convert.ToString(dt.Rows[i]["emp_name"]).Trim().ToLower());
                                    emp_name = Convert.ToString(dt.Rows[i]["emp_name"]);
                                }
                                else if (Convert.ToString(dt.Rows[i]["w_Stage"]) == "5")
                                {
                                    HOD5 = Convert.ToString(dt.Rows[i]["Apr_level_Name"] + " - " + dt.Rows[i]["emp_name"]);
                                    listHodName.Add(Convert.ToString(dt.Rows[i]["emp_name"]).Trim().ToLower());
                                    emp_name = Convert.ToString(dt.Rows[i]["emp_name"]);
                                }
                            }
                        }
                        // When not all levels are shown, emp_name is replaced by the name on the
                        // last row of the full approver list, whatever its stage. That name
                        // becomes the AuthorizedOfficial parameter, and an empty list leaves the
                        // earlier value.
                        if (objUserSetUp.ShowAllAprLevels != "Y")
                        {
                            DataTable dt2 = new DataTable();
                            dt2 = objExp.GetApproverDetailsList(Convert.ToInt32(mEmp_Code), 3, Convert.ToInt32(mVouchNo));
                            if (dt2 != null)
                            {
                                for (int i = 0; i < dt2.Rows.Count; i++)
                                {
                                    emp_name = Convert.ToString(dt2.Rows[i]["emp_name"]);
                                }
                            }
                        }

                        // An approver who appears at more than one stage is printed once. The text
                        // after the last '-' of HOD1 is matched by substring against the recorded
                        // names, and with two or more hits one copy is removed and this stage is
                        // blanked. For example, with 'a kumar' at stages 1 and 3, the HOD1 check
                        // finds two hits and clears HOD1, then the HOD3 check finds one and keeps
                        // it.
                        if (HOD1 != "")
                        {
                            if (listHodName.Where(l => l.Contains(HOD1.Substring(HOD1.LastIndexOf("-") + 1).Trim().ToLower())).Count() > 1)
                            {
                                listHodName.Remove(HOD1.Substring(HOD1.LastIndexOf("-") + 1).Trim().ToLower());
                                HOD1 = string.Empty;
                            }
                        }
                        // Same check for stage 2, run after stage 1, so a name already removed
                        // there counts one hit fewer.
                        if (HOD2 != "")
                        {
                            if (listHodName.Where(l => l.Contains(HOD2.Substring(HOD2.LastIndexOf("-") + 1).Trim().ToLower())).Count() > 1)
                            {
                                listHodName.Remove(HOD2.Substring(HOD2.LastIndexOf("-") + 1).Trim().ToLower());
                                HOD2 = string.Empty;
                            }
                        }
                        if (HOD3 != "")
                        {
                            if (listHodName.Where(l => l.Contains(HOD3.Substring(HOD3.LastIndexOf("-") + 1).Trim().ToLower())).Count() > 1)
                            {
                                listHodName.Remove(HOD3.Substring(HOD3.LastIndexOf("-") + 1).Trim().ToLower());
                                HOD3 = string.Empty;
                            }
                        }
                        if (HOD4 != "")
                        {
                            if (listHodName.Where(l => l.Contains(HOD4.Substring(HOD4.LastIndexOf("-") + 1).Trim().ToLower())).Count() > 1)
                            {
                                listHodName.Remove(HOD4.Substring(HOD4.LastIndexOf("-") + 1).Trim().ToLower());
                                HOD4 = string.Empty;
                            }
                        }
                        if (HOD5 != "")
                        {
                            if (listHodName.Where(l => l.Contains(HOD5.Substring(HOD5.LastIndexOf("-") + 1).Trim().ToLower())).Count() > 1)
                            {
                                listHodName.Remove(HOD5.Substring(HOD5.LastIndexOf("-") + 1).Trim().ToLower());
                                HOD5 = string.Empty;
                            }
                        }
                        ReportViewer1.Visible = true;
                        // External images are enabled because the logo is passed as a path built
                        // from the request's base URI rather than embedded in the report.
                        ReportViewer1.LocalReport.EnableExternalImages = true;       
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/TE/TravelExpSingleVoucherVer2.rdlc");
                        // These names must match the datasets the version 2 layout expects:
                        // voucher lines as TravelExpenseReport_SingleVoucherDtl and approver rows
                        // as DataSet1.
                        ReportDataSource rds = new ReportDataSource("TravelExpenseReport_SingleVoucherDtl", ds.Tables[0]);
                        ReportDataSource rds2 = new ReportDataSource("DataSet1", dt);
                        ReportParameter[] RptParameters = null;
                        // Slots 0 to 25 are each filled below before SetParameters. Adding a
                        // parameter means growing this array and giving the new one a free index,
                        // with a matching parameter in the .rdlc.
                        RptParameters = new ReportParameter[26];

                        // The employee record supplies the company id, which is set on the Payslip
                        // object before GetCompanyInfo so that call reads that company's name and
                        // logo.
                        objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                        objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(Conversion.Val(mEmp_Code)));
                        objPayslip = new BridaFen.Payslip(Convert.ToString(Session["Provider"]));
                        objPayslip.CompId = objEmpInfo.CompId;
                        objPayslip.GetCompanyInfo(false);

                        RptParameters[0] = new ReportParameter("CompanyName", Convert.ToString(objPayslip.CompanyName == null ? "" : objPayslip.CompanyName));
                        // Approver lines are passed only when manager signatures are enabled;
                        // otherwise all five go out empty, even if approvers were found.
                        if (objUserSetUp.DisplayManagerSign == "Y")
                        {
                            RptParameters[1] = new ReportParameter("HOD1", HOD1);
                            RptParameters[2] = new ReportParameter("HOD2", HOD2);
                            RptParameters[3] = new ReportParameter("HOD3", HOD3);
                            RptParameters[4] = new ReportParameter("HOD4", HOD4);
                            RptParameters[5] = new ReportParameter("HOD5", HOD5);
                        }
                        else
                        {
                            RptParameters[1] = new ReportParameter("HOD1", "");
                            RptParameters[2] = new ReportParameter("HOD2", "");
                            RptParameters[3] = new ReportParameter("HOD3", "");
                            RptParameters[4] = new ReportParameter("HOD4", "");
                            RptParameters[5] = new ReportParameter("HOD5", "");
                        }
                        RptParameters[6] = new ReportParameter("ShowAllAprLevels", objUserSetUp.ShowAllAprLevels);

                        string baseUri = Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").Remove(Request.Url.AbsoluteUri.Replace(Request.Url.AbsolutePath, "").IndexOf("?"));
                        string partImagePath = GetImagePart(Convert.ToString(objPayslip.CompanyLogo1==null?"":objPayslip.CompanyLogo1), baseUri);
                        
                        // The stored logo file is used when CompanyLogo1 is set; otherwise
                        // GetImagePart returns empty and the default logo.jpg under /CompanyLogo/
                        // is used.
                        RptParameters[7] = new ReportParameter("expenseLogo", ((partImagePath != string.Empty) ? partImagePath : General.GetImagePath("/CompanyLogo/", "logo.jpg", baseUri + Request.ApplicationPath + "/")));
                        // Parameters 8 to 15 carry the '1' or '0' print flags computed above.
                        if (gradePrint == "1")
                        {
                            RptParameters[8] = new ReportParameter("grade", gradePrint);
                        }
                        else
                        {
                            RptParameters[8] = new ReportParameter("grade", gradePrint);
                        }

                        if (branchPrint == "1")
                        {
                            RptParameters[9] = new ReportParameter("branch", branchPrint);
                        }
                        else
                        {
                            RptParameters[9] = new ReportParameter("branch", branchPrint);
                        }

                        if (deptPrint == "1")
                        {
                            RptParameters[10] = new ReportParameter("dept", deptPrint);
                        }
                        else
                        {
                            RptParameters[10] = new ReportParameter("dept", deptPrint);
                        }

                        if (divPrint == "1")
                        {
                            RptParameters[11] = new ReportParameter("division", divPrint);
                        }
                        else
                        {
                            RptParameters[11] = new ReportParameter("division", divPrint);
                        }

                        if (unitPrint == "1")
                        {
                            RptParameters[12] = new ReportParameter("unit", unitPrint);
                        }
                        else
                        {
                            RptParameters[12] = new ReportParameter("unit", unitPrint);
                        }

                        if (catPrint == "1")
                        {
                            RptParameters[13] = new ReportParameter("category", catPrint);
                        }
                        else
                        {
                            RptParameters[13] = new ReportParameter("category", catPrint);
                        }

                        if (GroupPrint == "1")
                        {
                            RptParameters[14] = new ReportParameter("group", GroupPrint);
                        }
                        else
                        {
                            RptParameters[14] = new ReportParameter("group", GroupPrint);
                        }

                        if (desgPrint == "1")
                        {
                            RptParameters[15] = new ReportParameter("designation", desgPrint);
                        }
                        else
                        {
                            RptParameters[15] = new ReportParameter("designation", desgPrint);
                        }

                        // Parameters 16 to 21 pass the print settings through unchanged.
                        RptParameters[16] = new ReportParameter("PrintRptTitle", objUserSetUp.PrintReportTitle);
                        RptParameters[17] = new ReportParameter("PrintExpCatName", objUserSetUp.PrintExpCatName);
                        RptParameters[18] = new ReportParameter("PrintGLAccountCode", objUserSetUp.PrintGLAccountCode);
                        RptParameters[19] = new ReportParameter("PrintApprovedAmtInWords", objUserSetUp.PrintApprovedAmtInWords);
                        RptParameters[20] = new ReportParameter("PrintApprovedDate", objUserSetUp.PrintApprovedDate);
                        RptParameters[21] = new ReportParameter("ShowfooterDtls", objUserSetUp.ShowfooterDtls);

                        // The total is rounded to two decimals through '0.00' formatting before
                        // conversion, so 1234.567 becomes 1234.57, and the converter's word
                        // 'paisa' is replaced by the configured decimal unit name. With
                        // DisplayCurrAlias 'N', the words are preceded by 'Rupees' and the
                        // currency.
                        if (cTotApprAmt > 0 && Convert.ToString(objUserSetUp.DisplayCurrAlias ?? "") == "N")
                        {
                            RptParameters[22] = new ReportParameter("AprAmtInWords", "Total Approved Amount in Words : Rupees " + objUserSetUp.Currency + " " + SpineCommon.GlobalFunctions.ConvertNumberToWord
                                        (Convert.ToDecimal(cTotApprAmt.ToString("0.00"))).Replace("paisa", objUserSetUp.CurrencyDec) + " Only ");
                        }
                        else if (cTotApprAmt > 0 && Convert.ToString(objUserSetUp.DisplayCurrAlias ?? "") == "Y")
                        {
                            // With DisplayCurrAlias 'Y', the prefix is the first voucher line's
                            // CurrAlias; that row exists because this code is inside the row count
                            // check.
                            RptParameters[22] = new ReportParameter("AprAmtInWords", "Total Approved Amount in Words : " + Convert.ToString(ds.Tables[0].Rows[0]["CurrAlias"]) + " " + objUserSetUp.Currency + " " + SpineCommon.GlobalFunctions.ConvertNumberToWord
                                       (Convert.ToDecimal(cTotApprAmt.ToString("0.00"))).Replace("paisa", objUserSetUp.CurrencyDec) + " Only ");
                        }
                        else
                        {
                            // A total of zero or less prints 'Zero Only', with the first line's
                            // CurrAlias when DisplayCurrAlias is 'Y' and 'Rupees' otherwise.
                            if (Convert.ToString(objUserSetUp.DisplayCurrAlias ?? "") == "Y")
                            {
                                RptParameters[22] = new ReportParameter("AprAmtInWords", "Total Approved Amount in Words : " + Convert.ToString(ds.Tables[0].Rows[0]["CurrAlias"]) + " Zero Only");

                            }
                            else
                            {
                                RptParameters[22] = new ReportParameter("AprAmtInWords", "Total Approved Amount in Words : Rupees Zero Only");
                            }
                        }
                        RptParameters[23] = new ReportParameter("AuthorizedOfficial", emp_name);
                        RptParameters[24] = new ReportParameter("EmpandManagersign", objUserSetUp.DisplayManagerSign);
                        // Project names are suppressed with 'N' whenever ShowProjectExpItem is
                        // 'Y'; otherwise the PrintProjectName setting applies.
                        RptParameters[25] = new ReportParameter("PrintProjectName", (objUserSetUp.ShowProjectExpItem == "Y" ? "N" : objUserSetUp.PrintProjectName));

                        // Parameters are set after ReportPath is assigned, and the data sources
                        // are cleared before adding so only these two tables are bound for this
                        // render.
                        ReportViewer1.LocalReport.SetParameters(RptParameters);
                        ReportViewer1.LocalReport.DataSources.Clear();
                        ReportViewer1.LocalReport.DataSources.Add(rds);
                        ReportViewer1.LocalReport.DataSources.Add(rds2);
                        ReportViewer1.LocalReport.Refresh();
                    }
                }
                else
                {
                    lblMsg.Text = "No Records Found.";
                }
            }
            else
            {
                lblMsg.Text = "Cannot load report.";
            }
        }
        catch (Exception)
        {
            // Any failure, including a non-numeric voucher or employee code, shows the same
            // message as a null data set.
            lblMsg.Text = "Cannot load report.";
        }
    }
    /// <summary>
    /// Reduces a stored logo path to its file name and asks General.GetImagePath for that file
    /// under CompanyLogo at the site root. For 'D:\files\logo1.png', the backslashes become '/',
    /// and the last segment 'logo1.png' is used. An empty input returns empty, which the caller
    /// treats as no logo.
    /// </summary>
    private string GetImagePart(string FullImagePath,string mUri)
    {
        string returnImage = string.Empty;
        if (FullImagePath != string.Empty)
        {
            if (FullImagePath.Contains("\\"))
            {
                FullImagePath = FullImagePath.Replace("\\", "/");
            }

            // Doubled slashes are collapsed before the split; only the final segment, the file
            // name, is used.
            if (FullImagePath.Contains("//"))
            {
                FullImagePath = FullImagePath.Replace("//", "/");
            }

            if (FullImagePath.Contains("\\"))
            {
                FullImagePath = FullImagePath.Replace("\\", "/");
            }

            char[] delimiterImage = { '/' };
            string[] subImageList = FullImagePath.Split(delimiterImage);

            if (subImageList.Length > 0)
            {
                returnImage = General.GetImagePath("CompanyLogo", (subImageList[subImageList.Length - 1] == null ? "" : subImageList[subImageList.Length - 1]), mUri + Request.ApplicationPath + "/");
            }
            else
            {
                returnImage = FullImagePath;
            }
        }

        return returnImage;
    }
    /// <summary>
    /// The theme is assigned in PreInit because ASP.NET accepts Page.Theme only up to that stage.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Plain layout used by version 1. It binds one table under the given dataset name and passes
    /// only CompanyName, taken from session rather than from the company record used in version 2.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        ReportViewer1.Visible = true;
        ReportViewer1.LocalReport.ReportPath = MapPath(reportName);
        ReportDataSource rds = new ReportDataSource(DatasetXsd,dsSource);
        ReportParameter[] RptParameters = null;
        RptParameters = new ReportParameter[1];
        RptParameters[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));


        ReportViewer1.LocalReport.SetParameters(RptParameters);
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(rds);
        ReportViewer1.LocalReport.Refresh();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Redirects to the page stored in hdnBackPage; a blank value leaves the user on this page.
        if (hdnBackPage.Value.Trim() != "")
        {
            Response.Redirect(hdnBackPage.Value);
        }
    }
}
