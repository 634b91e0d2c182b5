/*
 * Builds one stretch of the flexi basket list page's control tree, centred on the selection view:
 * caption labels and read-only 350-pixel text boxes for Division, Unit, Category and Group, an
 * employee status radio list, an employee name box with a search image, and View and Clear
 * selection buttons, followed by the opening of a results area with a message label and a Send
 * Request button. Each builder method creates one control, stores server controls in the page's
 * matching field, applies the theme skin, sets properties and event handlers, reports trace data
 * and returns the control. __BuildControlSelectionView calls the builders in a fixed order and
 * attaches each result as a child, so the call order fixes the rendered HTML order. LiteralControl
 * builders carry the static table markup between the server controls, and their opening and
 * closing tags only balance when the builders run in that order.
 */
namespace ASP {
    
    public partial class reim_flexibasketlist_aspx : global::Reim_FlexiBasketList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the static HTML that follows the department text box: it closes that cell, adds
        /// a cell whose anchor calls openSearch1 with 'HdnDept', 'txtHFld' and 'Department' around
        /// a plain image, closes the row, and opens a new row and cell for the Division caption.
        /// DebuggerNonUserCodeAttribute makes the debugger treat this method, and each builder
        /// marked the same way, as non-user code, so stepping passes over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    <a href=\"javascript:openSearch1('HdnDept','txtHFld','Department')\">\r\n                                                                        <img id=\"Img3\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                                                    </a>\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            // Every builder except the ListItem ones packs the new control, the page's virtual
            // path, two integers and a flag into this array; the flag is true in the
            // LiteralControl builders and false in the server control builders.
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                17892,
                838,
                true};
            // The array is handed over only after every property has been set, so the control it
            // carries is already fully configured when the call is made.
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the Division row with the fixed text "Division"; it
        /// renders between the static markup of __BuildControl__control21 and
        /// __BuildControl__control22.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The new instance is stored in the page's lblDivision field before any property is
            // set, so the field and the control tree share one object and code-behind changes to
            // the field show up in the rendered page.
            this.lblDivision = @__ctrl;
            // ApplyStyleSheetSkin runs before ID and Text are set, so any value assigned below
            // overrides the skin's value for the same property; moving this call after the
            // assignments would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                18730,
                71,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Division caption cell and opens the cell that holds the Division text box;
        /// the identical fragment also appears between the Unit, Category, Group and Employee
        /// captions and their boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                18801,
                211,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Division text box, stores it in lDivision, gives it the input1 class, a
        /// width of 350 pixels and read-only mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            // A Unit of 350 with UnitType.Pixel renders as a width of 350px; the other text boxes
            // in this selection table use the same value, so they line up in one column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            // A read-only TextBox ignores posted-back text, so a value that script writes into the
            // box on the client is not read back through Text on the server; the value has to
            // reach the server by some other posted field.
            @__ctrl.ReadOnly = true;
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                19012,
                105,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Division text box cell, adds a search cell whose anchor calls openSearch1
        /// with 'HdnDivision', 'txtHFld' and 'Division' around a plain image (Img4), ends the row
        /// and opens the next row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    <a href=\"javascript:openSearch1('HdnDivision','txtHFld','Division')\">\r\n                                                                        <img id=\"Img4\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                                                    </a>\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                19117,
                840,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Unit caption label with fixed text "Unit", storing it in lblUnit before the
        /// skin and properties are applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                19957,
                63,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Same cell boundary fragment as __BuildControl__control22, placed here between the Unit
        /// caption and the Unit text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                20020,
                211,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Unit text box in lUnit with class input1 and width 350 pixels;
        /// like the other boxes it has the skin applied before its own settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                20231,
                101,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Unit box cell, adds the search cell calling openSearch1 with 'HdnUnit',
        /// 'txtHFld' and 'Unit' around Img5, ends the row and opens the Category caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    <a href=\"javascript:openSearch1('HdnUnit','txtHFld','Unit')\">\r\n                                                                        <img id=\"Img5\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                                                    </a>\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                20332,
                832,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Category caption label with fixed text "Category", stored in lblCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                21164,
                71,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Cell boundary between the Category caption and the Category text box, the same markup as
        /// the other caption-to-box fragments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                21235,
                211,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Category text box in lCategory, 350 pixels wide with class input1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                21446,
                105,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Category box cell, adds the search cell calling openSearch1 with
        /// 'HdnCategory', 'txtHFld' and 'Category' around Img6, ends the row and opens the Group
        /// caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    <a href=\"javascript:openSearch1('HdnCategory','txtHFld','Category')\">\r\n                                                                        <img id=\"Img6\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                                                    </a>\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                21551,
                840,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Group caption label with fixed text "Group", stored in lblGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                22391,
                65,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Cell boundary between the Group caption and the Group text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                22456,
                211,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Group text box in lGroup, 350 pixels wide with class input1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                22667,
                102,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the Group box cell, adds the search cell calling openSearch1 with 'HdnGroup',
        /// 'txtHFld' and 'Group' around Img7, ends the row, then opens a row with an inline height
        /// of 28px and its first cell for the status caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    <a href=\"javascript:openSearch1('HdnGroup','txtHFld','Group')\">\r\n                                                                        <img id=\"Img7\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" />\r\n                                                                    </a>\r\n                                                                </td>\r\n                                                            </tr>\r\n\r\n                                                            <tr style=\"height: 28px;\">\r\n                                                                <td>\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                22769,
                858,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the status caption label; its ID is lblEmployeeStatus while its displayed text
        /// is only "Status", so search by ID rather than by visible text when changing it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployeeStatus() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployeeStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmployeeStatus";
            @__ctrl.Text = "Status";
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                23627,
                75,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the status caption cell and opens a cell with colspan 2, so the radio list spans
        /// the columns that the text box and search icon take in the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                23702,
                223,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// First radio item, shown as "All"; it is the only item whose Value is not one of the
        /// digits 1 to 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control32() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Radio item "Current" with value "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control33() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Radio item "Left" with value "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control34() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Radio item "Web Active" with value "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control35() {
            System.Web.UI.WebControls.ListItem __ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the collection passed in, which is rdoEmp.Items, in a fixed order, so index and
        /// value line up as All=0/"", Current=1/"1", Left=2/"2", Web Active=3/"3"; for example,
        /// picking Left gives SelectedIndex 2 and SelectedValue "2". Reordering these Add calls
        /// changes the indexes that any code reading SelectedIndex sees.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __listitem__control32 = __BuildControl__control32();
            __ctrl.Add(__listitem__control32);
            System.Web.UI.WebControls.ListItem __listitem__control33 = __BuildControl__control33();
            __ctrl.Add(__listitem__control33);
            System.Web.UI.WebControls.ListItem __listitem__control34 = __BuildControl__control34();
            __ctrl.Add(__listitem__control34);
            System.Web.UI.WebControls.ListItem __listitem__control35 = __BuildControl__control35();
            __ctrl.Add(__listitem__control35);
        }
        
        /// <summary>
        /// Creates the employee status radio list, stores it in rdoEmp, lays it out horizontally
        /// with zero padding and spacing, fills its four items and wires its change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdoEmp";
            // Horizontal repeat direction puts all four options on one line inside the colspan 2
            // cell opened by __BuildControl__control30.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // With AutoPostBack on, choosing a different option submits the form straight away,
            // and the postback raises SelectedIndexChanged without the user pressing View.
            @__ctrl.AutoPostBack = true;
            // Items are added before the handler is attached, so filling the list here does not
            // run rdoEmp_SelectedIndexChanged.
            this.__BuildControl__control31(@__ctrl.Items);
            // On a postback where the selected option differs from the earlier one,
            // rdoEmp_SelectedIndexChanged on the page is called.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                23925,
                854,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the radio list cell and its row, then opens a new row and cell for the employee
        /// name caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                24779,
                344,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the employee caption label, stored in lblEmployee, with the text "Employee
        /// Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "Employee Name";
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                25123,
                76,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Cell boundary between the employee caption and the employee text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                25199,
                211,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only employee name box in lEmp, 350 pixels wide with class input1,
        /// matching the Division to Group boxes above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox __ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                25410,
                100,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the employee box cell and opens a cell with an anchor that calls
        /// openEmployeeSearch with 'HdnEmp', 'txtHFld', 'Employee' and 'hdnFilterCond'; the anchor
        /// is left open here, so the next child added (imgEmp) becomes its content and
        /// __BuildControl__control39 must follow to close it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                                                        ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                25510,
                372,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Unlike Img3 to Img7, which are plain markup inside literals, this search image is a
        /// server HtmlImage held in imgEmp, so code-behind can change its source or visibility;
        /// HTML controls have no ApplyStyleSheetSkin, so no skin step is done here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlimgEmp() {
            System.Web.UI.HtmlControls.HtmlImage __ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgEmp = @__ctrl;
            @__ctrl.ID = "imgEmp";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            @__ctrl.Src = "../Images/emp1.gif";
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                25882,
                85,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the employee anchor, cell and row, adds a 10px spacer row spanning 3 columns,
        /// then opens a row with an empty first cell and a colspan 2 cell so the buttons line up
        /// under the input column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </a>\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr style=\"height: 10px\">\r\n                                                                <td colspan=\"3\"></td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                25967,
                746,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the View button in btnView with class input1; clicking it submits the form and
        /// runs btnView_Click on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnView() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnView";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "View";
            // The handler is attached as the button is built, so it is in place before the page
            // processes postback events.
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                26713,
                96,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace only, keeping the View and Clear selection buttons apart in the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                26809,
                70,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Clear selection button in btnReset with class input1; its click posts back
        /// to btnReset_Click, and it has no OnClientClick, so no client check runs first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnReset";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Clear selection";
            @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                26879,
                182,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, its row and the selection table; it has to come last among the
        /// selection view's children to balance the tags opened by the earlier fragments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                27061,
                258,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the SelectionView View, stores it in SelectionView, then creates each child with
        /// its builder and appends it in document order: 45 children in all, from
        /// __BuildControl__control14 to __BuildControl__control41. Each builder runs just before
        /// its child is appended, so the fields such as lDivision, rdoEmp and btnView are set by
        /// the time this method returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlSelectionView() {
            System.Web.UI.WebControls.View __ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.SelectionView = @__ctrl;
            @__ctrl.ID = "SelectionView";
            System.Web.UI.LiteralControl __parsedControl14 = this.__BuildControl__control14();
            // The View is cast once to IParserAccessor and the same reference is reused for every
            // append that follows.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends to the end of the View's child list, so the sequence of
            // calls below is exactly the rendered order; inserting a control means placing its
            // build and append calls between the right literal fragments.
            __parser.AddParsedSubObject(__parsedControl14);
            System.Web.UI.WebControls.Literal __parsedControl15 = this.__BuildControlltrNoteDisp();
            __parser.AddParsedSubObject(__parsedControl15);
            System.Web.UI.LiteralControl __parsedControl16 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__parsedControl16);
            System.Web.UI.WebControls.Label __parsedControl17 = this.__BuildControllblGrade();
            __parser.AddParsedSubObject(__parsedControl17);
            System.Web.UI.LiteralControl __parsedControl18 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__parsedControl18);
            System.Web.UI.WebControls.TextBox __parsedControl19 = this.__BuildControllGrade();
            __parser.AddParsedSubObject(__parsedControl19);
            System.Web.UI.LiteralControl __parsedControl20 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__parsedControl20);
            System.Web.UI.WebControls.Label __parsedControl21 = this.__BuildControllblBranch();
            __parser.AddParsedSubObject(__parsedControl21);
            System.Web.UI.LiteralControl __parsedControl22 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__parsedControl22);
            System.Web.UI.WebControls.TextBox __parsedControl23 = this.__BuildControllBranch();
            __parser.AddParsedSubObject(__parsedControl23);
            System.Web.UI.LiteralControl __parsedControl24 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__parsedControl24);
            System.Web.UI.WebControls.Label __parsedControl25 = this.__BuildControllblDepartment();
            __parser.AddParsedSubObject(__parsedControl25);
            System.Web.UI.LiteralControl __parsedControl26 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__parsedControl26);
            System.Web.UI.WebControls.TextBox __parsedControl27 = this.__BuildControllDept();
            __parser.AddParsedSubObject(__parsedControl27);
            System.Web.UI.LiteralControl __parsedControl28 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__parsedControl28);
            System.Web.UI.WebControls.Label __parsedControl29 = this.__BuildControllblDivision();
            __parser.AddParsedSubObject(__parsedControl29);
            System.Web.UI.LiteralControl __parsedControl30 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__parsedControl30);
            System.Web.UI.WebControls.TextBox __parsedControl31 = this.__BuildControllDivision();
            __parser.AddParsedSubObject(__parsedControl31);
            System.Web.UI.LiteralControl __parsedControl32 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__parsedControl32);
            System.Web.UI.WebControls.Label __parsedControl33 = this.__BuildControllblUnit();
            __parser.AddParsedSubObject(__parsedControl33);
            System.Web.UI.LiteralControl __parsedControl34 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__parsedControl34);
            System.Web.UI.WebControls.TextBox __parsedControl35 = this.__BuildControllUnit();
            __parser.AddParsedSubObject(__parsedControl35);
            System.Web.UI.LiteralControl __parsedControl36 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__parsedControl36);
            System.Web.UI.WebControls.Label __parsedControl37 = this.__BuildControllblCategory();
            __parser.AddParsedSubObject(__parsedControl37);
            System.Web.UI.LiteralControl __parsedControl38 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__parsedControl38);
            System.Web.UI.WebControls.TextBox __parsedControl39 = this.__BuildControllCategory();
            __parser.AddParsedSubObject(__parsedControl39);
            System.Web.UI.LiteralControl __parsedControl40 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__parsedControl40);
            System.Web.UI.WebControls.Label __parsedControl41 = this.__BuildControllblGroup();
            __parser.AddParsedSubObject(__parsedControl41);
            System.Web.UI.LiteralControl __parsedControl42 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__parsedControl42);
            System.Web.UI.WebControls.TextBox __parsedControl43 = this.__BuildControllGroup();
            __parser.AddParsedSubObject(__parsedControl43);
            System.Web.UI.LiteralControl __parsedControl44 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__parsedControl44);
            System.Web.UI.WebControls.Label __parsedControl45 = this.__BuildControllblEmployeeStatus();
            __parser.AddParsedSubObject(__parsedControl45);
            System.Web.UI.LiteralControl __parsedControl46 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__parsedControl46);
            // The radio list must sit between __BuildControl__control30, which opens its colspan 2
            // cell, and __BuildControl__control36, which closes that cell and row.
            System.Web.UI.WebControls.RadioButtonList __parsedControl47 = this.__BuildControlrdoEmp();
            __parser.AddParsedSubObject(__parsedControl47);
            System.Web.UI.LiteralControl __parsedControl48 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__parsedControl48);
            System.Web.UI.WebControls.Label __parsedControl49 = this.__BuildControllblEmployee();
            __parser.AddParsedSubObject(__parsedControl49);
            System.Web.UI.LiteralControl __parsedControl50 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__parsedControl50);
            System.Web.UI.WebControls.TextBox __parsedControl51 = this.__BuildControllEmp();
            __parser.AddParsedSubObject(__parsedControl51);
            System.Web.UI.LiteralControl __parsedControl52 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__parsedControl52);
            // imgEmp has to stay between __BuildControl__control38 and __BuildControl__control39,
            // because those two literals open and close the anchor that wraps it.
            System.Web.UI.HtmlControls.HtmlImage __parsedControl53 = this.__BuildControlimgEmp();
            __parser.AddParsedSubObject(__parsedControl53);
            System.Web.UI.LiteralControl __parsedControl54 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(__parsedControl54);
            System.Web.UI.WebControls.Button __parsedControl55 = this.__BuildControlbtnView();
            __parser.AddParsedSubObject(__parsedControl55);
            System.Web.UI.LiteralControl __parsedControl56 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(__parsedControl56);
            System.Web.UI.WebControls.Button __parsedControl57 = this.__BuildControlbtnReset();
            __parser.AddParsedSubObject(__parsedControl57);
            System.Web.UI.LiteralControl __parsedControl58 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__parsedControl58);
            // The trace array for the whole View is built after all 45 children are attached, so
            // the View it carries already holds its full subtree.
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                13805,
                13525,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace only, a line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                27330,
                54,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table and row, a cell with zero left padding, a nested full-width
        /// table with no cell padding or spacing, and a left-aligned first cell; each tag stays
        /// open for later fragments to close.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <table width=\"100%\">\r\n                                                            <tr>\r\n                                                                <td style=\"padding-left: 0px\">\r\n                                                                    <table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                                        <tr>\r\n                                                                            <td align=\"left\" style=\"padding-left: 0px\">\r\n                                                                                ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                27424,
                650,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the message label in lblView2Msg with class spnMsg, starting with no text, so it
        /// renders nothing visible until code sets Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblView2Msg() {
            System.Web.UI.WebControls.Label __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblView2Msg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblView2Msg";
            @__ctrl.Text = "";
            @__ctrl.CssClass = "spnMsg";
            // ForeColor renders as an inline colour style with RGB 0, 102, 153, which takes
            // precedence over a colour from the spnMsg class.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                28074,
                101,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the left-aligned cell and opens a right-aligned cell in the same nested row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td align=\"right\">\r\n                                                                                ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                28175,
                261,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace only, with the indentation of the right-aligned cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                29217,
                82,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Send Request button in btnSendRequest; unlike View and Clear selection it
        /// gets no CssClass here, so its styling comes only from the skin and any matching rules.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSendRequest() {
            System.Web.UI.WebControls.Button __ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSendRequest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // After the ID is set, the attribute data-disable with value "default" is added
            // through IAttributeAccessor; the Button has no property of that name, so the
            // attribute is written to the HTML exactly as given.
            @__ctrl.ID = "btnSendRequest";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.Text = "Send Request";
            // Both client functions must return true for the postback to happen; &&
            // short-circuits, so validateData runs only when validateChk('GridView1') has returned
            // true, and if either returns false the click stops in the browser and the server
            // handler does not run.
            @__ctrl.OnClientClick = "return validateChk('GridView1') && validateData()";
            // The server-side click goes to lnkbtnSendEmail_Click on the page, whose name does not
            // match this button's ID, so search by that handler name when tracing what Send
            // Request does.
            @__ctrl.Click += new System.EventHandler(this.lnkbtnSendEmail_Click);
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                29299,
                275,
                false};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace only, the same indentation fragment as __BuildControl__control45.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl __ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            object[] __serverTrace = new object[] {
                __ctrl,
                "~/Reimbursement/flexibasketlist.aspx",
                29574,
                82,
                true};
            __PageInspector_SetTraceData(__serverTrace);
            return __ctrl;
        }
    }
}
