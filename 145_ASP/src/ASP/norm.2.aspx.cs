/*
 * Builds one stretch of a filter form as server-side control objects, each builder returning a
 * fresh instance. Literal HTML fragments open and close table rows and cells between the controls,
 * so the order they are added decides the layout. The form has read-only Category, Group and
 * Employee boxes with lookup links, a Status radio list, and a panel of From/To ranges for HR
 * rating and normalization values. It also adds an extra group filter user control and View, Reset
 * and Import buttons. Builders that assign a page field, such as lCategory or btnView, set it
 * before configuring the control, so event handlers can reach the control through that field.
 */
using System;

namespace ASP
{
public partial class pms_norm_aspx : global::norm, System.Web.IHttpHandler
{
    /// <summary>
    /// Closes the label cell and opens the next cell of the same row, where the Category text box
    /// is placed. The same markup is built again by control43 and control53 for the Group and
    /// Employee rows.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control41() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Builds the Category display box and stores it in lCategory. The 315-pixel width matches the
    /// Group and Employee boxes, so the three rows line up.
    /// </summary>
    private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
        System.Web.UI.WebControls.TextBox __ctrl;
        this.lCategory = __ctrl = new System.Web.UI.WebControls.TextBox();
        // The skin from the page's style sheet theme is applied first, and the property sets below
        // then override it. If this call were moved after them, skin values would win over
        // CssClass and Width.
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.CssClass = "input1";
        __ctrl.ID = "lCategory";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
        // Users cannot type here; the lookup link in the next cell is the only input path. With
        // ReadOnly set, ASP.NET does not load a posted value back into Text on postback, so server
        // code cannot rely on client-side changes to this box.
        __ctrl.ReadOnly = true;
        return __ctrl;
    }

