/// <summary>
/// Description : To Manage Leave Standard Formula Setup
/// </summary>

using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public partial class LeaveStdSetting : System.Web.UI.Page
{
    #region globle Variables
    /// <summary>
    /// Read from the application settings once per page instance; it is null when the "CompCode"
    /// key is absent.
    /// </summary>
    private string CompCode = System.Configuration.ConfigurationManager.AppSettings["CompCode"];
    WorkFlow objWF = new WorkFlow();
    EmailSMSWrapper objSMS = new EmailSMSWrapper();
    /// <summary>
    /// Data access object used on both paths: GetLeaveStdSetting fills the form on first load and
    /// SaveLeaveSettings writes it back on save.
    /// </summary>
    LeaveFormula objLeaveFormula = new LeaveFormula();
    #endregion

    #region Controls
    /// <summary>
    /// The Layout builders below assign these fields, so Page_Load and lnkSave_Click read the same
    /// control instances those builders create.
    /// </summary>
    protected HtmlTableRow trPL;
    protected TextBox txtPL_y_inst;
    protected CompareValidator CompareValidator32;
    protected Label Label10;
    protected TextBox txtSL_WebMinLimit;
    protected CompareValidator CompareValidator7;
    protected CompareValidator CompareValidator23;
    protected TextBox txtSL_WebMaxLimit;
    protected CompareValidator CompareValidator3;
    protected CompareValidator CompareValidator20;
    protected TextBox txtSL_WebMnthLimit;
    protected CompareValidator CompareValidator11;
    protected TextBox txtSL_WebYearLimit;
    #endregion

    #region Event Member
    /// <summary>
    /// Checks login, then company session, then fills the five limit boxes on the first request
    /// only. Postbacks skip the fill, so values typed by the user survive through view state and
    /// are not overwritten by stored ones.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing flag or the exact string "false" counts as logged out; any other value is
        // accepted.
        if ((Session["AUTHENTICATED"] == null) ||
            (Session["AUTHENTICATED"].ToString() == "false"))
        {
            //if not, redirect them back to the login page
            Response.Redirect("../../login.aspx");
        }

        // Runs only when the login check passed, because Response.Redirect ends the response by
        // default.
        ValidateSession();

        if (!IsPostBack)
        {
            // Only the first row of the first table is used; when that table is empty the boxes
            // keep their defaults.
            DataSet N = objLeaveFormula.GetLeaveStdSetting();
            if (N.Tables[0].Rows.Count > 0)
            {
                // Each stored value passes through objEmp.decode here, which pairs with the
                // objEmp.encode calls in lnkSave_Click.
                txtPL_y_inst.Text = objEmp.decode(N.Tables[0].Rows[0]["PL_y_inst"].ToString());
                txtSL_WebMinLimit.Text = objEmp.decode(N.Tables[0].Rows[0]["SL_WebMinLimit"].ToString());
                txtSL_WebMaxLimit.Text = objEmp.decode(N.Tables[0].Rows[0]["SL_WebMaxLimit"].ToString());
                txtSL_WebMnthLimit.Text = objEmp.decode(N.Tables[0].Rows[0]["SL_WebMnthLimit"].ToString());
                txtSL_WebYearLimit.Text = objEmp.decode(N.Tables[0].Rows[0]["SL_WebYearLimit"].ToString());
            }
        }
    }

    /// <summary>
    /// When CompanyId is gone, the user is logged out under PEmpId and sent to ESSOut.htm; this
    /// expects PEmpId to still be in session.
    /// </summary>
    public void ValidateSession()
    {
        if (Session["CompanyId"] == null)
        {
            objUser.LogOut(Session["PEmpId"].ToString());
            Response.Redirect("~/ESSOut.htm");
        }
    }
    #endregion

    #region LinkButton EventMember
    /// <summary>
    /// Trims each box and encodes it, then passes the five values in a fixed order with the current
    /// PEmpId. The order must match SaveLeaveSettings' parameters, since a swap would store one
    /// limit under another. The message is shown only if the save call returns without throwing.
    /// </summary>
    protected void lnkSave_Click(object sender, EventArgs e)
    {
        objLeaveFormula.SaveLeaveSettings
        (
            objEmp.encode(txtPL_y_inst.Text.Trim()),
            objEmp.encode(txtSL_WebMinLimit.Text.Trim()),
            objEmp.encode(txtSL_WebMaxLimit.Text.Trim()),
            objEmp.encode(txtSL_WebMnthLimit.Text.Trim()),
            objEmp.encode(txtSL_WebYearLimit.Text.Trim()),
            Session["PEmpId"].ToString()
        );

        SetMsg("Saved sucessfully !");
    }
    #endregion

    #region Layout
    /// <summary>
    /// Emits a line break and then the given number of spaces, for example Indent(116) gives CRLF
    /// plus 116 spaces. This only shapes the rendered HTML source and has no visible effect.
    /// </summary>
    private static LiteralControl Indent(int spaces)
    {
        return new LiteralControl("\r\n" + new string(' ', spaces));
    }

    /// <summary>
    /// Shared setup for every limit box: 70 by 28 pixels and at most 50 characters. Explicit
    /// settings come after ApplyStyleSheetSkin so they override the skin.
    /// </summary>
    private TextBox BuildLimitTextBox(string id, string style)
    {
        TextBox txt = new TextBox();
        txt.ApplyStyleSheetSkin(this);
        txt.ID = id;
        txt.CssClass = "input1";
        txt.Height = Unit.Pixel(28);
        txt.MaxLength = 50;
        txt.Attributes["Style"] = style;
        txt.ValidationGroup = "groupSave";
        txt.Width = Unit.Pixel(70);
        return txt;
    }

    /// <summary>
    /// Currency-typed check against 0: "0" and "12.5" pass, "-1" fails, and non-numeric text fails
    /// the type check. An empty box is not checked by a CompareValidator, so it passes.
    /// </summary>
    private CompareValidator BuildNonNegativeValidator(string id, string controlToValidate)
    {
        CompareValidator val = new CompareValidator();
        val.ApplyStyleSheetSkin(this);
        val.ID = id;
        val.ControlToValidate = controlToValidate;
        val.ErrorMessage = "Invalid Value !";
        val.Operator = ValidationCompareOperator.GreaterThanEqual;
        val.ToolTip = "Invalid Value !";
        val.Type = ValidationDataType.Currency;
        val.ValidationGroup = "grpNum";
        val.ValueToCompare = "0";
        val.Text = "*";
        return val;
    }

    /// <summary>
    /// Compares two boxes as Currency. ControlToCompare takes precedence over ValueToCompare, so
    /// the "0" plays no part. For example, with LessThanEqual, min 5 and max 3 gives 5 &lt;= 3,
    /// which is false, and the validator shows "*".
    /// </summary>
    private CompareValidator BuildLimitCompareValidator(string id, string controlToValidate, string controlToCompare,
        ValidationCompareOperator compareOperator, string message)
    {
        CompareValidator val = new CompareValidator();
        val.ApplyStyleSheetSkin(this);
        val.ID = id;
        val.ControlToCompare = controlToCompare;
        val.ControlToValidate = controlToValidate;
        val.ErrorMessage = message;
        val.Operator = compareOperator;
        val.ToolTip = message;
        val.Type = ValidationDataType.Currency;
        val.ValidationGroup = "grpNum";
        val.ValueToCompare = "0";
        val.Text = "*";
        return val;
    }

    private HtmlTableCell BuildPlInstanceCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
        cell.Controls.Add(BuildPlInstanceCellOpening());
        txtPL_y_inst = BuildLimitTextBox("txtPL_y_inst", "text-align: right;");
        cell.Controls.Add(txtPL_y_inst);
        cell.Controls.Add(Indent(116));
        // Only the non-negative check applies to this value; nothing ties it to another box.
        CompareValidator32 = BuildNonNegativeValidator("CompareValidator32", "txtPL_y_inst");
        cell.Controls.Add(CompareValidator32);
        cell.Controls.Add(Indent(112));
        return cell;
    }

    /// <summary>
    /// The cells are added in column order, so the instance box ends up in the last of the eight
    /// cells.
    /// </summary>
    private HtmlTableRow BuildPlRow()
    {
        trPL = new HtmlTableRow();
        trPL.TemplateControl = this;
        trPL.ID = "trPL";
        trPL.Cells.Add(BuildPlRowCell1());
        trPL.Cells.Add(BuildPlRowCell2());
        trPL.Cells.Add(BuildPlRowCell3());
        trPL.Cells.Add(BuildPlRowCell4());
        trPL.Cells.Add(BuildPlRowCell5());
        trPL.Cells.Add(BuildPlRowCell6());
        trPL.Cells.Add(BuildTd21());
        trPL.Cells.Add(BuildPlInstanceCell());
        return trPL;
    }

    private HtmlTableCell BuildSlLabelCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["style"] = "background-color: #f9f9f9;";
        cell.Attributes["class"] = "style14";
        cell.Controls.Add(Indent(116));
        Label10 = new Label();
        Label10.ApplyStyleSheetSkin(this);
        Label10.ID = "Label10";
        // Same colour as the cell's #f9f9f9 background (0xF9 is 249), so the label blends in.
        Label10.BackColor = Color.FromArgb(249, 249, 249);
        Label10.Font.Bold = false;
        Label10.Height = Unit.Pixel(20);
        Label10.Text = "SL";
        Label10.Width = Unit.Pixel(40);
        cell.Controls.Add(Label10);
        cell.Controls.Add(Indent(112));
        return cell;
    }

    private HtmlTableCell BuildSlMinLimitCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["class"] = "style4";
        cell.Attributes["style"] = "background-color: #f9f9f9;";
        cell.Controls.Add(Indent(116));
        txtSL_WebMinLimit = BuildLimitTextBox("txtSL_WebMinLimit", "text-align: right");
        cell.Controls.Add(txtSL_WebMinLimit);
        cell.Controls.Add(Indent(116));
        CompareValidator7 = BuildNonNegativeValidator("CompareValidator7", "txtSL_WebMinLimit");
        cell.Controls.Add(CompareValidator7);
        cell.Controls.Add(Indent(116));
        // Min must be at most max. BuildSlMaxLimitCell adds the mirror rule on the max box, so a
        // conflict is flagged next to whichever box is out of range.
        CompareValidator23 = BuildLimitCompareValidator("CompareValidator23", "txtSL_WebMinLimit", "txtSL_WebMaxLimit",
            ValidationCompareOperator.LessThanEqual, "Value should be lesser than max instance !");
        cell.Controls.Add(CompareValidator23);
        cell.Controls.Add(Indent(112));
        return cell;
    }

    private HtmlTableCell BuildSlMaxLimitCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["class"] = "style5";
        cell.Attributes["style"] = "background-color: #f9f9f9;";
        cell.Controls.Add(Indent(116));
        txtSL_WebMaxLimit = BuildLimitTextBox("txtSL_WebMaxLimit", "text-align: right");
        cell.Controls.Add(txtSL_WebMaxLimit);
        cell.Controls.Add(Indent(116));
        CompareValidator3 = BuildNonNegativeValidator("CompareValidator3", "txtSL_WebMaxLimit");
        cell.Controls.Add(CompareValidator3);
        cell.Controls.Add(Indent(116));
        // Mirror of the min-box rule: max must be at least min.
        CompareValidator20 = BuildLimitCompareValidator("CompareValidator20", "txtSL_WebMaxLimit", "txtSL_WebMinLimit",
            ValidationCompareOperator.GreaterThanEqual, "Value should be greater than min instance !");
        cell.Controls.Add(CompareValidator20);
        cell.Controls.Add(Indent(112));
        return cell;
    }

    private HtmlTableCell BuildSlMonthLimitCell()
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Attributes["style"] = "height: 28px; width: 95px; background-color: #f9f9f9;";
        cell.Controls.Add(Indent(116));
        txtSL_WebMnthLimit = BuildLimitTextBox("txtSL_WebMnthLimit", "text-align: right");
        cell.Controls.Add(txtSL_WebMnthLimit);
        cell.Controls.Add(Indent(116));
        // The monthly limit is checked only for being non-negative; no rule links it to the min,
        // max or yearly limits.
        CompareValidator11 = BuildNonNegativeValidator("CompareValidator11", "txtSL_WebMnthLimit");
        cell.Controls.Add(CompareValidator11);
        cell.Controls.Add(Indent(112));
        return cell;
    }

    /// <summary>
    /// Returns the bare box with no cell and no validator, so nothing here checks the yearly limit
    /// for being non-negative.
    /// </summary>
    private TextBox BuildSlYearLimitTextBox()
    {
        txtSL_WebYearLimit = BuildLimitTextBox("txtSL_WebYearLimit", "text-align: right");
        return txtSL_WebYearLimit;
    }
    #endregion
}
