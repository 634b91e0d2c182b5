/*
 * Drives a Web Forms page that reports booking cancellations. On first load it fills the category
 * list for the current employee's group. Choosing a category fills sub-categories, and choosing a
 * sub-category fills assets; each refill clears the lists below it. The view button packs the
 * three selections into a '$'-delimited string. BookingCancellationReport splits that string back
 * into ids, turns each non-zero id into a SQL filter fragment and passes the filter to
 * BookingSystem.BookingCancellation. Rows found are bound to a local RDLC report shown in the
 * MultiView's second view; otherwise the first view stays up with an info message.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BrasaRo;
using Microsoft.Reporting.WebForms;
using System.Text;
using System.Collections;
using System.Data;

public partial class Booking_BookingCancellationRpt : System.Web.UI.Page
{
    /// <summary>
    /// objBooking is replaced by FillDropDown and BookingCancellationReport, and mfilter is built
    /// only in BookingCancellationReport.
    /// </summary>
    BookingSystem objBooking = null;
    string mfilter = "";

    #region "PageLoad"
    protected void Page_Load(object sender, EventArgs e)
    {
        // Lists are filled only on the first request; postbacks keep their items and selections
        // through view state.
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), " - Cancel Report");
            FillDropDown();
            this.MultiView1.ActiveViewIndex = 0;
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    /// <summary>
    /// Goes back to the booking page with a fixed menu id in the query string.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Booking/AssetsBooking.aspx?mnusr=menu__18786");
    }

    #region "Find Group ID for Drop Down Filling"
    /// <summary>
    /// The category list is bound only when it is empty and the employee's group id is non-zero, so
    /// a zero group leaves it with no items at all.
    /// </summary>
    private void FillDropDown()
    {
        objBooking = new BookingSystem(Convert.ToString(Session["Provider"]));
        objBooking.GetGroupID(General.GetCurrentEmp());
        int BK_GroupId = Convert.ToInt32(objBooking.BK_GroupId);
        if (ddlCategory.Items.Count == 0)
        {
            if (BK_GroupId != 0)
            {
                DataTable dtGroupBase = objBooking.GetBK_AssetsCategoryHeadGroupBases(BK_GroupId);

                this.ddlCategory.DataSource = dtGroupBase;
                // For a column with no expression, Convert.ToString of a DataColumn gives its
                // name, which is what DataTextField and DataValueField expect.
                this.ddlCategory.DataTextField = Convert.ToString(dtGroupBase.Columns["AssetsCategoryHeadName"]);
                this.ddlCategory.DataValueField = Convert.ToString(dtGroupBase.Columns["AssetsCategoryHeadId"]);
                this.ddlCategory.DataBind();
                // The blank first item is the "no category" choice that the change handler treats
                // as clearing the lower lists.
                this.ddlCategory.Items.Insert(0, new ListItem("", ""));
            }
        }
    }
    #endregion
        
    #region Drop Down For Sub Category
    /// <summary>
    /// Both lower lists are cleared first so assets from an earlier sub-category never remain. The
    /// blank item is added even when categoryId is not positive.
    /// </summary>
    private void FillSubCategory(int categoryId, int EmpCode)
    {
        BookingSystem objBook = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        DataTable dt;
        ArrayList alErrorMessages = new ArrayList();

        this.ddlSubCategory.Items.Clear();
        this.ddlAssest.Items.Clear();

        if (categoryId > 0)
        {
            dt = objBook.FillBK_AssetsCategoryForBooking(categoryId, EmpCode);

            this.ddlSubCategory.DataSource = dt;
            this.ddlSubCategory.DataTextField = Convert.ToString(dt.Columns["AssetsCategoryName"]);
            this.ddlSubCategory.DataValueField = Convert.ToString(dt.Columns["AssetsCategoryId"]);
            this.ddlSubCategory.DataBind();
        }

        this.ddlSubCategory.Items.Insert(0, new ListItem("", ""));
    }
    #endregion

    #region Drop Down For Asset
    private void FillAssets(int subCategoryId)
    {
        BookingSystem objBook = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        DataTable dt;
        ArrayList alErrorMessages = new ArrayList();

        this.ddlAssest.Items.Clear();

        if (subCategoryId > 0)
        {
            dt = objBook.FillBK_AssetsMaster(subCategoryId);

            this.ddlAssest.DataSource = dt;
            this.ddlAssest.DataTextField = Convert.ToString(dt.Columns["BK_AssetsName"]);
            this.ddlAssest.DataValueField = Convert.ToString(dt.Columns["BK_AssetsId"]);
            this.ddlAssest.DataBind();
        }

        this.ddlAssest.Items.Insert(0, new ListItem("", ""));
    }
    #endregion

    #region Dropdown Change Event
    /// <summary>
    /// A blank selection empties both lower lists without adding the blank item that
    /// FillSubCategory would insert.
    /// </summary>
    protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddlCategory.SelectedValue.Trim() != "")
        {
            FillSubCategory(Convert.ToInt32(ddlCategory.SelectedValue), General.GetCurrentEmp());
        }
        else
        {
            ddlSubCategory.Items.Clear();
            ddlAssest.Items.Clear();
        }
    }
    #endregion

    #region 
    protected void ddlSubCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddlSubCategory.SelectedValue.Trim() != "")
        {
            FillAssets(Convert.ToInt32(ddlSubCategory.SelectedValue));
        }
        else
        {            
            ddlAssest.Items.Clear();
        }
    }
    #endregion

    #region
    /// <summary>
    /// For example, category 3 with sub-category and asset left blank gives
    /// "$AssetsCategoryHeadId$3$AssetsCategoryId$$BK_AssetsId$".
    /// </summary>
    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        StringBuilder StrParaList = new StringBuilder();
        
        StrParaList.Append("$AssetsCategoryHeadId$" + this.ddlCategory.SelectedValue);
        StrParaList.Append("$AssetsCategoryId$" + this.ddlSubCategory.SelectedValue);
        StrParaList.Append("$BK_AssetsId$" + this.ddlAssest.SelectedValue);

        BookingCancellationReport(StrParaList.ToString());       
    }
    #endregion

    #region 
    protected void btnBackSelc_Click(object sender, EventArgs e)
    {
        // Returns to the selection view and clears any earlier error text.
        MultiView1.ActiveViewIndex = 0;
        lblErrMsg.Text = "";
    }
    #endregion
        
    #region
    /// <summary>
    /// Rebuilds the ids from the packed string, queries cancellations for the current employee, and
    /// either shows the report or returns to the selection view.
    /// </summary>
    private void BookingCancellationReport(string ParaList)
    {
        objBooking = new BookingSystem(Convert.ToString(HttpContext.Current.Session["Provider"]));
        string[] arrList;
        int AssetsCategoryHeadId = 0, AssetsCategoryId = 0, BK_AssetsId = 0;

        #region "read parameter"
        // Splitting the example gives "", "AssetsCategoryHeadId", "3", "AssetsCategoryId", "",
        // "BK_AssetsId", "". Each key is followed by its value, and an empty value maps to 0.
        arrList = ParaList.Split('$');
        for (int c = 0; c < arrList.Length; c++)
        {
            if (arrList[c] == "AssetsCategoryHeadId")
                AssetsCategoryHeadId = (arrList[c + 1]) != "" ? Convert.ToInt32(arrList[c + 1]) : 0;
            else if (arrList[c] == "AssetsCategoryId")
                AssetsCategoryId = (arrList[c + 1]) != "" ? Convert.ToInt32(arrList[c + 1]) : 0;
            else if (arrList[c] == "BK_AssetsId")
                BK_AssetsId = (arrList[c + 1]) != "" ? Convert.ToInt32(arrList[c + 1]) : 0;
        }
        #endregion

        // The head condition is assigned with = and the later ones are appended. When all three
        // ids are 0, mfilter stays empty.
        if (AssetsCategoryHeadId != 0)
        {
            mfilter = "AND BK_AssetsCategoryHead.AssetsCategoryHeadId=" + AssetsCategoryHeadId;
        }
        if (AssetsCategoryId != 0)
        {
            mfilter += "AND BK_assetsCategory.AssetsCategoryId=" + AssetsCategoryId;
        }
        if (BK_AssetsId != 0)
        {
            mfilter += "AND BK_AssetsMaster.BK_AssetsId=" + BK_AssetsId;
        }

        DataSet dsAppraisalData = objBooking.BookingCancellation(mfilter,General.GetCurrentEmp());
        // Only the first table of the returned set is checked and bound.
        if (dsAppraisalData.Tables[0].Rows.Count>0)
        {
            ShowReport("~/Reports/BookingReport/BookingCancellationRpt.rdlc", "BookingReportData_BookingCancellation", dsAppraisalData.Tables[0]);
            pnlReportViewer.Visible = true;
        }
        else
        {
            pnlReportViewer.Visible = false;
            this.MultiView1.ActiveViewIndex = 0;
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }
    #endregion

    #region Report Show Report
    /// <summary>
    /// Reset drops the previous report before the new path is set. The data source name must match
    /// the dataset name inside the RDLC file.
    /// </summary>
    private void ShowReport(string reportName, string DatasetXsd, DataTable dsSource)
    {
        try
        {
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;

            ReportViewer1.LocalReport.ReportPath = MapPath(reportName);

            ReportDataSource datasetBind = new ReportDataSource(DatasetXsd, dsSource);

            ReportParameter[] param = null;
            param = new ReportParameter[1];


            // CompanyName is the only report parameter, and it is read from session.
            param[0] = new ReportParameter("CompanyName", Convert.ToString(Session["CompanyName"]));

            ReportViewer1.LocalReport.SetParameters(param);
            // The sources are cleared before adding, so the report gets exactly one data source.
            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(datasetBind);
            ReportViewer1.LocalReport.Refresh();
            // The report view is shown only after a successful refresh. Any exception hides the
            // viewer and returns to the selection view.
            MultiView1.ActiveViewIndex = 1;

        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Something Went Wrong While Generating Report!", "Error");
            ReportViewer1.Visible = false;
            MultiView1.ActiveViewIndex = 0;
        }
    }
    #endregion
}