    /// <summary>
    /// Closes the Category row with a third cell holding a link that calls openSearch1 with the
    /// arguments 'HdnCategory', 'txtHFld' and 'Category'. It then opens the Group row and its label
    /// cell. The image's onclick handler runs before the link's href.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control42() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        <a href=\"javascript:openSearch1(\'HdnCategory\',\'txtHFld\',\'Category\')\">\r\n                                            <img id=\"Img6\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                        </a>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Static caption for the Group row, stored in lblGroup so server code can reach it.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControllblGroup() {
        System.Web.UI.WebControls.Label __ctrl;
        this.lblGroup = __ctrl = new System.Web.UI.WebControls.Label();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lblGroup";
        __ctrl.Text = "Group";
        return __ctrl;
    }

    private System.Web.UI.LiteralControl __BuildControl__control43() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Builds the Group display box, set up like the Category box: the same CSS class, the same
    /// 315-pixel width, and read-only.
    /// </summary>
    private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
        System.Web.UI.WebControls.TextBox __ctrl;
        this.lGroup = __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.CssClass = "input1";
        __ctrl.ID = "lGroup";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
        __ctrl.ReadOnly = true;
        return __ctrl;
    }

    /// <summary>
    /// Closes the Group row with a lookup link like the Category one, passing 'HdnGroup' and
    /// 'Group' instead. It then opens a 28-pixel-high Status row whose first cell uses the tdwidth
    /// class.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control44() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        <a href=\"javascript:openSearch1(\'HdnGroup\',\'txtHFld\',\'Group\')\">\r\n                                            <img id=\"Img7\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                        </a>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr style=\"height: 28px;\">\r\n                                    <td class=\"tdwidth\">\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Caption for the Status row. Its field name is Label2, not a name tied to the row, so search
    /// for Label2 when editing this caption in code.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlLabel2() {
        System.Web.UI.WebControls.Label __ctrl;
        this.Label2 = __ctrl = new System.Web.UI.WebControls.Label();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "Label2";
        __ctrl.Text = "Status";
        return __ctrl;
    }

    /// <summary>
    /// The Status cell spans two columns because this row has no lookup link, which keeps the table
    /// at three columns throughout.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control45() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// The "All" option carries an empty string as its value, unlike the numbered options that
    /// follow. Code reading SelectedValue therefore gets "" for this choice, not a number.
    /// </summary>
    private System.Web.UI.WebControls.ListItem __BuildControl__control47() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "All";
        __ctrl.Value = "";
        return __ctrl;
    }

    /// <summary>
    /// "Current" maps to value "1"; together with control49 and control50 the options run "", "1",
    /// "2", "3".
    /// </summary>
    private System.Web.UI.WebControls.ListItem __BuildControl__control48() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "Current";
        __ctrl.Value = "1";
        return __ctrl;
    }

    private System.Web.UI.WebControls.ListItem __BuildControl__control49() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "Left";
        __ctrl.Value = "2";
        return __ctrl;
    }

    private System.Web.UI.WebControls.ListItem __BuildControl__control50() {
        System.Web.UI.WebControls.ListItem __ctrl;
        __ctrl = new System.Web.UI.WebControls.ListItem();
        __ctrl.Text = "Web Active";
        __ctrl.Value = "3";
        return __ctrl;
    }

    /// <summary>
    /// Fills the given item collection in display order: All, Current, Left, Web Active. Item
    /// indexes follow this order, so SelectedIndex 0 is All and 3 is Web Active. Reordering these
    /// calls changes what any index-based code sees.
    /// </summary>
    private void __BuildControl__control46(System.Web.UI.WebControls.ListItemCollection __ctrl) {
        System.Web.UI.WebControls.ListItem __parsedItem;
        __parsedItem = this.__BuildControl__control47();
        __ctrl.Add(__parsedItem);
        __parsedItem = this.__BuildControl__control48();
        __ctrl.Add(__parsedItem);
        __parsedItem = this.__BuildControl__control49();
        __ctrl.Add(__parsedItem);
        __parsedItem = this.__BuildControl__control50();
        __ctrl.Add(__parsedItem);
    }

    /// <summary>
    /// Builds the Status radio list in rdoEmp, laid out horizontally with no cell padding or
    /// spacing.
    /// </summary>
    private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
        System.Web.UI.WebControls.RadioButtonList __ctrl;
        this.rdoEmp = __ctrl = new System.Web.UI.WebControls.RadioButtonList();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "rdoEmp";
        __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
        __ctrl.CellPadding = 0;
        __ctrl.CellSpacing = 0;
        // With AutoPostBack on, picking an option submits the page at once, with no button press.
        // On that postback rdoEmp_SelectedIndexChanged runs.
        __ctrl.AutoPostBack = true;
        // Items are added before the handler is attached. The list therefore holds all four
        // options by the time any selection event can fire.
        this.__BuildControl__control46(__ctrl.Items);
        __ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
        return __ctrl;
    }

    private System.Web.UI.LiteralControl __BuildControl__control51() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n\r\n                                ");
        return __ctrl;
    }

    /// <summary>
    /// Hidden field stored in hdnEmpStatus, with no visible markup. It is not themed, so
    /// ApplyStyleSheetSkin is not called here.
    /// </summary>
    private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
        System.Web.UI.WebControls.HiddenField __ctrl;
        this.hdnEmpStatus = __ctrl = new System.Web.UI.WebControls.HiddenField();
        __ctrl.ID = "hdnEmpStatus";
        return __ctrl;
    }

    /// <summary>
    /// Opens the Employee row; the row starts after the hidden field, so that field sits between
    /// table rows, not inside a cell.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control52() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
        return __ctrl;
    }

    private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
        System.Web.UI.WebControls.Label __ctrl;
        this.lblEmployee = __ctrl = new System.Web.UI.WebControls.Label();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "lblEmployee";
        __ctrl.Text = "Employee";
        return __ctrl;
    }

    private System.Web.UI.LiteralControl __BuildControl__control53() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Builds the Employee display box in lEmp, set up like the Category and Group boxes.
    /// </summary>
    private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
        System.Web.UI.WebControls.TextBox __ctrl;
        this.lEmp = __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.CssClass = "input1";
        __ctrl.ID = "lEmp";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
        __ctrl.ReadOnly = true;
        return __ctrl;
    }

    /// <summary>
    /// The Employee lookup differs from the others. It calls openEmployeeSearch and passes a fourth
    /// argument, 'hdnFilterCond', after 'HdnEmp', 'txtHFld' and 'Employee'. The fragment then opens
    /// a full-width row using the pmsNormNoLeft class, which holds the rating panel.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control54() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        <a href=\"javascript:openEmployeeSearch(\'HdnEmp\',\'txtHFld\',\'Employee\',\'hdnFilterCond\')\">\r\n                                            <img id=\"Img8\" alt=\"\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\" />\r\n                                        </a>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"3\" class=\"pmsNormNoLeft\">\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Opens a nested table inside the panel; control59 closes it, so both fragments must stay in
    /// the panel together.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control55() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td style=\"width: 120px\">HR Rating Value\r\n                                                    </td>\r\n                                                    <td>From :\r\n                                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Lower bound of the HR rating range, right-aligned through pmsNormTextRight.
    /// </summary>
    private System.Web.UI.WebControls.TextBox __BuildControltxtHRRatingFrom() {
        System.Web.UI.WebControls.TextBox __ctrl;
        this.txtHRRatingFrom = __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "txtHRRatingFrom";
        __ctrl.CssClass = "pmsNormTextRight";
        // MaxLength only becomes the input's maxlength attribute, so it limits typing in the
        // browser. The server still receives whatever is posted and must check the length and
        // format itself.
        __ctrl.MaxLength = 10;
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    private System.Web.UI.LiteralControl __BuildControl__control56() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        &nbsp;&nbsp; To :\r\n                                                        ");
        return __ctrl;
    }

    private System.Web.UI.WebControls.TextBox __BuildControltxtHRRatingTo() {
        System.Web.UI.WebControls.TextBox __ctrl;
        this.txtHRRatingTo = __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "txtHRRatingTo";
        __ctrl.CssClass = "pmsNormTextRight";
        __ctrl.MaxLength = 10;
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    private System.Web.UI.LiteralControl __BuildControl__control57() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"width: 120px\">Normalization Value\r\n                                                    </td>\r\n                                                    <td>From :\r\n                                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Lower bound of the normalization value range, set up the same way as the HR rating boxes.
    /// </summary>
    private System.Web.UI.WebControls.TextBox __BuildControltxtNormValFrom() {
        System.Web.UI.WebControls.TextBox __ctrl;
        this.txtNormValFrom = __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "txtNormValFrom";
        __ctrl.CssClass = "pmsNormTextRight";
        __ctrl.MaxLength = 10;
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    private System.Web.UI.LiteralControl __BuildControl__control58() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        &nbsp;&nbsp; To :\r\n                                                        ");
        return __ctrl;
    }

    private System.Web.UI.WebControls.TextBox __BuildControltxtNormValTo() {
        System.Web.UI.WebControls.TextBox __ctrl;
        this.txtNormValTo = __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "txtNormValTo";
        __ctrl.CssClass = "pmsNormTextRight";
        __ctrl.MaxLength = 10;
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
        return __ctrl;
    }

    private System.Web.UI.LiteralControl __BuildControl__control59() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Groups both From/To ranges in one panel, so they can be shown or hidden together through
    /// pnlHRRatingFilter.
    /// </summary>
    private System.Web.UI.WebControls.Panel __BuildControlpnlHRRatingFilter() {
        System.Web.UI.WebControls.Panel __ctrl;
        this.pnlHRRatingFilter = __ctrl = new System.Web.UI.WebControls.Panel();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "pnlHRRatingFilter";
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control55();
        // Children are added through IParserAccessor in markup order: the label text, then From,
        // "To :", To for the HR rating. The same pattern follows for the normalization value.
        // Swapping any two calls moves that piece in the rendered HTML.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        System.Web.UI.WebControls.TextBox __ctrl2;
        __ctrl2 = this.__BuildControltxtHRRatingFrom();
        __parser.AddParsedSubObject(__ctrl2);
        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control56();
        __parser.AddParsedSubObject(__ctrl3);
        System.Web.UI.WebControls.TextBox __ctrl4;
        __ctrl4 = this.__BuildControltxtHRRatingTo();
        __parser.AddParsedSubObject(__ctrl4);
        System.Web.UI.LiteralControl __ctrl5;
        __ctrl5 = this.__BuildControl__control57();
        __parser.AddParsedSubObject(__ctrl5);
        System.Web.UI.WebControls.TextBox __ctrl6;
        __ctrl6 = this.__BuildControltxtNormValFrom();
        __parser.AddParsedSubObject(__ctrl6);
        System.Web.UI.LiteralControl __ctrl7;
        __ctrl7 = this.__BuildControl__control58();
        __parser.AddParsedSubObject(__ctrl7);
        System.Web.UI.WebControls.TextBox __ctrl8;
        __ctrl8 = this.__BuildControltxtNormValTo();
        __parser.AddParsedSubObject(__ctrl8);
        System.Web.UI.LiteralControl __ctrl9;
        __ctrl9 = this.__BuildControl__control59();
        __parser.AddParsedSubObject(__ctrl9);
        return __ctrl;
    }

    /// <summary>
    /// Closes the panel's row and opens a three-column row for the extra group filter user control.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control60() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"3\">\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Creates the extra group filter user control in ExtraGroupFilter1.
    /// </summary>
    private usercontrols_extragroupfilter_ascx __BuildControlExtraGroupFilter1() {
        usercontrols_extragroupfilter_ascx __ctrl;
        this.ExtraGroupFilter1 = __ctrl = new usercontrols_extragroupfilter_ascx();
        // Ties the user control to this page before its ID is set, so its own child controls are
        // built before it joins the tree.
        __ctrl.InitializeAsUserControl(this.Page);
        __ctrl.ID = "ExtraGroupFilter1";
        return __ctrl;
    }

    /// <summary>
    /// Opens the button row with 10 pixels of top padding to separate it from the filters above.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control61() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"3\" style=\"padding-top: 10px\">\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Builds the View button; btnView_Click runs on the server after the postback.
    /// </summary>
    private System.Web.UI.WebControls.Button __BuildControlbtnView() {
        System.Web.UI.WebControls.Button __ctrl;
        this.btnView = __ctrl = new System.Web.UI.WebControls.Button();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "btnView";
        // The browser runs validateData() first. If it returns false, the submit is cancelled and
        // btnView_Click never runs.
        __ctrl.OnClientClick = "return validateData()";
        __ctrl.Text = "View";
        __ctrl.Click += new System.EventHandler(this.btnView_Click);
        return __ctrl;
    }

    private System.Web.UI.LiteralControl __BuildControl__control62() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
        return __ctrl;
    }

    /// <summary>
    /// Reset has no OnClientClick, so it always posts back and runs btnReset_Click even when the
    /// form fails validation.
    /// </summary>
    private System.Web.UI.WebControls.Button __BuildControlbtnReset() {
        System.Web.UI.WebControls.Button __ctrl;
        this.btnReset = __ctrl = new System.Web.UI.WebControls.Button();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "btnReset";
        __ctrl.Text = "Reset";
        __ctrl.Click += new System.EventHandler(this.btnReset_Click);
        return __ctrl;
    }

    private System.Web.UI.LiteralControl __BuildControl__control63() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
        return __ctrl;
    }

    private System.Web.UI.WebControls.Button __BuildControlbtnImport() {
        System.Web.UI.WebControls.Button __ctrl;
        this.btnImport = __ctrl = new System.Web.UI.WebControls.Button();
        __ctrl.ApplyStyleSheetSkin(this.Page);
        __ctrl.ID = "btnImport";
        // Import uses its own check, validateDataForImport(), which may require different fields
        // than View's validateData(). If it returns false, btnImport_Click is skipped.
        __ctrl.OnClientClick = "return validateDataForImport()";
        __ctrl.Text = "Import";
        __ctrl.Click += new System.EventHandler(this.btnImport_Click);
        return __ctrl;
    }

    /// <summary>
    /// Closes the last cell, row and outer table opened earlier in the form, which balances the
    /// table markup.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control64() {
        System.Web.UI.LiteralControl __ctrl;
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
        return __ctrl;
    }
}
}
