/*
 * Builds an overtime entry page that checks the session login and user-group rights on every
 * request. On first load it picks which panel and view to show, and can preload one employee's
 * details from the eid query value. A search button handler turns the chosen field and typed text
 * into an extra filter clause for Display_LeaveDet. The private factory methods build the search
 * view and grid columns in code: each creates a control, stores it in the matching page field,
 * sets its ID and style, and the data-bound labels and hidden fields read their row values through
 * Eval during binding. The literal controls carry raw table markup, so the order in which the view
 * adds them decides the HTML structure.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using SpineERP.Setup;
using SpineERP.HR;
using SpineERP.HR.Attendance;
using SpineERP.HR.Statistics;
using SpineERP.ExpenseClaim;
using System.Web.Services;
using AjaxControlToolkit;


public partial class Atten_OTEntry : System.Web.UI.Page
{
    /// <summary>
    /// Page_Load creates both service clients again on each request, so they are never null once
    /// the page has loaded.
    /// </summary>
    sAttendanceQueryClient oAttenQry = null;
    sutCommonHRClient oCmnHRQry = null;
    /// <summary>
    /// Current date and time, captured in Page_Load; its date part is the default for both date
    /// boxes.
    /// </summary>
    DateTime dtDay;
    string strLocation = "", strEmpId = "";
    decimal iEmpId = 0, iROWID = 0;
    /// <summary>
    /// blnAdgroup becomes true only when the session flag converts to true; a missing flag leaves
    /// it false.
    /// </summary>
    Boolean blnFound = false, isEmp = false, blnAdgroup = false, blnSelOTRow = false;

    protected void Page_Load(object sender, EventArgs e)
    {
        oAttenQry = new sAttendanceQueryClient();
        oCmnHRQry = new sutCommonHRClient();
        dtDay = System.DateTime.Now;


        // Response.Redirect with one argument ends the response, so nothing below runs for a
        // request without the auth flag.
        if (Session["bln_auth"] == null)
        {
            Response.Redirect("~/sessionexpire.aspx");

        }


        if (Session["bln_adgroup"] != null)
        {
            if (Convert.ToBoolean(Session["bln_adgroup"]) == true)
            {
                blnAdgroup = true;
            }
        }

        if (blnAdgroup == false)
        {
            // User groups 5 and 1 get the same rights as the admin group; other groups get no
            // CreateRights call here.
            if (Convert.ToInt32(Session["UserGrp"]) == 5 || Convert.ToInt32(Session["UserGrp"]) == 1)
            {
                CreateRights("atten/atten_otapr_otentry.aspx", "OT Entry", "true", "false", "false", "true");
            }

        }
        else if (blnAdgroup == true)
        {
            CreateRights("atten/atten_otapr_otentry.aspx", "OT Entry", "true", "false", "false", "true");
        }


        // Panel and view setup runs only on the first request; postbacks keep these settings
        // through view state.
        if (!IsPostBack)
        {

            decimal iEmpCode = 0;
            // A first load without the employee code in session is sent to the expiry page, the
            // same as a failed auth check.
            if (Session["iEmpCode"] != null)
            {
                iEmpCode = Convert.ToDecimal(Session["iEmpCode"]);
            }
            else
            {
                Response.Redirect("~/sessionexpire.aspx");
            }

            if (!string.IsNullOrEmpty(Request.QueryString["eid"]))
            {
                // A non-numeric eid makes Convert.ToDecimal throw. The value is later narrowed to
                // Int32 for the service call.
                iEmpId = Convert.ToDecimal(Request.QueryString["eid"].ToString());
                isEmp = true;


                // Only the admin group gets the preloaded employee; other users arriving with eid
                // get no panel or view changes.
                if (Session["bln_adgroup"] != null)
                {

                    if (Convert.ToBoolean(Session["bln_adgroup"]) == true)
                    {

                        pnlForOthers.Visible = true;
                        pnlReqOnBehlOfOthers.Visible = false;
                        MultiView1.ActiveViewIndex = 0;
                        DataSet dsEmpDetails = oAttenQry.Get_EmpNameDesigdtl(Convert.ToInt32(iEmpId));

                        // When the lookup returns no rows, the labels stay empty and the view
                        // stays at index 0.
                        if (dsEmpDetails.Tables[0].Rows.Count > 0)
                        {
                            DataRow drEmpDetails = dsEmpDetails.Tables[0].Rows[0];
                            lblEmpId.Text = drEmpDetails["emp_code"].ToString();
                            lblEmpCode.Text = drEmpDetails["emp_t_code"].ToString();
                            lblEmpName.Text = drEmpDetails["emp_name"].ToString();
                            lblEmpDesg.Text = drEmpDetails["desg_name"].ToString();
                            lblEmpDept.Text = drEmpDetails["dept_name"].ToString();
                            // Both ends of the range default to today in day/month/year form, so
                            // the initial search covers one day.
                            txtDateFrom.Text = string.Format("{0:dd/MM/yyyy}", dtDay.Date);
                            txtDateTo.Text = string.Format("{0:dd/MM/yyyy}", dtDay.Date);
                            MultiView1.ActiveViewIndex = 1;
                        }
                    }
                }
            }

            else
            {

                if (blnAdgroup == false)
                {
                    if (Convert.ToInt32(Session["UserGrp"]) == 5 || Convert.ToInt32(Session["UserGrp"]) == 1)
                    {

                        pnlForOthers.Visible = true;
                        pnlReqOnBehlOfOthers.Visible = false;
                        MultiView1.ActiveViewIndex = 0;

                        GetApproverList();
                    }
                    else
                    {
                        Response.Redirect("~/AccessDenied.aspx");
                    }
                }
                else if (blnAdgroup == true)
                {
                    pnlReqOnBehlOfOthers.Visible = false;
                    pnlForOthers.Visible = true;
                    MultiView1.ActiveViewIndex = 0;
                    GetApproverList();

                    txtEmpCode.Focus();
                }
                // Runs after both group branches and replaces the index 0 they set. The
                // AccessDenied redirect ends the response first, so denied users never reach it.
                MultiView1.ActiveViewIndex = 1;
            }
        }
    }
    /// <summary>
    /// With an empty search box, Display_LeaveDet runs unfiltered. Otherwise the clause starts with
    /// " AND " so it can follow an existing condition, and single quotes are doubled: O'Neil
    /// becomes 'O''Neil'. A field value that matches no case shows nothing new.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        if (string.IsNullOrEmpty(txtSearch.Text))
        {
            Display_LeaveDet();
        }
        else if (this.txtSearch.Text != "")
        {
            switch (this.cboFields.SelectedItem.Value)
            {
                case "emp_code":
                    this.Display_LeaveDet(" AND emp_t_code = '" + this.txtSearch.Text.Replace("'", "''") + "'");
                    break;
                case "emp_mrno":
                    this.Display_LeaveDet(" AND emp_mrno = '" + this.txtSearch.Text.Replace("'", "''") + "'");
                    break;
                case "DocName":
                    this.Display_LeaveDet(" AND DocName = '" + this.txtSearch.Text.Replace("'", "''") + "'");
                    break;
            }
        }
    }

    /// <summary>
    /// Clicking this button runs ImageButton1_Click, so it repeats the current search or shows the
    /// full list when the box is empty.
    /// </summary>
    private ImageButton CreateRefreshButton()
    {
        ImageButton btnRefresh = new ImageButton();
        // Stores the new control in the page field so other handlers can reach it by that field,
        // as they would reach a control declared in markup.
        ImageButton1 = btnRefresh;
        btnRefresh.ApplyStyleSheetSkin(this);
        btnRefresh.ID = "ImageButton1";
        btnRefresh.BorderColor = Color.FromArgb(58, 99, 194);
        btnRefresh.BorderStyle = BorderStyle.Solid;
        btnRefresh.BorderWidth = Unit.Pixel(1);
        btnRefresh.ImageUrl = "~/Images/go.png";
        btnRefresh.Attributes["Style"] = "vertical-align: middle; text-align: left";
        btnRefresh.ToolTip = "Refresh";
        btnRefresh.Click += new ImageClickEventHandler(ImageButton1_Click);
        return btnRefresh;
    }

    /// <summary>
    /// Closes the current cell and row, then opens a new row with three empty cells, so the hint
    /// sits under the fourth column.
    /// </summary>
    private LiteralControl CreateSearchHintRowStart()
    {
        return new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td></td>\r\n<td></td>\r\n<td></td>\r\n<td>\r\n");
    }

    private Label CreateSearchHintLabel()
    {
        Label lblHint = new Label();
        Label4 = lblHint;
        lblHint.ApplyStyleSheetSkin(this);
        lblHint.ID = "Label4";
        lblHint.ForeColor = Color.FromArgb(0, 64, 0);
        lblHint.Text = "* To filter dates, use MM/dd/yy format to get best result.";
        return lblHint;
    }

    private LiteralControl CreateSearchTableEnd()
    {
        return new LiteralControl("\r\n</td>\r\n<td></td>\r\n</tr>\r\n</table>\r\n");
    }

    /// <summary>
    /// Controls are added in rendering order; the literal pieces open and close table cells around
    /// each input, so moving one entry breaks the table markup.
    /// </summary>
    private View CreateSearchView()
    {
        View view = new View();
        View1 = view;
        view.ID = "View1";
        view.Controls.Add(CreateSearchTableStart());
        view.Controls.Add(CreateSearchLabel());
        view.Controls.Add(CreateFieldListCell());
        view.Controls.Add(CreateFieldList());
        view.Controls.Add(CreateOperatorListCell());
        view.Controls.Add(CreateOperatorList());
        view.Controls.Add(CreateSearchTextCell());
        view.Controls.Add(CreateSearchTextBox());
        view.Controls.Add(CreateSearchButtonCell());
        view.Controls.Add(CreateRefreshButton());
        view.Controls.Add(CreateSearchHintRowStart());
        view.Controls.Add(CreateSearchHintLabel());
        view.Controls.Add(CreateSearchTableEnd());
        return view;
    }

    /// <summary>
    /// The search MultiView holds this single view only.
    /// </summary>
    private MultiView CreateSearchMultiView()
    {
        MultiView multiView = new MultiView();
        MultiView2 = multiView;
        multiView.ID = "MultiView2";
        multiView.Views.Add(CreateSearchView());
        return multiView;
    }

    private LiteralControl CreateRowBreak()
    {
        return new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n");
    }

    private LiteralControl CreateSpacer()
    {
        return new LiteralControl("\r\n");
    }

    private Label CreateMessageLabel()
    {
        Label lblMessage = new Label();
        lblMsg = lblMessage;
        lblMessage.ApplyStyleSheetSkin(this);
        lblMessage.ID = "lblMsg";
        lblMessage.ForeColor = Color.FromArgb(0, 102, 153);
        lblMessage.Text = "";
        return lblMessage;
    }

    private Label CreateErrorLabel()
    {
        Label lblError = new Label();
        lblErrMsg = lblError;
        lblError.ApplyStyleSheetSkin(this);
        lblError.ID = "lblErrMsg";
        lblError.ForeColor = Color.Red;
        lblError.Text = "";
        return lblError;
    }

    private LiteralControl CreateGridContainerStart()
    {
        return new LiteralControl("\r\n<div class=\"container-table100\">\r\n<div class=\"wrap-table100\">\r\n<div class=\"table100 ver1 m-b-110\">\r\n");
    }

    /// <summary>
    /// The header checkbox calls the client CheckAll script and each row checkbox calls UnCheck;
    /// the chkSelect class marks the row checkboxes for those scripts.
    /// </summary>
    private TemplateField CreateSelectColumn()
    {
        TemplateField column = new TemplateField();
        column.HeaderTemplate = new CompiledTemplateBuilder(BuildSelectAllHeader);
        // Passing null as the extractor means this template returns no two-way bound values.
        column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSelectItem, null);
        column.ItemStyle.Width = Unit.Pixel(5);
        return column;
    }

    private void BuildSelectAllHeader(Control container)
    {
        CheckBox chkAll = new CheckBox();
        chkAll.ApplyStyleSheetSkin(this);
        chkAll.ID = "chkAll";
        chkAll.Attributes["onclick"] = "CheckAll(this)";
        container.Controls.Add(chkAll);
    }

    private void BuildSelectItem(Control container)
    {
        CheckBox chkItem = new CheckBox();
        chkItem.ApplyStyleSheetSkin(this);
        chkItem.ID = "chkItem";
        chkItem.Attributes["onclick"] = "UnCheck(this)";
        chkItem.CssClass = "chkSelect";
        container.Controls.Add(chkItem);
    }

    /// <summary>
    /// Hidden column that carries each row's request id in a label with the ID lblReqID.
    /// </summary>
    private TemplateField CreateReqIdColumn()
    {
        TemplateField column = new TemplateField();
        column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildReqIdItem, null);
        column.Visible = false;
        return column;
    }

    private void BuildReqIdItem(Control container)
    {
        Label lblReqID = new Label();
        lblReqID.ApplyStyleSheetSkin(this);
        lblReqID.ID = "lblReqID";
        lblReqID.DataBinding += new EventHandler(BindReqId);
        container.Controls.Add(lblReqID);
    }

    /// <summary>
    /// Eval reads the ReqId column of the row being bound; a DBNull value becomes an empty string.
    /// </summary>
    private void BindReqId(object sender, EventArgs e)
    {
        Label label = (Label)sender;
        label.Text = Convert.ToString(Eval("ReqId"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Hidden column that carries the internal emp_code in the label lblEmpCode, while the visible
    /// code column shows emp_t_code.
    /// </summary>
    private TemplateField CreateEmpCodeColumn()
    {
        TemplateField column = new TemplateField();
        column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildEmpCodeItem, null);
        column.Visible = false;
        return column;
    }

    private void BuildEmpCodeItem(Control container)
    {
        Label lblCode = new Label();
        lblCode.ApplyStyleSheetSkin(this);
        lblCode.ID = "lblEmpCode";
        lblCode.DataBinding += new EventHandler(BindEmpCode);
        container.Controls.Add(lblCode);
    }

    private void BindEmpCode(object sender, EventArgs e)
    {
        Label label = (Label)sender;
        label.Text = Convert.ToString(Eval("emp_code"), CultureInfo.CurrentCulture);
    }

    private BoundField CreateEmployeeCodeColumn()
    {
        BoundField column = new BoundField();
        column.DataField = "emp_t_code";
        column.HeaderText = "Employee Code";
        column.ItemStyle.Width = Unit.Pixel(40);
        return column;
    }

    private TemplateField CreateEmpNameColumn()
    {
        TemplateField column = new TemplateField();
        column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildEmpNameItem, null);
        column.ItemStyle.Width = Unit.Pixel(120);
        column.HeaderText = "Employee Name";
        return column;
    }

    /// <summary>
    /// The name cell stacks the name label, a line break, a hidden DocName, a link and a hidden
    /// AppStatus. The link is given no text or URL here.
    /// </summary>
    private void BuildEmpNameItem(Control container)
    {
        Label lblName = new Label();
        lblName.ApplyStyleSheetSkin(this);
        lblName.ID = "lblEmpName";
        lblName.DataBinding += new EventHandler(BindEmpName);
        container.Controls.Add(lblName);

        container.Controls.Add(new LiteralControl("\r\n<br />\r\n"));

        HiddenField hdnDocName = new HiddenField();
        hdnDocName.ID = "hdnDocName";
        hdnDocName.DataBinding += new EventHandler(BindDocName);
        container.Controls.Add(hdnDocName);

        HyperLink lnkExpVouchDoc = new HyperLink();
        lnkExpVouchDoc.ApplyStyleSheetSkin(this);
        lnkExpVouchDoc.ID = "lnkExpVouchDoc";
        lnkExpVouchDoc.Font.Bold = false;
        lnkExpVouchDoc.ForeColor = Color.FromArgb(0, 102, 102);
        lnkExpVouchDoc.Font.Underline = true;
        container.Controls.Add(lnkExpVouchDoc);

        HiddenField hdnAppStatus = new HiddenField();
        hdnAppStatus.ID = "hdnAppStatus";
        hdnAppStatus.DataBinding += new EventHandler(BindAppStatus);
        container.Controls.Add(hdnAppStatus);
    }

    private void BindEmpName(object sender, EventArgs e)
    {
        Label label = (Label)sender;
        label.Text = Convert.ToString(Eval("emp_name"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Copies the row's DocName into the hidden field, so each row has a value for the DocName
    /// search filter.
    /// </summary>
    private void BindDocName(object sender, EventArgs e)
    {
        HiddenField field = (HiddenField)sender;
        field.Value = Convert.ToString(Eval("DocName"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Copies the row's AppStatus into the hidden field; nothing in this code sets the field any
    /// other way.
    /// </summary>
    private void BindAppStatus(object sender, EventArgs e)
    {
        HiddenField field = (HiddenField)sender;
        field.Value = Convert.ToString(Eval("AppStatus"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Shows ReqDt as the overtime date; turning off wrapping keeps each date on one line in the 70
    /// pixel column.
    /// </summary>
    private BoundField CreateOtDateColumn()
    {
        BoundField column = new BoundField();
        column.DataField = "ReqDt";
        column.HeaderText = "OT Date";
        column.ItemStyle.Width = Unit.Pixel(70);
        column.ItemStyle.Wrap = false;
        return column;
    }

}
