/*
 * Builds the server controls and raw HTML fragments of a filter form laid out as a table. The form
 * holds a message label, a Type drop-down, an April-to-March pair of year boxes, read-only boxes
 * for grade, branch, department, division, unit, category and group with a lookup link beside
 * each, a Status radio list and an Employee Name caption. Each builder creates one control,
 * applies the page's skin, sets its properties, stores named controls in class members and returns
 * them. Handlers are wired only for drpType, txtFrom and rdoEmp, the three controls that post
 * back. Each literal fragment closes the cell before it and opens the next, so the order in which
 * the pieces are placed decides the table layout.
 */
namespace ASP {
    
    public partial class adm_webperkapr_aspx : global::ADM_WebPerkApr, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the message label. The DebuggerNonUserCode attribute on this and every other
        /// builder makes a debugger using Just My Code step over the method. The label gets the
        /// spnMsg class and a fixed text colour. No Text is set here, so it renders empty until
        /// other code assigns one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblmsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Stores the new instance in the lblmsg1 member before any property is set. The rest
            // of the class reaches the label only through this member.
            this.lblmsg1 = @__ctrl;
            // ApplyStyleSheetSkin applies the page's style sheet theme values first. The explicit
            // CssClass and ForeColor set next then override any skin values for Label. Moving this
            // call after them would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblmsg1";
            // ForeColor renders as an inline colour style, which takes precedence in the browser
            // over any colour the spnMsg class rule sets.
            @__ctrl.CssClass = "spnMsg";
            // The three-argument FromArgb overload takes red 0, green 102 and blue 153, with alpha
            // fixed at 255, fully opaque. The byte-then-int casts leave these in-range values
            // unchanged.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            // The returned control has no parent yet; it renders only once the caller adds it to
            // the page's control tree.
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row holding the message label, then opens a new row and its first
        /// cell for the Type caption. The verbatim string's line breaks and indentation are emitted
        /// as-is, and browsers collapse them to whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Type row. Unlike the other captions, its member and ID are Label2 rather
        /// than a lbl-prefixed name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a value cell with colspan 2. Later rows have three cells: caption, text box and
        /// lookup icon. Spanning two columns lines the drop-down up with the last two of them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td colspan=""2"">
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Type drop-down, 350 pixels wide. No items are added in this method, so the
        /// list is empty as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpType";
            // AutoPostBack makes the browser submit the form as soon as the selection changes.
            // Without it, the change would only reach the server with the next postback raised by
            // another control.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            // drpType_SelectedIndexChanged runs during postback event processing, and only when
            // the posted selection differs from the one saved from the previous request.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Type row and opens the row and caption cell for the year range.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the first year box. The text is fixed here, asterisk included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblFromDt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFromDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFromDt";
            @__ctrl.Text = "From April *";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a two-column value cell that holds a nested table with no padding, spacing or
        /// border. That table lets the From and To boxes sit side by side in one row inside the
        /// value area. The first inner cell's left padding is 0, so txtFrom lines up with the boxes
        /// in the rows below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td colspan=""2"">
                                                <table cellpadding=""0"" cellspacing=""0"" border=""0"">
                                                    <tr>
                                                        <td style=""padding-left: 0px"">
                                                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable year box, 131 pixels wide. Its text changes post back to
        /// txtFrom_TextChanged, which makes it the only text box in this form that triggers server
        /// code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFrom() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFrom";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(131D, System.Web.UI.WebControls.UnitType.Pixel);
            // With AutoPostBack, the browser posts the form on its change event, that is, when the
            // box loses focus after its content was edited, not on each keystroke.
            @__ctrl.AutoPostBack = true;
            // MaxLength renders as a maxlength attribute that caps typing at four characters in
            // the browser; the server does not cut longer posted text. The two attributes set next
            // go through IAttributeAccessor and are written out as given: right alignment, and an
            // onkeypress handler that returns OnlyNumber(). A false return from onkeypress cancels
            // the key, so what is filtered depends on that client function.
            @__ctrl.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            // TextChanged fires on postback when the posted text differs from the value kept from
            // the previous request. Re-posting the same text raises nothing.
            @__ctrl.TextChanged += new System.EventHandler(this.txtFrom_TextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the From cell and opens a right-aligned cell with 20 pixels of left padding,
        /// which separates the To caption and box from txtFrom.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td align=""right"" style=""padding-left: 20px;"">
                                                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the second year box. The text is fixed as shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblToDt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblToDt";
            @__ctrl.Text = "To March";
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only whitespace, so lblToDt and txtTo share one cell. Browsers show the whitespace
        /// as a single space between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second year box with the same width, length cap and right alignment as
        /// txtFrom, but with no AutoPostBack, no change handler and no onkeypress filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(131D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 4;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // ReadOnly renders the readonly attribute. On postback, a read-only TextBox ignores
            // the posted value, so Text keeps whatever server code set and view state restored,
            // even if client script changed the box.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested table, the outer value cell and the year row, then opens the Grade
        /// row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Grade row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a single value cell without colspan, because this row has a third cell for the
        /// lookup link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Grade box: input1 class, 350 pixels wide, read-only. The Branch, Department,
        /// Division, Unit, Category and Group boxes below follow the same pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            // Because the box is read-only, a value written into it by the browser is not taken
            // into Text on postback. Only server-side assignments persist.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Grade box cell and adds a third cell. That cell holds a 16-by-16 image link
        /// calling the client function openSearch with 'HdnGrade', 'txtHFld' and 'Grade'. The call
        /// names neither lGrade nor its ID. The fragment then closes the row and opens the Branch
        /// caption cell. The image id here is Img2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                                    <img id=""Img2"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" width=""16"" height=""16"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Branch row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Branch value cell, a single column like the Grade row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Branch box with the same class, width and read-only rule as lGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup cell for Branch, calling openSearch with 'HdnBranch', 'txtHFld' and 'Branch'. Its
        /// image id is Img1, so the image ids do not follow row order. The fragment then closes the
        /// row and opens the Department caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                <a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                    <img id=""Img1"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" width=""16"" height=""16"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Department row. Its member is lblDepartment, while the box below is
        /// lDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Department value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Department box. Member and ID are lDept, shorter than the caption's name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup cell for Department, calling openSearch with 'HdnDept', 'txtHFld' and
        /// 'Department', image Img3. It closes the row and opens the Division caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                <a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                                    <img id=""Img3"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" width=""16"" height=""16"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Division row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Division value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Division box, same settings as the other lookup boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup cell for Division, calling openSearch with 'HdnDivision', 'txtHFld' and
        /// 'Division', image Img4. It then opens the Unit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                <a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                                    <img id=""Img4"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" width=""16"" height=""16"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Unit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Unit value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Unit box. The 350-pixel width comes from a Unit struct, a separate type that
        /// only shares a name with this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup cell for Unit, calling openSearch with 'HdnUnit', 'txtHFld' and 'Unit', image
        /// Img5. It then opens the Category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                <a href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                                    <img id=""Img5"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" width=""16"" height=""16"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Category value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Category box with the shared input1 class and 350-pixel width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup cell for Category, calling openSearch with 'HdnCategory', 'txtHFld' and
        /// 'Category', image Img6. It then opens the Group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                <a href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                                    <img id=""Img6"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" width=""16"" height=""16"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Group row, the last of the seven lookup rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Group value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Group box, built the same way as lGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup cell for Group, calling openSearch with 'HdnGroup', 'txtHFld' and 'Group', image
        /// Img7. It closes the row and opens a 28-pixel-high row whose first cell uses the
        /// cStatusHeight_Filter class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                <a href=""javascript:openSearch('HdnGroup','txtHFld','Group')"">
                                                    <img id=""Img7"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" width=""16"" height=""16"" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr style=""height: 28px;"">
                                            <td class=""cStatusHeight_Filter"">
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the Status caption as plain text inside the literal rather than as a Label, so no
        /// member gives server code access to it. It then opens a two-column cell for the radio
        /// list, matching the span of the Type and year rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                Status
                                            </td>
                                            <td colspan=""2"">
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// First status choice, All. Its Value is empty, unlike the numbered values of the other
        /// three items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control44() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second status choice, Current, with value 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control45() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third status choice, Left, with value 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control46() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth status choice, Web Active, with value 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control47() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given collection with the four status items in order, so indexes 0 to 3 are
        /// All, Current, Left and Web Active. Nothing here marks an item Selected.
        /// ListItemCollection accepts duplicates, so filling the same collection twice would list
        /// every choice twice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control44();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control45();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control46();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control47();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the Status radio list, stores it in rdoEmp and wires rdoEmp_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdoEmp";
            // Horizontal layout with zero cell padding and spacing puts the four buttons side by
            // side in a single row.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // AutoPostBack submits the form when a different button is clicked, so
            // rdoEmp_SelectedIndexChanged runs at once rather than on a later postback.
            @__ctrl.AutoPostBack = true;
            // Items are added before the handler is attached. Adding items raises no
            // SelectedIndexChanged, so swapping these two steps would change nothing.
            this.__BuildControl__control43(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Status row and opens the caption cell of the Employee Name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Employee Name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "Employee Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Employee Name caption cell and opens the next cell, which this fragment
        /// leaves open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            return @__ctrl;
        }
    }
}
