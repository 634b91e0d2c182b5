/*
 * Serves an employee document report search page: the page loads its filter lists, runs a filtered
 * employee query, and lets the user open a letter popup for an employee or view a stored PDF.
 * Page_Load sets up navigation. When the request carries an encrypted "call" parameter whose Modid
 * is 429 and the unit is licensed, it also prefills and locks the filters, calls FillSearch and
 * then retrievedData so results appear at once. Picker controls write codes into hidden fields,
 * and their ValueChanged handlers turn those codes into display labels. retrievedData reads those
 * labels back as quoted comma lists to fill GridView1, and retrievedData1 does the same for
 * GridView2 when that grid pages. State passes between requests through hidden fields and one
 * cookie: hdnSetNameProp is written by FillSearch and read while GridView1 rows bind, and the
 * cookie "cook" is written during row binding and read when a row is selected.
 */
using BOConfiguration.Config;
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Reporting.WebForms;
using SpineCommon;
using SpineCommon.Utils;

public partial class EmpDocReports : System.Web.UI.Page
{
   /// <summary>
   /// Runs all of its setup on the first request only. Failures in navigation setup are logged and
   /// do not stop the rest of the setup; any other failure is shown in lblMsg.
   /// </summary>
   protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // On postbacks nothing here runs, so control values and dropdown items come from view
            // state.
            if (!IsPostBack)
            {
                #region NAVIGATION
                try
                {
                    string NavUrl;
                    // Builds the navigation text from the request path and the Modid query value.
                    // The inner catch keeps a navigation failure from skipping the filter setup
                    // below.
                    NavUrl = UtilityMgr.BuildNavText(Request.Url.LocalPath, Request.QueryString["Modid"]);
                    SpinUtilityClass.SetTabNavigationView(NavUrl, (Panel)Master.FindControl("HomePageBtnPnl"));
                }
                catch (System.Exception exp)
                {
                    SpineCommon.SpineEss.LogError(exp.Message + " : " + exp.StackTrace);
                }
                #endregion NAVIGATION

               
                // Starts as a single space, while btnClear_Click and btnPrintDoc_Click set it to
                // an empty string. retrievedData passes whatever it holds as the last argument of
                // its query calls.
                hdnFilterCond.Value = " ";
                // View 0 stays active unless the licensed Modid 429 branch below switches to view
                // 1.
                MultiView1.ActiveViewIndex = 0;
                EmployeeMgrDAL objEmp = new EmployeeMgrDAL();
                DataSet ds = new DataSet();

                // Blank form not shown by default.
                btnPrintDoc.Visible = false;

                if (Request.QueryString["call"] != null)
                {
                    // Spaces are turned back into plus signs before decrypting, because ASP.NET
                    // query-string decoding reads a literal '+' as a space.
                    String Str = UtilityMgr.Decrypt(Request.QueryString["call"].ToString().Replace(" ", "+"));
                    // The decrypted text is read as JSON. Every "ï" is replaced with "i" before
                    // the Modid key is looked up.
                    string _queryString = BOConfiguration.Config.StaticUtils.GetJsonKeyVal(Str.Replace("ï", "i"), "Modid");
                    // Column 6 of GridView2 is hidden whenever a call parameter is present,
                    // whatever its Modid turns out to be.
                    GridView2.Columns[6].Visible = false;

                    // Only this Modid value triggers the preset search; any other value leaves
                    // view 0 with its default controls.
                    if (_queryString == "429")
                    {
                        // The unit license check gates the preset. Without the license the page
                        // stays on view 0 and shows the message in lblErrMsg.
                        if (CLicense.GetUnitLicenseMenu("CAJGitems"))
                        {
                            ds = objEmp.UpdatePerformanceLink(HttpContext.Current.Session["UnitCode"].ToString(), GlobalMgr.GetConnectionStr());
                            chkGrade.Visible = false;
                            lGrade.Visible = false;
                            // Both date ranges are filled from Month with offsets -1 and 0, then
                            // disabled below so the preset search cannot be edited.
                            txtFromDt.Text = Month(-1);
                            txtToDt.Text = Month(0);
                            txtApprFrmDt.Text = Month(-1);
                            txtApprToDt.Text = Month(0);
                            txtSortBy.Text = "1";
                            lblMsg.Text = "";
                            // FillSearch must run before retrievedData. It adds the "0" entry that
                            // ddlIsAuthorize is tested against and fills hdnSetNameProp, which
                            // GridView1_RowDataBound splits for every bound row.
                            FillSearch();
                            MultiView1.ActiveViewIndex = 1;

                            // Most filters are locked. The company name box and the employee
                            // picker stay enabled.
                            txtFromDt.Enabled = false;
                            txtToDt.Enabled = false;
                            txtApprFrmDt.Enabled = false;
                            txtApprToDt.Enabled = false;
                            txtCompanyName.Enabled = true;
                            imgCmp.Enabled = false;
                            imgGr.Enabled = false;
                            chkGrade.Enabled = false;
                            lGrade.Enabled = false;
                            imgBr.Enabled = false;
                            chkBranch.Enabled = false;
                            imgDeptList.Enabled = false;
                            txtDeptList.Enabled = false;
                            chkDepartment.Enabled = false;
                            ImageEmp.Enabled = true;
                            // Runs the search with the rdoEmpOption selection that is still in
                            // place from the markup. Only after that is the selection cleared and
                            // the list disabled.
                            retrievedData();
                            // With no item selected, later searches in this session map the
                            // employee status to "0" in retrievedData.
                            rdoEmpOption.ClearSelection();
                            rdoEmpOption.Enabled = false;
                        }
                        else
                        {
                            MultiView1.ActiveViewIndex = 0;
                            // The message goes to lblErrMsg, and focus moves to the company box.
                            messageMgr.ShowMessage("License not available to this unit", messageLabel: lblErrMsg).SetFocus(txtCompanyName);
                        }


                    }


                }



            }
        }
        catch (System.Exception exp)
        {
            // Only the message text is kept; the stack trace is not logged here, unlike the
            // navigation catch.
            lblMsg.Text = exp.Message;
        }
    }

   

    /// <summary>
    /// Fills the three dropdowns and the name-property hidden field from one GetEmpdocreports call
    /// that uses CallFrom.Search, a null code and the session user. Tables 0 to 4 are read every
    /// time, and table 5 is read only when table 4 has rows.
    /// </summary>
    protected void FillSearch()
    {
        try
        {
            EmployeeMgrDAL ObjEmpMgr = new EmployeeMgrDAL();
            DataSet Ds = ObjEmpMgr.GetEmpdocreports(CallFrom.Search,
                 null,HttpContext.Current.Session["UserName"].ToString());

            // Each dropdown is cleared and then given " Please Select " with value "0" as its
            // first item. Other handlers treat "0" as "nothing chosen", and btnClear_Click resets
            // all three dropdowns to that value.
            ListItem myitem = new ListItem();

            ddlIsAuthorize.Items.Clear();
            myitem = new ListItem();
            myitem.Text = " Please Select ";
            myitem.Value = "0";
            ddlIsAuthorize.Items.Add(myitem);

            ddlOrderby.Items.Clear();
            myitem = new ListItem();
            myitem.Text = " Please Select ";
            myitem.Value = "0";
            ddlOrderby.Items.Add(myitem);

            ddlConsultant.Items.Clear();
            myitem = new ListItem();
            myitem.Text = " Please Select ";
            myitem.Value = "0";
            ddlConsultant.Items.Add(myitem);

            // Table 0 feeds ddlOrderby, table 1 feeds ddlIsAuthorize and table 2 feeds
            // ddlConsultant. In each table the disp column becomes the item text and the fcode
            // column becomes the item value.
            for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
            {
                myitem = new ListItem();
                myitem.Text = Ds.Tables[0].Rows[i]["disp"].ToString();
                myitem.Value = Ds.Tables[0].Rows[i]["fcode"].ToString();
                ddlOrderby.Items.Add(myitem);
            }




            for (int i = 0; i < Ds.Tables[1].Rows.Count; i++)
            {
                myitem = new ListItem();
                myitem.Text = Ds.Tables[1].Rows[i]["disp"].ToString();
                myitem.Value = Ds.Tables[1].Rows[i]["fcode"].ToString();
                ddlIsAuthorize.Items.Add(myitem);
            }
            for (int i = 0; i < Ds.Tables[2].Rows.Count; i++)
            {
                myitem = new ListItem();
                myitem.Text = Ds.Tables[2].Rows[i]["disp"].ToString();
                myitem.Value = Ds.Tables[2].Rows[i]["fcode"].ToString();
                ddlConsultant.Items.Add(myitem);
            }


            // trAuthorize is hidden when table 3 is empty or when its first cell is "0". Any other
            // value leaves the row's visibility as the markup set it.
            if (Ds.Tables[3].Rows.Count > 0)
            {
                if (Ds.Tables[3].Rows[0][0].ToString() == "0")
                {
                    trAuthorize.Visible = false;
                }
            }
            else
            {
                trAuthorize.Visible = false;
            }

            // Builds "a|b,c|d" from the first two columns of tables 4 and 5. When column 2 of
            // table 4 is "1", table 4's pair comes first. Example: table 4 row ("X","Y","1") and
            // table 5 row ("P","Q") give "X|Y,P|Q"; with "0" instead of "1" the result is
            // "P|Q,X|Y". An empty table 4 leaves the field's previous value in place.
            if (Ds.Tables[4].Rows.Count > 0)
            {
                if (Ds.Tables[4].Rows[0][2].ToString() == "1")
                    hdnSetNameProp.Value = Ds.Tables[4].Rows[0][0].ToString() + "|" + Ds.Tables[4].Rows[0][1].ToString() + "," + Ds.Tables[5].Rows[0][0].ToString() + "|" + Ds.Tables[5].Rows[0][1].ToString() + "";
                else
                    hdnSetNameProp.Value = Ds.Tables[5].Rows[0][0].ToString() + "|" + Ds.Tables[5].Rows[0][1].ToString() + "," + Ds.Tables[4].Rows[0][0].ToString() + "|" + Ds.Tables[4].Rows[0][1].ToString() + "";

            }

        }
        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }

    }

    /// <summary>
    /// Switches to results view 2 and runs retrievedData.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            MultiView1.ActiveViewIndex = 2;
            // trEmpview is shown unless the employee option value is "0". retrievedData hides it
            // again once its query returns, so this choice only stays in effect when the query
            // throws first.
            if (rdoEmpOption.SelectedValue == "0")
            {
                trEmpview.Visible = false;
            }
            else
            {
                trEmpview.Visible = true;
            }
            retrievedData();

        }
        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }

    }

    /// <summary>
    /// Resets every filter to its empty state. The checkbox section at the end decides the final
    /// checked states, so an earlier assignment to the same box is overwritten there.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {

            lblMsg.Text = "";
            lblMsg1.Text = "";

            txtFromDt.Text = "";
            txtToDt.Text = "";
            txtApprFrmDt.Text = "";
            txtApprToDt.Text = "";

            txtCompanyName.Text = "";
            HdnCompany.Value = "";
            lGrade.Text = "";
            HdnGrade.Value = "";
            lBranch.Text = "";
            chkBranch.Checked = false;
            HdnBranch.Value = "";

            txtBranchList.Text = "";
            hdnBranchList.Value = "";

            txtDeptList.Text = "";
            hdnDeptList.Value = "";

            txtDivList.Text = "";
            hdnDivList.Value = "";

            txtUnitList.Text = "";
            hdnUnitList.Value = "";

            txtCatList.Text = "";
            hdnCatList.Value = "";
            txtGroupList.Text = "";
            hdnGroupList.Value = "";


            chkDepartment.Checked = false;
            lDept.Text = "";
            HdnDept.Value = "";
            chkDivision.Checked = false;
            lDivision.Text = "";
            HdnDivision.Value = "";
            chkUnit.Checked = false;
            lUnit.Text = "";
            HdnUnit.Value = "";
            hdnCall.Value = "";
            chkCategory.Checked = false;
            lCategory.Text = "";
            HdnCategory.Value = "";
            chkGroup.Checked = false;
            lGroup.Text = "";
            HdnGroup.Value = "";
            // Indexes the radio lists directly. rdoEmpOption needs at least four items and rdoEmp
            // needs two, or the method throws into lblMsg part way through.
            rdoEmpOption.Items[0].Selected = false;
            rdoEmpOption.Items[1].Selected = false;
            rdoEmpOption.Items[2].Selected = false;
            rdoEmpOption.Items[3].Selected = false;

            lEmp.Text = "";
            HdnEmp.Value = "";
            rdoEmp.Items[0].Selected = false;
            rdoEmp.Items[1].Selected = false;

            // Setting "0" works only when that item exists, which FillSearch ensures. Otherwise an
            // exception stops the remaining resets.
            ddlIsAuthorize.SelectedValue = "0";
            ddlOrderby.SelectedValue = "0";
            ddlConsultant.SelectedValue = "0";

            // The final state is: grade and branch checked (overriding the earlier chkBranch =
            // false), every other group unchecked.
            chkGrade.Checked = true;
            chkBranch.Checked = true;
            chkCategory.Checked = false;
            chkGroup.Checked = false;
            chkDivision.Checked = false;
            chkUnit.Checked = false;
            chkDepartment.Checked = false;
            trShowMasterColumn.Visible = false;

            // Set to empty here, unlike the single space Page_Load starts with.
            hdnFilterCond.Value = "";

            hdnEmpStatus.Value = "";
            chkOnRoll.Checked = false;
            chkOnFm.Checked = false;
            chkOnNotice.Checked = false;
            chkOnLeft.Checked = false;
            chkOnLWP.Checked = false;
            chkOnCCSB.Checked = false;
            chkOnTrainee.Checked = false;
            chkOnInternship.Checked = false;
        }
        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }


    /// <summary>
    /// Fired when the company picker writes a code into HdnCompany. It looks the code up with
    /// CompanyOnchange and replaces the visible name and the hidden code with the values returned.
    /// This is the only lookup handler that checks the row count, so an empty result leaves both
    /// fields as they were.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            EmployeeMgrDAL EmpMgr = new EmployeeMgrDAL();
            DataSet Ds = new DataSet();

            Ds = EmpMgr.GetEmpdocreports(CallFrom.CompanyOnchange, HdnCompany.Value.ToString(), HttpContext.Current.Session["UserName"].ToString());

            if (Ds.Tables[0].Rows.Count > 0)
            {
                txtCompanyName.Text = Ds.Tables[0].Rows[0]["Comp_Name"].ToString();
                HdnCompany.Value = Ds.Tables[0].Rows[0]["Comp_Code"].ToString();
            }
        }

        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }

    /// <summary>
    /// Looks up the grade code written by the picker and stores the display name in lGrade, which
    /// retrievedData later reads. An empty result throws at Rows[0], and the catch only shows the
    /// message, so the label keeps its old text.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            EmployeeMgrDAL EmpMgr = new EmployeeMgrDAL();
            DataSet Ds = new DataSet();

            Ds = EmpMgr.GetEmpdocreports(CallFrom.GradeOnChange, HdnGrade.Value.ToString(), HttpContext.Current.Session["UserName"].ToString());
            lGrade.Text = Ds.Tables[0].Rows[0]["grade_name"].ToString();
            HdnGrade.Value = Ds.Tables[0].Rows[0]["grade_code"].ToString();
        }

        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }

    /// <summary>
    /// Same lookup pattern for branches. lBranch is not among the labels retrievedData reads; the
    /// branch filter reaches the query through txtBranchList instead.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            EmployeeMgrDAL EmpMgr = new EmployeeMgrDAL();
            DataSet Ds = new DataSet();

            Ds = EmpMgr.GetEmpdocreports(CallFrom.BranchOnChange, HdnBranch.Value.ToString(), HttpContext.Current.Session["UserName"].ToString());
            lBranch.Text = Ds.Tables[0].Rows[0]["branch_name"].ToString();
            HdnBranch.Value = Ds.Tables[0].Rows[0]["branch_code"].ToString();
        }

        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }

    /// <summary>
    /// Same lookup pattern for departments. lDept becomes the quoted department list in
    /// retrievedData.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            EmployeeMgrDAL EmpMgr = new EmployeeMgrDAL();
            DataSet Ds = new DataSet();

            Ds = EmpMgr.GetEmpdocreports(CallFrom.DepartmentOnChange, HdnDept.Value.ToString(), HttpContext.Current.Session["UserName"].ToString());
            lDept.Text = Ds.Tables[0].Rows[0]["dept_name"].ToString();
            HdnDept.Value = Ds.Tables[0].Rows[0]["dept_code"].ToString();
        }

        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }

    /// <summary>
    /// Same lookup pattern for divisions, reading div_name and div_code.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            EmployeeMgrDAL EmpMgr = new EmployeeMgrDAL();
            DataSet Ds = new DataSet();

            Ds = EmpMgr.GetEmpdocreports(CallFrom.DivisionOnChange, HdnDivision.Value.ToString(), HttpContext.Current.Session["UserName"].ToString());
            lDivision.Text = Ds.Tables[0].Rows[0]["div_name"].ToString();
            HdnDivision.Value = Ds.Tables[0].Rows[0]["div_code"].ToString();
        }

        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }

    /// <summary>
    /// Unit lookups read the branch_name and branch_code columns of the UnitOnChange result. lUnit
    /// feeds the unit list in retrievedData.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            EmployeeMgrDAL EmpMgr = new EmployeeMgrDAL();
            DataSet Ds = new DataSet();

            Ds = EmpMgr.GetEmpdocreports(CallFrom.UnitOnChange, HdnUnit.Value.ToString(), HttpContext.Current.Session["UserName"].ToString());
            lUnit.Text = Ds.Tables[0].Rows[0]["branch_name"].ToString();
            HdnUnit.Value = Ds.Tables[0].Rows[0]["branch_code"].ToString();
        }

        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }

    /// <summary>
    /// Same lookup pattern for categories. lCategory becomes the category list passed to the query.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            EmployeeMgrDAL EmpMgr = new EmployeeMgrDAL();
            DataSet Ds = new DataSet();


            Ds = EmpMgr.GetEmpdocreports(CallFrom.CategoryOnChange, HdnCategory.Value.ToString(), HttpContext.Current.Session["UserName"].ToString());
            lCategory.Text = Ds.Tables[0].Rows[0]["cat_name"].ToString();
            HdnCategory.Value = Ds.Tables[0].Rows[0]["cat_code"].ToString();
        }

        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }

    /// <summary>
    /// Same lookup pattern for groups, reading grp_name and grp_code.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            EmployeeMgrDAL EmpMgr = new EmployeeMgrDAL();
            DataSet Ds = new DataSet();


            Ds = EmpMgr.GetEmpdocreports(CallFrom.GroupOnChange, HdnGroup.Value.ToString(), HttpContext.Current.Session["UserName"].ToString());
            lGroup.Text = Ds.Tables[0].Rows[0]["grp_name"].ToString();
            HdnGroup.Value = Ds.Tables[0].Rows[0]["grp_code"].ToString();
        }

        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }

    /// <summary>
    /// Does no database lookup. It only rejects the picked employee when hdnIsActive is "0",
    /// clearing lEmp, which retrievedData would otherwise send as the employee code list.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (hdnIsActive.Value == "0")
            {


                messageMgr.ShowMessage("You can not select this Employee, as his status is not Active.", messageLabel: lblMsg);
                lEmp.Text = "";
                HdnEmp.Value = "";
            }

        }

        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }

    /// <summary>
    /// Runs after GridView1 binds. It acts only when there are data rows, and any error is logged
    /// instead of shown.
    /// </summary>
    protected void GridView1_DataBound(Object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            try
            {

                // Work Around for a grid refresh bug. Must put on each page when using ajax
                if (GridView1.TopPagerRow != null)
                    GridView1.TopPagerRow.TableSection = TableRowSection.TableHeader;
            }
            catch (Exception exp)
            {
                SpineCommon.SpineEss.LogError(exp.Message + " : " + exp.StackTrace);
            }
        }
    }

    /// <summary>
    /// Same pager-row handling as GridView1_DataBound, applied to GridView2.
    /// </summary>
    protected void GridView2_DataBound(Object sender, EventArgs e)
    {
        if (GridView2.Rows.Count > 0)
        {
            try
            {
                // Work Around for a grid refresh bug. Must put on each page when using ajax
                if (GridView2.TopPagerRow != null)
                    GridView2.TopPagerRow.TableSection = TableRowSection.TableHeader;
            }
            catch (Exception exp)
            {
                SpineCommon.SpineEss.LogError(exp.Message + " : " + exp.StackTrace);
            }
        }
    }

    /// <summary>
    /// For each data row, cells 3 and 4 are overwritten with the two comma-separated halves of
    /// hdnSetNameProp, so every row shows the same two texts. A value without a comma makes index 1
    /// throw, and this handler has no catch.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            string str1;


            str1 = hdnSetNameProp.Value.Split(',')[0];
            e.Row.Cells[3].Text = str1;


            str1 = hdnSetNameProp.Value.Split(',')[1];
            e.Row.Cells[4].Text = str1;


            TextBox txtQuery = (TextBox)e.Row.FindControl("txtQuery");
            HiddenField hdnGridRowCount = (HiddenField)e.Row.FindControl("hdnGridRowCount");
            // In call mode every row becomes clickable. The onclick posts back a Select command
            // for the row index, using the grid's rendered unique name typed out literally, so
            // renaming the grid or its content placeholder would stop the click from reaching this
            // grid.
            if (Request.QueryString["call"] != null)
            {
                e.Row.ToolTip = "Click here for Edit";
                e.Row.Attributes.Add("onclick", "__doPostBack('ctl00$BodyContentPlaceHolder$GridView1', 'Select$" + e.Row.RowIndex.ToString() + "')");
                txtQuery.Visible = true;
                HttpCookie href = new HttpCookie("cook");
                // The cookie value is the query text, a '|', then cell 7 followed directly by the
                // row count. Example: "q", "E01-Name" and "5" give "q|E01-Name5".
                // GridView1_SelectedIndexChanged later takes the part after '|' and before the
                // first '-', which is "E01".
                href.Value = txtQuery.Text + "|" + e.Row.Cells[7].Text + "" + hdnGridRowCount.Value;
                HttpContext.Current.Response.Cookies.Add(href);

            }
            else
            {
                txtQuery.Visible = false;
            }
        }
    }


    /// <summary>
    /// Has two paths. In call mode it redirects to empReports.aspx, taking the employee code from
    /// the request's "cook" cookie and FCode from the decrypted call JSON. Otherwise it opens the
    /// letter popup for the selected data key.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (Request.QueryString["call"] != null)
            {
                String Str = UtilityMgr.Decrypt(Request.QueryString["call"].ToString().Replace(" ", "+"));
                // FCode comes from the "resultvalue" key, read with the same "ï" to "i"
                // replacement used in Page_Load.
                string FCode = BOConfiguration.Config.StaticUtils.GetJsonKeyVal(Str.Replace("ï", "i"), "resultvalue");
                Response.Redirect("../empReports.aspx?empcode=" + HttpContext.Current.Request.Cookies.Get("cook").Value.Split('|')[1].Split('-')[0] +
                    "&FCode=" + FCode + "");

            }
            else
            {
                EmployeeMgrDAL ObjEmpMgr = new EmployeeMgrDAL();

                String strLink;

                // A data key of "0" counts as no employee and shows a message instead of opening
                // the popup.
                if (GridView1.SelectedValue.ToString() != "0")
                {


                    strLink = "<script Language='Javascript'>";
                    strLink += "var datepopup;";
                    // hdnReportID "0" opens Letter_Data_New.aspx with BlankPrint=0; any other
                    // value sends BlankPrint=1.
                    if (hdnReportID.Value == "0")
                    {
                        strLink += "datepopup = window.open(\"Letter_Data_New.aspx?empcode=" + GridView1.SelectedValue.ToString() + "&Process=Rejoin&PrevComp=0&BlankPrint=0\", \"Search\", 'height=500,width=1200,status=yes,toolbar=no,menubar=no,location=no,scrollbars=1');";
                    }
                    else
                    {
                        strLink += "datepopup = window.open(\"Letter_Data_New.aspx?empcode=" + GridView1.SelectedValue.ToString() + "&Process=Rejoin&PrevComp=0&BlankPrint=1\", \"Search\", 'height=500,width=1200,status=yes,toolbar=no,menubar=no,location=no,scrollbars=1');";
                    }

                    strLink += "</script>";

                    Type cstype = this.GetType();
                    ClientScriptManager csm = Page.ClientScript;
                    // The script text carries its own script tags, so addScriptTags is false. The
                    // same type and "PopupWindow" key are used in btnPrintDoc_Click, and a key
                    // registered once per page is not added again.
                    csm.RegisterStartupScript(cstype, "PopupWindow", strLink, false);

                }
                else
                {
                    messageMgr.ShowMessage("Please select any employee details to proceed.", messageLabel: lblMsg);
                }
            }
        }
        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }

    /// <summary>
    /// The grid keeps no data source across postbacks, so paging sets the new index and then
    /// re-runs the full query with the current filters.
    /// </summary>
    protected void GridView1_PageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        retrievedData();
    }

    #region _ :: retrieve Data :: _

    /// <summary>
    /// Turns the filter controls into arguments for one employee query and binds its first table to
    /// GridView1. On success it shows trDocview and hides trEmpview.
    /// </summary>
    private void retrievedData()
    {
        try
        {
            EmployeeMgrDAL ObjEmpMgr = new EmployeeMgrDAL();
            DataSet Ds = new DataSet();

            string status = "";
            // The first selected item among indexes 0, 1 and 2 maps to "2", "1" or "99". No
            // selection, or the fourth item, maps to "0".
            if (rdoEmpOption.Items[0].Selected == true)
                status = "2";
            else if (rdoEmpOption.Items[1].Selected == true)
                status = "1";
            else if (rdoEmpOption.Items[2].Selected == true)
                status = "99";
            else
                status = "0";

            string fcompname = "";
            int count = 0;

            // Wraps each comma-separated part in single quotes and joins them with commas.
            // Example: "A,B" gives ",'A','B'", and Substring(1) leaves "'A','B'". Split always
            // returns at least one element, so an empty box still produces "''" rather than an
            // empty string. The same pattern repeats for every label below.
            while (txtCompanyName.Text.Split(',').Length > count)
            {
                fcompname += ",'" + txtCompanyName.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fcompname != "")
                fcompname = fcompname.Substring(1);

            string fgradename = "";
            count = 0;

            while (lGrade.Text.Split(',').Length > count)
            {
                fgradename += ",'" + lGrade.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fgradename != "")
                fgradename = fgradename.Substring(1);

            string funitname = "";
            count = 0;

            while (lUnit.Text.Split(',').Length > count)
            {
                funitname += ",'" + lUnit.Text.Split(',')[count] + "'";
                count = count + 1;
            }
            if (funitname != "")
                funitname = funitname.Substring(1);

            string fdeptname = "";
            count = 0;

            while (lDept.Text.Split(',').Length > count)
            {
                fdeptname += ",'" + lDept.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fdeptname != "")
                fdeptname = fdeptname.Substring(1);

            string fdivname = "";
            count = 0;

            while (lDivision.Text.Split(',').Length > count)
            {
                fdivname += ",'" + lDivision.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fdivname != "")
                fdivname = fdivname.Substring(1);

            string fcat = "";
            count = 0;

            while (lCategory.Text.Split(',').Length > count)
            {
                fcat += ",'" + lCategory.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fcat != "")
                fcat = fcat.Substring(1);

            string fempcode = "";
            count = 0;

            while (lEmp.Text.Split(',').Length > count)
            {
                fempcode += ",'" + lEmp.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fempcode != "")
                fempcode = fempcode.Substring(1);

            string fgroup = "";
            count = 0;

            while (lGroup.Text.Split(',').Length > count)
            {
                fgroup += ",'" + lGroup.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fgroup != "")
                fgroup = fgroup.Substring(1);



            // Both grids are emptied before querying, so a query that throws leaves them blank
            // rather than showing rows from an earlier search.
            GridView1.DataSource = null;
            GridView1.DataBind();

            GridView2.DataSource = null;
            GridView2.DataBind();

            // Both branches make the same calls and set the same visibility; the selected
            // authorize value reaches the query as an argument either way.
            if (ddlIsAuthorize.SelectedValue.ToString() != "0")
            {
                // The comparison includes the single quotes around Employee_Biodata. When it
                // matches, GetEmpCareerDet is called with EmployeePerformance_Filter; otherwise
                // GetEmpCareerDetForExtraFields gets the same arguments without that first one.
                // Convert.ToBoolean on hdnempExclude throws FormatException for an empty or
                // non-boolean string, and the catch shows that message with both grids left empty.
                if (CallFrom.Search_Filter == "'Employee_Biodata'")
                {
                    Ds = ObjEmpMgr.GetEmpCareerDet(CallFrom.EmployeePerformance_Filter, txtFromDt.Text,
                                        txtToDt.Text, HttpContext.Current.Session["UnitCode"].ToString(), "Web", txtApprFrmDt.Text,
                                        txtApprToDt.Text, fcompname, "0", fgradename, status, "0", fdivname, "0", funitname, "0", fdeptname, fcat, "0",
                                        fgroup, ddlIsAuthorize.SelectedValue.ToString(), txtCountryList.Text, txtStateList.Text, ddlConsultant.SelectedValue,
                                        txtBranchList.Text, txtDeptList.Text, txtDivList.Text, txtUnitList.Text, txtCatList.Text, txtGroupList.Text, fempcode,
                                        "0", "", Convert.ToBoolean(hdnempExclude.Value), hdnFilterCond.Value);
                }
                else
                {
                    Ds = ObjEmpMgr.GetEmpCareerDetForExtraFields(txtFromDt.Text,
                                        txtToDt.Text, HttpContext.Current.Session["UnitCode"].ToString(), "Web", txtApprFrmDt.Text,
                                        txtApprToDt.Text, fcompname, "0", fgradename, status, "0", fdivname, "0", funitname, "0", fdeptname, fcat, "0",
                                        fgroup, ddlIsAuthorize.SelectedValue.ToString(), txtCountryList.Text, txtStateList.Text, ddlConsultant.SelectedValue,
                                        txtBranchList.Text, txtDeptList.Text, txtDivList.Text, txtUnitList.Text, txtCatList.Text, txtGroupList.Text, fempcode,
                                        "0", "", Convert.ToBoolean(hdnempExclude.Value), hdnFilterCond.Value);
                }
                // Only table 0 of the result is bound.
                trDocview.Visible = true;
                trEmpview.Visible = false;
                GridView1.DataSource = Ds.Tables[0];
                GridView1.DataBind();
            }
            else
            {
                if(CallFrom.Search_Filter== "'Employee_Biodata'")
                {
                    Ds = ObjEmpMgr.GetEmpCareerDet(CallFrom.EmployeePerformance_Filter, txtFromDt.Text,
                                    txtToDt.Text, HttpContext.Current.Session["UnitCode"].ToString(), "Web", txtApprFrmDt.Text,
                                    txtApprToDt.Text, fcompname, "0", fgradename, status, "0", fdivname, "0", funitname, "0", fdeptname, fcat, "0",
                                    fgroup, ddlIsAuthorize.SelectedValue.ToString(), txtCountryList.Text, txtStateList.Text, ddlConsultant.SelectedValue,
                                    txtBranchList.Text, txtDeptList.Text, txtDivList.Text, txtUnitList.Text, txtCatList.Text, txtGroupList.Text, fempcode,
                                    "0", "", Convert.ToBoolean(hdnempExclude.Value), hdnFilterCond.Value);
                }
                else
                {
                    Ds = ObjEmpMgr.GetEmpCareerDetForExtraFields(txtFromDt.Text,
                                    txtToDt.Text, HttpContext.Current.Session["UnitCode"].ToString(), "Web", txtApprFrmDt.Text,
                                    txtApprToDt.Text, fcompname, "0", fgradename, status, "0", fdivname, "0", funitname, "0", fdeptname, fcat, "0",
                                    fgroup, ddlIsAuthorize.SelectedValue.ToString(), txtCountryList.Text, txtStateList.Text, ddlConsultant.SelectedValue,
                                    txtBranchList.Text, txtDeptList.Text, txtDivList.Text, txtUnitList.Text, txtCatList.Text, txtGroupList.Text, fempcode,
                                    "0", "", Convert.ToBoolean(hdnempExclude.Value), hdnFilterCond.Value);
                }

                trDocview.Visible = true;
                trEmpview.Visible = false;
                GridView1.DataSource = Ds.Tables[0];
                GridView1.DataBind();
            }
        }
        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }
    #endregion _ :: retrieve Data :: _

    /// <summary>
    /// Makes every GridView2 data row post back a Select command, using the grid's unique name
    /// typed out literally. That postback reaches GridView2_SelectedIndexChanged.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            HiddenField hdnempCode = (HiddenField)e.Row.FindControl("hdnempCode");
            e.Row.ToolTip = "Click here for PrintDoc";
            e.Row.Attributes.Add("onclick", "__doPostBack('ctl00$BodyContentPlaceHolder$GridView2', 'Select$" + e.Row.RowIndex.ToString() + "')");

        }
    }

    /// <summary>
    /// GridView2 pages through retrievedData1, not retrievedData, so it reruns the
    /// EmployeePerformance_Filter1 query.
    /// </summary>
    protected void GridView2_PageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        GridView2.PageIndex = e.NewPageIndex;
        retrievedData1();
    }



    /// <summary>
    /// Finds the row whose index equals SelectedIndex and passes the base64 text from its
    /// hdnreportBase64 field to ShowReport. Bad base64 or a file error lands in the catch and is
    /// shown in lblMsg.
    /// </summary>
    protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
    {
        #region REPORTVIEW
        try
        {
            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                if (GridView2.Rows[i].RowType == DataControlRowType.DataRow)
                {
                    if (i == GridView2.SelectedIndex)
                    {
                        HiddenField hdnempCode = (HiddenField)GridView2.Rows[i].FindControl("hdnempCode");
                        HiddenField hdnreportBase64 = (HiddenField)GridView2.Rows[i].FindControl("hdnreportBase64");


                        ShowReport(hdnreportBase64.Value.ToString());
                    }
                }
            }
        }
        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
        #endregion REPORTVIEW
    }



    /// <summary>
    /// Decodes the base64 text into bytes and writes them to "Joining Kit.pdf". Server.MapPath
    /// resolves that relative name against the current page's folder, and File.Create overwrites
    /// any file already there. The written path is then handed to ClsLetter.SetPdfResponse.
    /// </summary>
    protected void ShowReport(string strBlobData)
    {
        var docsPath = Server.MapPath(ConfigurationManager.AppSettings["DOCUPLOADPATH"]);
        var fileName = "Joining Kit";


        string filename = fileName + ".pdf";
        System.IO.FileStream fs = null;
        string path = Server.MapPath(filename);
        // Convert.FromBase64String throws FormatException on malformed input before any file is
        // created.
        Byte[] buffer = Convert.FromBase64String(strBlobData);
        fs = System.IO.File.Create(path);
        fs.Write(buffer, 0, buffer.Length);
        fs.Close();
        new ClsLetter().SetPdfResponse(path);
    }

    /// <summary>
    /// Returns from the report to view 2 with the document grid shown and the employee grid hidden,
    /// without re-running the query.
    /// </summary>
    protected void btnback_report_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 2;
        trEmpview.Visible = false;
        trDocview.Visible = true;
    }
    #region _ :: retrieve Data :: _

    /// <summary>
    /// Builds the same status value and quoted filter lists as retrievedData, but always calls
    /// GetEmpCareerDet with EmployeePerformance_Filter1 and without the hdnFilterCond argument. It
    /// binds table 0 to GridView2. It does not clear the grids first, so a failed query leaves the
    /// previous rows visible.
    /// </summary>
    private void retrievedData1()
    {
        try
        {
            EmployeeMgrDAL ObjEmpMgr = new EmployeeMgrDAL();
            DataSet Ds = new DataSet();

            string status = "";
            if (rdoEmpOption.Items[0].Selected == true)
                status = "2";
            else if (rdoEmpOption.Items[1].Selected == true)
                status = "1";
            else if (rdoEmpOption.Items[2].Selected == true)
                status = "99";
            else
                status = "0";

            string fcompname = "";
            int count = 0;

            while (txtCompanyName.Text.Split(',').Length > count)
            {
                fcompname += ",'" + txtCompanyName.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fcompname != "")
                fcompname = fcompname.Substring(1);

            string fgradename = "";
            count = 0;

            while (lGrade.Text.Split(',').Length > count)
            {
                fgradename += ",'" + lGrade.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fgradename != "")
                fgradename = fgradename.Substring(1);

            string funitname = "";
            count = 0;

            while (lUnit.Text.Split(',').Length > count)
            {
                funitname += ",'" + lUnit.Text.Split(',')[count] + "'";
                count = count + 1;
            }
            if (funitname != "")
                funitname = funitname.Substring(1);

            string fdeptname = "";
            count = 0;

            while (lDept.Text.Split(',').Length > count)
            {
                fdeptname += ",'" + lDept.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fdeptname != "")
                fdeptname = fdeptname.Substring(1);

            string fdivname = "";
            count = 0;

            while (lDivision.Text.Split(',').Length > count)
            {
                fdivname += ",'" + lDivision.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fdivname != "")
                fdivname = fdivname.Substring(1);

            string fcat = "";
            count = 0;

            while (lCategory.Text.Split(',').Length > count)
            {
                fcat += ",'" + lCategory.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fcat != "")
                fcat = fcat.Substring(1);

            string fempcode = "";
            count = 0;

            while (lEmp.Text.Split(',').Length > count)
            {
                fempcode += ",'" + lEmp.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fempcode != "")
                fempcode = fempcode.Substring(1);

            string fgroup = "";
            count = 0;

            while (lGroup.Text.Split(',').Length > count)
            {
                fgroup += ",'" + lGroup.Text.Split(',')[count] + "'";
                count = count + 1;

            }
            if (fgroup != "")
                fgroup = fgroup.Substring(1);


            // Both branches are identical; the authorize value is passed as an argument in each.
            if (ddlIsAuthorize.SelectedValue.ToString() != "0")
            {
                Ds = ObjEmpMgr.GetEmpCareerDet(CallFrom.EmployeePerformance_Filter1, txtFromDt.Text,
                                txtToDt.Text, HttpContext.Current.Session["UnitCode"].ToString(), "Web", txtApprFrmDt.Text,
                                txtApprToDt.Text, fcompname, "0", fgradename, status, "0", fdivname, "0", funitname, "0", fdeptname, fcat, "0",
                                fgroup, ddlIsAuthorize.SelectedValue.ToString(), txtCountryList.Text, txtStateList.Text, ddlConsultant.SelectedValue,
                                txtBranchList.Text, txtDeptList.Text, txtDivList.Text, txtUnitList.Text, txtCatList.Text, txtGroupList.Text, fempcode,
                                "0", "", Convert.ToBoolean(hdnempExclude.Value));
                // Shows the employee grid row and hides the document grid row, the reverse of
                // retrievedData.
                trDocview.Visible = false;
                trEmpview.Visible = true;
                GridView2.DataSource = Ds.Tables[0];
                GridView2.DataBind();
            }
            else
            {
                Ds = ObjEmpMgr.GetEmpCareerDet(CallFrom.EmployeePerformance_Filter1, txtFromDt.Text,
                                txtToDt.Text, HttpContext.Current.Session["UnitCode"].ToString(), "Web", txtApprFrmDt.Text,
                                txtApprToDt.Text, fcompname, "0", fgradename, status, "0", fdivname, "0", funitname, "0", fdeptname, fcat, "0",
                                fgroup, ddlIsAuthorize.SelectedValue.ToString(), txtCountryList.Text, txtStateList.Text, ddlConsultant.SelectedValue,
                                txtBranchList.Text, txtDeptList.Text, txtDivList.Text, txtUnitList.Text, txtCatList.Text, txtGroupList.Text, fempcode,
                                "0", "", Convert.ToBoolean(hdnempExclude.Value));


                trDocview.Visible = false;
                trEmpview.Visible = true;
                GridView2.DataSource = Ds.Tables[0];
                GridView2.DataBind();
            }
        }
        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }
    #endregion _ :: retrieve Data :: _

    /// <summary>
    /// Opens the letter popup with empcode=0 for a blank document, using the same BlankPrint rule
    /// as GridView1_SelectedIndexChanged. Before that it returns to view 2 and clears
    /// hdnFilterCond.
    /// </summary>
    protected void btnPrintDoc_Click(object sender, EventArgs e)
    {
        try
        {
            MultiView1.ActiveViewIndex = 2;
            trEmpview.Visible = false;
            trDocview.Visible = true;
            hdnFilterCond.Value = "";
            String strLink;
            strLink = "<script Language='Javascript'>";
            strLink += "var datepopup;";
            if (hdnReportID.Value == "0")
            {
                strLink += "datepopup = window.open(\"Letter_Data_New.aspx?empcode=0&Process=Rejoin&PrevComp=0&BlankPrint=0\", \"Search\", 'height=500,width=1200,status=yes,toolbar=no,menubar=no,location=no,scrollbars=1');";
            }
            else
            {
                strLink += "datepopup = window.open(\"Letter_Data_New.aspx?empcode=0&Process=Rejoin&PrevComp=0&BlankPrint=1\", \"Search\", 'height=500,width=1200,status=yes,toolbar=no,menubar=no,location=no,scrollbars=1');";
            }

            strLink += "</script>";

            Type cstype = this.GetType();
            ClientScriptManager csm = Page.ClientScript;
            // Uses the same type and key as the grid popup, so at most one popup script is
            // registered per response.
            csm.RegisterStartupScript(cstype, "PopupWindow", strLink, false);

        }
        catch (System.Exception exp)
        {
            lblMsg.Text = exp.Message;
        }
    }
}
