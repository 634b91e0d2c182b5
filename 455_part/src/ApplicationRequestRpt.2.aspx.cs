/*
 * Sets up the filter form of a report page and keeps its name labels in step with hidden id
 * fields. On the first request, and again when the clear button is pressed, the same steps run in
 * order. They fill both date boxes with today's date in the session's short date format, pick the
 * first appraiser of the session's application, reset the organisation filters to encoded "0",
 * build a filter string into hdnGenrateFilterCond and rebuild the module list. Each ValueChanged
 * handler decodes its hidden field and, unless it decodes to "0", reads one name row to show
 * beside it. The page needs session keys ShortDateFormat, pAppId and paramList, plus HtEmpType
 * when it is called back from another page.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
public partial class ApplicationRequestRpt : System.Web.UI.Page
{
    protected void btnView_Click(object sender, EventArgs e)
    {


    }
    protected void lnkBack_Click(object sender, EventArgs e)
    {
        // Returns to the first view of MultiView1, the one Page_Load shows on the first request.
        MultiView1.ActiveViewIndex = 0;
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {

    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Repeats the first-load setup of Page_Load step by step, without switching views, so a
        // change to either copy has to be made in both. A missing ShortDateFormat session value
        // makes ToString throw here.
        txtFromDate.Text = System.DateTime.Now.ToString(Session["ShortDateFormat"].ToString());
        txtToDate.Text = System.DateTime.Now.ToString(Session["ShortDateFormat"].ToString());

        // The default appraiser is the first row of the result, which the query orders by Emp_Id.
        // If the application has no appraiser, Rows[0] throws.
        DataTable dt = Cr.FillDataSet("select Emp_Id, Emp_Name from st_hr_mst_vw_Emp_Personal_Info EP inner join hr_mst_app_Appraiser MA on EP.Emp_Id = MA.Appraiser_EmpId where MA.App_Id = " + (int)Session["pAppId"] + "  order by Emp_Id");
        txtHFld.Value = lEmp0.ClientID;
        HdnEmp0.Value = CF.EncodeString(((int)dt.Rows[0]["Emp_Id"]).ToString());
        lEmp0.Text = dt.Rows[0]["Emp_Name"] + CF.EmpName_Suffix(dt.Rows[0]["Emp_Id"].ToString());
        hdnFilterCondApr.Value = "Employee Id :/@_VALSTR,Employee :/@_VALSTR";
        hdnEmpStatus.Value = "1";

        drpModule.SelectedIndex = 0;


        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";

        // Every filter id starts as encoded "0". The matching ValueChanged handler treats that
        // value as no selection and blanks its label.
        HdnGrade.Value = CF.EncodeString("0");
        HdnBranch.Value = CF.EncodeString("0");
        HdnDept.Value = CF.EncodeString("0");
        HdnDivision.Value = CF.EncodeString("0");
        HdnUnit.Value = CF.EncodeString("0");
        HdnCategory.Value = CF.EncodeString("0");
        HdnGroup.Value = CF.EncodeString("0");

        // Each "/@_VALSTR" placeholder is later replaced by the same condition string. The
        // Category segment is written "VALSTR@_", so that Replace leaves it unchanged.
        hdnFilterCond.Value = "Branch:/@_VALSTR,Department:/@_VALSTR,Division:/@_VALSTR,Unit:/@_VALSTR,Category:VALSTR@_,Group:/@_VALSTR";

        hdnBackPageMnu.Value = "";

        // A BackPageMnu query value marks a call from another page. CallFrm is then read without a
        // null check, so it must be present as well.
        if (Request.QueryString["BackPageMnu"] != null)
        {
            hdnBackPageMnu.Value = Request.QueryString["BackPageMnu"].ToString();
            hdnCallFrm.Value = Request.QueryString["CallFrm"].ToString();

            // Index 3 is the choice that rdoEmp_SelectedIndexChanged treats as picking the
            // session's own employee record.
            rdoEmp.SelectedIndex = 3;

            Hashtable htEmpVal = new Hashtable();
            htEmpVal = (Hashtable)Session["HtEmpType"];
            string strEmpId = htEmpVal["Emp_Id"].ToString();

            // Narrows the appraiser to the session employee's Emp_Id. That id must parse as an int
            // and must be an appraiser of the application, otherwise int.Parse or Rows[0] throws.
            dt = Cr.FillDataSet("select Emp_Id, Emp_Name from st_hr_mst_vw_Emp_Personal_Info EP inner join hr_mst_app_Appraiser MA on EP.Emp_Id = MA.Appraiser_EmpId where MA.App_Id = " + (int)Session["pAppId"] + " and EP.Emp_Id = " + int.Parse(strEmpId) + " order by Emp_Id");
            txtHFld.Value = lEmp0.ClientID;
            HdnEmp0.Value = CF.EncodeString(((int)dt.Rows[0]["Emp_Id"]).ToString());
            lEmp0.Text = dt.Rows[0]["Emp_Name"] + CF.EmpName_Suffix(dt.Rows[0]["Emp_Id"].ToString());
            hdnFilterCondApr.Value = "Employee Id :/@_VALSTR,Employee :/@_VALSTR";

            // Only an Emp_Type_Code of "1" fills the employee filter. Any other code leaves HdnEmp
            // at encoded "0" and the label empty.
            if (htEmpVal["Emp_Type_Code"].ToString() == "1")
            {
                HdnEmp.Value = CF.EncodeString(htEmpVal["Emp_Code"].ToString());
                lEmp.Text = htEmpVal["Emp_Name"] + CF.EmpName_Suffix(htEmpVal["Emp_Code"].ToString());
            }
            else
            {
                HdnEmp.Value = CF.EncodeString("0");
                lEmp.Text = "";
            }
        }
        else
        {
            hdnCallFrm.Value = "";
        }


        Hashtable htFilterVal = new Hashtable();

        // A saved filter hashtable in session is used when present. Otherwise a one-entry table
        // with EmpLevel "3" is passed instead, and both paths need Session["paramList"].
        if (Session["pEmpFilterVal"] != null)
        {
            htFilterVal = (Hashtable)Session["pEmpFilterVal"];
            string pFilterCondition = Cr.GetFilterCondition(htFilterVal, Session["paramList"].ToString());
            // Example: with a condition string X, "Branch:/@_VALSTR,Department:/@_VALSTR" becomes
            // "Branch:X,Department:X".
            string pfilterCond = hdnFilterCond.Value.Replace("/@_VALSTR", pFilterCondition);

            hdnGenrateFilterCond.Value = pfilterCond;
        }
        else
        {
            Hashtable ht = new Hashtable();
            ht.Add("EmpLevel", "3");


            string pFilterCondition = Cr.GetFilterCondition(ht, Session["paramList"].ToString());
            string pfilterCond = hdnFilterCond.Value.Replace("/@_VALSTR", pFilterCondition);


            hdnGenrateFilterCond.Value = pfilterCond;

        }

        // Runs last and rebuilds drpModule from scratch.
        BindDrpModules();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request initialises the form; postbacks keep whatever the controls
        // already hold.
        if (!IsPostBack)
        {
            MultiView1.ActiveViewIndex = 0;

            txtFromDate.Text = System.DateTime.Now.ToString(Session["ShortDateFormat"].ToString());
            txtToDate.Text = System.DateTime.Now.ToString(Session["ShortDateFormat"].ToString());

            DataTable dt = Cr.FillDataSet("select Emp_Id, Emp_Name from st_hr_mst_vw_Emp_Personal_Info EP inner join hr_mst_app_Appraiser MA on EP.Emp_Id = MA.Appraiser_EmpId where MA.App_Id = " + (int)Session["pAppId"] + "  order by Emp_Id");
            txtHFld.Value = lEmp0.ClientID;
            HdnEmp0.Value = CF.EncodeString(((int)dt.Rows[0]["Emp_Id"]).ToString());
            lEmp0.Text = dt.Rows[0]["Emp_Name"] + CF.EmpName_Suffix(dt.Rows[0]["Emp_Id"].ToString());
            hdnFilterCondApr.Value = "Employee Id :/@_VALSTR,Employee :/@_VALSTR";
            hdnEmpStatus.Value = "1";

            drpModule.SelectedIndex = 0;


            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";

            HdnGrade.Value = CF.EncodeString("0");
            HdnBranch.Value = CF.EncodeString("0");
            HdnDept.Value = CF.EncodeString("0");
            HdnDivision.Value = CF.EncodeString("0");
            HdnUnit.Value = CF.EncodeString("0");
            HdnCategory.Value = CF.EncodeString("0");
            HdnGroup.Value = CF.EncodeString("0");

            hdnFilterCond.Value = "Branch:/@_VALSTR,Department:/@_VALSTR,Division:/@_VALSTR,Unit:/@_VALSTR,Category:VALSTR@_,Group:/@_VALSTR";

            hdnBackPageMnu.Value = "";

            if (Request.QueryString["BackPageMnu"] != null)
            {
                hdnBackPageMnu.Value = Request.QueryString["BackPageMnu"].ToString();
                hdnCallFrm.Value = Request.QueryString["CallFrm"].ToString();

                rdoEmp.SelectedIndex = 3;

                Hashtable htEmpVal = new Hashtable();
                htEmpVal = (Hashtable)Session["HtEmpType"];
                string strEmpId = htEmpVal["Emp_Id"].ToString();

                dt = Cr.FillDataSet("select Emp_Id, Emp_Name from st_hr_mst_vw_Emp_Personal_Info EP inner join hr_mst_app_Appraiser MA on EP.Emp_Id = MA.Appraiser_EmpId where MA.App_Id = " + (int)Session["pAppId"] + " and EP.Emp_Id = " + int.Parse(strEmpId) + " order by Emp_Id");
                txtHFld.Value = lEmp0.ClientID;
                HdnEmp0.Value = CF.EncodeString(((int)dt.Rows[0]["Emp_Id"]).ToString());
                lEmp0.Text = dt.Rows[0]["Emp_Name"] + CF.EmpName_Suffix(dt.Rows[0]["Emp_Id"].ToString());
                hdnFilterCondApr.Value = "Employee Id :/@_VALSTR,Employee :/@_VALSTR";

                if (htEmpVal["Emp_Type_Code"].ToString() == "1")
                {
                    HdnEmp.Value = CF.EncodeString(htEmpVal["Emp_Code"].ToString());
                    lEmp.Text = htEmpVal["Emp_Name"] + CF.EmpName_Suffix(htEmpVal["Emp_Code"].ToString());
                }
                else
                {
                    HdnEmp.Value = CF.EncodeString("0");
                    lEmp.Text = "";
                }
            }
            else
            {
                hdnCallFrm.Value = "";
            }


            Hashtable htFilterVal = new Hashtable();

            if (Session["pEmpFilterVal"] != null)
            {
                htFilterVal = (Hashtable)Session["pEmpFilterVal"];
                string pFilterCondition = Cr.GetFilterCondition(htFilterVal, Session["paramList"].ToString());
                string pfilterCond = hdnFilterCond.Value.Replace("/@_VALSTR", pFilterCondition);
                
                hdnGenrateFilterCond.Value = pfilterCond;
            }
            else
            {
                Hashtable ht = new Hashtable();
                ht.Add("EmpLevel", "3");


                string pFilterCondition = Cr.GetFilterCondition(ht, Session["paramList"].ToString());
                string pfilterCond = hdnFilterCond.Value.Replace("/@_VALSTR", pFilterCondition);


                hdnGenrateFilterCond.Value = pfilterCond;

            }

            BindDrpModules();            
        }
        // Set on every request, postbacks included, so pressing Enter in any field of the form
        // submits through btnView.
        Page.Form.DefaultButton = btnView.UniqueID;
    }

    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        // The decoded value is parsed as an int and the name is read from the first row. A
        // non-numeric value makes int.Parse throw, and an id with no row makes Rows[0] throw. The
        // label shows the name followed by what CF.EmpName_Suffix returns for the same id.
        if (CF.DecodeString(HdnEmp0.Value) != "0")
        {
            DataTable dt = Cr.FillDataSet("select emp_Name from hr_mst_gen_Employee where Emp_Id = " + int.Parse(CF.DecodeString(HdnEmp0.Value)));
            lEmp0.Text = dt.Rows[0]["Emp_Name"] + CF.EmpName_Suffix(CF.DecodeString(HdnEmp0.Value));
        }
        else
        {
            lEmp0.Text = "";
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Follows the same pattern as HdnEmp0_ValueChanged. The rdoEmp path fills HdnEmp with the
        // session's Emp_Code, which this handler then looks up as Emp_Id.
        if (CF.DecodeString(HdnEmp.Value) != "0")
        {
            DataTable dt = Cr.FillDataSet("select emp_Name from hr_mst_gen_Employee where Emp_Id = " + int.Parse(CF.DecodeString(HdnEmp.Value)));
            lEmp.Text = dt.Rows[0]["Emp_Name"] + CF.EmpName_Suffix(CF.DecodeString(HdnEmp.Value));
        }
        else
        {
            lEmp.Text = "";
        }
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // For index 3 the employee filter comes from Session["HtEmpType"], and every other index
        // clears it. Only the non-employee case writes lblErrMsg, and no branch clears it.
        if (rdoEmp.SelectedIndex == 3)
        {
            Hashtable htEmpVal = new Hashtable();
            htEmpVal = (Hashtable)Session["HtEmpType"];

            if (htEmpVal["Emp_Type_Code"].ToString() == "1")
            {
                HdnEmp.Value = CF.EncodeString(htEmpVal["Emp_Code"].ToString());
                lEmp.Text = htEmpVal["Emp_Name"] + CF.EmpName_Suffix(htEmpVal["Emp_Code"].ToString());
            }
            else
            {
                HdnEmp.Value = CF.EncodeString("0");
                lEmp.Text = "";
                lblErrMsg.Text = "Sorry! You are not an employee. Please select employee.";

                return;
            }
        }
        else
        {
            HdnEmp.Value = CF.EncodeString("0");
            lEmp.Text = "";
        }
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Grade, Category and Group read one shared value table keyed by Fld_Id (15, 17 and 70
        // here), while the other handlers read their own tables. Each maps encoded "0" to an empty
        // label and any other id to the trimmed name in the first row.
        if (CF.DecodeString(HdnGrade.Value) != "0")
        {
            DataTable dtGrade = Cr.FillDataSet("select TRIM(Fld_Value) Grd from Core_Gen_Fld_Value where Fld_Id = 15 and Fld_Value_Id = " + int.Parse(CF.DecodeString(HdnGrade.Value)));
            lGrade.Text = dtGrade.Rows[0]["Grd"].ToString();
        }
        else
        {
            lGrade.Text = "";
        }
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        if (CF.DecodeString(HdnBranch.Value) != "0")
        {
            // A non-numeric decoded value makes int.Parse throw, and a code with no matching row
            // makes Rows[0] throw. The same holds for the department, division and unit handlers
            // below.
            DataTable dtBranch = Cr.FillDataSet("select TRIM(Branch_Name) BNm from hr_mst_gen_Branch where Branch_Code = " + int.Parse(CF.DecodeString(HdnBranch.Value)));
            lBranch.Text = dtBranch.Rows[0]["BNm"].ToString();
        }
        else
        {
            lBranch.Text = "";
        }
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        if (CF.DecodeString(HdnDept.Value) != "0")
        {
            DataTable dtDept = Cr.FillDataSet("select TRIM(Dept_Name) Dept from hr_mst_gen_department where Dept_code = " + int.Parse(CF.DecodeString(HdnDept.Value)));
            lDept.Text = dtDept.Rows[0]["Dept"].ToString();
        }
        else
        {
            lDept.Text = "";
        }
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        if (CF.DecodeString(HdnDivision.Value) != "0")
        {
            DataTable dtDivision = Cr.FillDataSet("select TRIM(Division_Name) Div from hr_mst_gen_Division where Division_Code = " + int.Parse(CF.DecodeString(HdnDivision.Value)));
            lDivision.Text = dtDivision.Rows[0]["Div"].ToString();
        }
        else
        {
            lDivision.Text = "";
        }
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        if (CF.DecodeString(HdnUnit.Value) != "0")
        {
            DataTable dtUnit = Cr.FillDataSet("select TRIM(Unit_Name) Un from hr_mst_gen_Section where Unit_Code = " + int.Parse(CF.DecodeString(HdnUnit.Value)));
            lUnit.Text = dtUnit.Rows[0]["Un"].ToString();
        }
        else
        {
            lUnit.Text = "";
        }
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        if (CF.DecodeString(HdnCategory.Value) != "0")
        {
            DataTable dtCategory = Cr.FillDataSet("select TRIM(Fld_Value) Cat from Core_Gen_Fld_Value where Fld_Id = 17 and Fld_Value_Id = " + int.Parse(CF.DecodeString(HdnCategory.Value)));
            lCategory.Text = dtCategory.Rows[0]["Cat"].ToString();
        }
        else
        {
            lCategory.Text = "";
        }
    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        if (CF.DecodeString(HdnGroup.Value) != "0")
        {
            DataTable dtGroup = Cr.FillDataSet("select TRIM(Fld_Value) Grp from Core_Gen_Fld_Value where Fld_Id = 70 and Fld_Value_Id = " + int.Parse(CF.DecodeString(HdnGroup.Value)));
            lGroup.Text = dtGroup.Rows[0]["Grp"].ToString();
        }
        else
        {
            lGroup.Text = "";
        }
    }
    /// <summary>
    /// Fills drpModule with two fixed entries, value "0" for all and "-1" for all change requests.
    /// Then it appends the sub-modules of module 21 whose id passes the filter below, in
    /// Sub_Module_Id order.
    /// </summary>
    void BindDrpModules()
    {
        DataTable dt = Cr.FillDataSet("select Sub_Module_Id, Sub_Module_Name from core_gen_Sub_Module where Module_Id = 21 order by Sub_Module_Id");
        // Clearing first keeps repeated calls from Page_Load and btnClear_Click from stacking
        // duplicate entries.
        drpModule.Items.Clear();
        drpModule.Items.Add("-----ALL-----");
        drpModule.Items[0].Value = "0";
        drpModule.Items.Add("----ALL CHANGE REQUEST-----");
        drpModule.Items[1].Value = "-1";
        // i starts at 2 because the two fixed items take positions 0 and 1. Row i - 2 is read on
        // each pass until every row has been visited.
        int i = 2;
        while (i < dt.Rows.Count + 2)
        {
            // An id is kept when it is 27 or less, or exactly 32, 38 or 67. For example, 12 and 38
            // are added and 30 is skipped. Convert.ToInt16 throws OverflowException for an id
            // above 32767.
            if (Convert.ToInt16(dt.Rows[i - 2]["Sub_Module_Id"].ToString()) <= 27 || Convert.ToInt16(dt.Rows[i - 2]["Sub_Module_Id"].ToString()) == 32 || Convert.ToInt16(dt.Rows[i - 2]["Sub_Module_Id"].ToString()) == 38 || Convert.ToInt16(dt.Rows[i - 2]["Sub_Module_Id"].ToString()) == 67)
            {
                drpModule.Items.Add(dt.Rows[i - 2]["Sub_Module_Name"].ToString());
                // The value is set on the last item rather than on item i, because skipped rows
                // make the item index fall behind i.
                drpModule.Items[drpModule.Items.Count - 1].Value = dt.Rows[i - 2]["Sub_Module_Id"].ToString();
            }
            i++;
        }
    }
    protected void drpModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        
    }
}
