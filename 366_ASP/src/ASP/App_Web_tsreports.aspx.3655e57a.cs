/*
 * Builds part of the control tree for the timesheet report page: the server-side row trTS with its
 * three cells, then the label, textbox and lookup-link markup for the Company, Grade, Branch,
 * Department, Division, Unit, Category and Group rows, the Status label, and the four status list
 * items. Each builder method creates one control, stores it in a page field when it has one, sets
 * its properties and returns it. Container builders call their child builders in a fixed order and
 * attach the results, so the call order is the render order. Literal controls hold the raw HTML
 * between the server controls, including plain table rows and anchor links that call client-side
 * search functions.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_timesheet_tsreports_aspx class.
    /// </summary>
    public partial class atten_timesheet_tsreports_aspx : global::TSReports, System.Web.IHttpHandler {
        
        #region Control Tree Construction
        
        /// <summary>
        /// Returns a literal that holds only a newline and indentation. It is attached as the last
        /// child of the first cell of row trTS, so it changes only the whitespace in the rendered
        /// HTML and adds no visible content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20207, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of row trTS: a td with an inline width of 130px. Its children are,
        /// in this order, the literal from __BuildControl__control18, the label from
        /// __BuildControllblTimeSheet and the whitespace literal from __BuildControl__control19.
        /// The same 130px width is written into the first cell of the Grade row in literal markup
        /// further down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // HtmlTableCell has no typed width-style property used here, so the style is set
            // through the IAttributeAccessor interface and written to the rendered td tag.
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrAccessor.SetAttribute("style", "width: 130px");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            // Children are attached through IParserAccessor.AddParsedSubObject, the same path used
            // for children parsed from markup. The attach order is the order in which they render,
            // so reordering these calls moves the label relative to the surrounding whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblTimeSheet();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20048, 218, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that opens the second cell of trTS, ahead of the timesheet
        /// textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20324, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the timesheet textbox and assigns it to lTimeSheet before any property is set,
        /// so the page field refers to this same instance that is added to the second cell of trTS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllTimeSheet() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lTimeSheet = @__ctrl;
            // Applies the page's style sheet theme skin before the explicit settings. Because
            // CssClass, ReadOnly and Width are assigned afterwards, they override any values the
            // skin supplies for those properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lTimeSheet";
            // ASP.NET does not load posted text back into a TextBox whose ReadOnly is true. Any
            // value that client script writes into this box is therefore not taken from the
            // postback through this control's Text.
            @__ctrl.ReadOnly = true;
            // The 325-pixel width matches every other input textbox in this file, so the input
            // columns line up at the same width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: left;");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20382, 127, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the timesheet textbox and the lookup image button in
        /// the second cell of trTS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20509, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lookup image button beside the timesheet textbox and stores it in
        /// ImageButton1. Its image uses an app-relative "~" path, which ASP.NET resolves on the
        /// server. The plain img tags in the literal markup below use a "../../" path, which the
        /// browser resolves relative to the page URL, so those images depend on the page's folder
        /// depth and this one does not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            // The client handler returns the result of OpenSingleSearchWithFilter with four names:
            // two hidden-field names, the lookup name TimeSheetDef and hdnFilterCond. If the
            // function returns false, the browser cancels the form submission this image button
            // would otherwise cause. Unlike the Company link below, this call passes a fourth,
            // filter-related argument. The single quotes are escaped only for the C# string
            // literal and render as plain quotes.
            @__ctrl.OnClientClick = "return OpenSingleSearchWithFilter(\'HdnSheetMast\',\'txtHFld\',\'TimeSheetDef\',\'hdnFilt" +
                "erCond\');";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            // The 16 by 16 pixel size matches the width and height attributes of the lookup images
            // in the literal rows below, so all lookup icons render at the same size.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin: 12px 3px;");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20567, 319, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the contents of the second cell of trTS after the image
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20886, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of trTS. Its children are, in order, leading whitespace, the
        /// timesheet textbox, whitespace, the lookup image button and trailing whitespace. The
        /// textbox must come before the button for the float-left layout to put the button to its
        /// right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControllTimeSheet();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.ImageButton __ctrl4;
            __ctrl4 = this.__BuildControlImageButton1();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20320, 625, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third, empty cell of trTS. This gives the row three cells, like the literal
        /// rows below, which each end with an empty &lt;td&gt;&lt;/td&gt;.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20999, 9, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given cell collection of trTS with the label cell, the input cell and the
        /// empty cell, in that order. The order of these Add calls is the column order in the
        /// rendered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Unlike the rows written as literal markup below, this row is a server control. It is
        /// held in trTS and has the ID "trTS", so code in the class can reach the row and its cells
        /// at run time. The cells are built into the row's own Cells collection rather than through
        /// AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrTS() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trTS = @__ctrl;
            @__ctrl.ID = "trTS";
            // The cells must be added after the row is created and before it is returned, so that
            // the row comes back complete with its three cells.
            this.__BuildControl__control16(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19965, 1098, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that opens a new plain-HTML table row and its first cell, into which the Company
        /// label is placed next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21063, 170, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Company label and stores it in lblCompany. Its Text and ToolTip are fixed
        /// here, and any later change must go through the lblCompany field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCompany() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCompany";
            @__ctrl.Text = "Company Name";
            @__ctrl.ToolTip = "Compnay Name";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21233, 97, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the input cell. The same markup is repeated as separate
        /// literal instances in the builders for the rows below, because a control instance can
        /// have only one parent and each row needs its own copy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21330, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the company name textbox and stores it in txtCompanyName. Like the other inputs
        /// in these rows, it is read-only and 325px wide. It keeps the "txt" prefix in its ID,
        /// while its sibling inputs use an "l" prefix, so code that looks them up by ID must use
        /// these exact strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCompanyName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCompanyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtCompanyName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21505, 110, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that finishes the Company row and starts the Grade row. The anchor's href calls
        /// openSearchSingle with 'HdnCompany', 'txtHFld' and 'Company', while the image inside it
        /// runs IMG1_onclick on click. The literal then closes the input cell, adds an empty third
        /// cell, closes the row and opens the next row's first cell with the 130px width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <a href=""javascript:openSearchSingle('HdnCompany','txtHFld','Company')"">
                                                            <img id=""imgCmp"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                                width=""16"" height=""16"" />
                                                        </a>
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td style=""width: 130px"">
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21615, 815, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Grade label and stores it in lblGrade. It sets only ID and Text, with no
        /// tooltip, unlike the Company label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22430, 65, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Grade label cell and opens the Grade input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22495, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Grade textbox and stores it in lGrade. Here ReadOnly is set after
        /// Width; the two properties are independent, so their order does not matter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22670, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the Grade row and opens the Branch row. The Grade row and the rows after it
        /// call openSearch rather than openSearchSingle. Every lookup link passes 'txtHFld' as its
        /// second argument and differs only in the first (hidden field) and third (lookup name)
        /// arguments. In this row they are 'HdnGrade' and 'Grade'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                                            <img id=""Img2"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                                width=""16"" height=""16"" />
                                                        </a>
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22772, 782, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Branch label and stores it in lblBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23554, 67, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Branch label cell and opens the Branch input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23621, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Branch textbox and stores it in lBranch, with the same class and
        /// 325px width as the other inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23796, 103, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the Branch row and opens the Department row. The link calls
        /// openSearch('HdnBranch','txtHFld','Branch'). The image id Img3 continues the numbering
        /// Img2 through Img8 used across these rows, so each image keeps a distinct client-side id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                            <img id=""Img3"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                                width=""16"" height=""16"" />
                                                        </a>
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23899, 784, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Department label and stores it in lblDepartment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24683, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Department label cell and opens the Department input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24758, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Department textbox and stores it in lDept. Its field and ID use
        /// "Dept", while its label and lookup name use "Department".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24933, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the Department row and opens the Division row. The link passes 'HdnDept' as the
        /// hidden field and 'Department' as the lookup name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                                            <img id=""Img4"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                                width=""16"" height=""16"" />
                                                        </a>
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25034, 786, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Division label and stores it in lblDivision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25820, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Division label cell and opens the Division input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25891, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Division textbox and stores it in lDivision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26066, 105, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the Division row and opens the Unit row. The link calls
        /// openSearch('HdnDivision','txtHFld','Division'). The closing &lt;/a&gt; sits on the same
        /// line as the img tag here, which changes only the whitespace inside the anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                                            <img id=""Img5"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                                width=""16"" height=""16"" /></a>
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26171, 730, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Unit label and stores it in lblUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26901, 63, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Unit label cell and opens the Unit input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26964, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Unit textbox and stores it in lUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27139, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the Unit row and opens the Category row. The link calls
        /// openSearch('HdnUnit','txtHFld','Unit').
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <a href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                                            <img id=""Img6"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                                width=""16"" height=""16"" />
                                                        </a>
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27240, 780, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Category label and stores it in lblCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28020, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Category label cell and opens the Category input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28091, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Category textbox and stores it in lCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28266, 105, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the Category row and opens the Group row. The link calls
        /// openSearch('HdnCategory','txtHFld','Category').
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <a href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                                            <img id=""Img7"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                                width=""16"" height=""16"" />
                                                        </a>
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28371, 788, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Group label and stores it in lblGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29159, 65, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Group label cell and opens the Group input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29224, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only Group textbox and stores it in lGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29399, 102, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Finishes the Group row, whose link passes 'HdnGroup' and the lookup name 'GroupAcc'
        /// rather than the label text "Group". It then opens the Status row with an inline height
        /// of 28px. That row's first cell uses the tdwidth class instead of an inline width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <a href=""javascript:openSearch('HdnGroup','txtHFld','GroupAcc')"">
                                                            <img id=""Img8"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                                width=""16"" height=""16"" />
                                                        </a>
                                                    </td>
                                                    <td></td>
                                                </tr>
                                                <tr style=""height: 28px;"">
                                                    <td class=""tdwidth"">
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29501, 823, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Status label and stores it in lblEmployeeStatus. Its ID says EmployeeStatus,
        /// but its visible text is just "Status".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployeeStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployeeStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmployeeStatus";
            @__ctrl.Text = "Status";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30324, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Status label cell and opens a cell with colspan 2. The status input then
        /// spans both the input column and the trailing column, whereas the lookup rows use a
        /// separate empty third cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td colspan=""2"">
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30399, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "All" status item. Its Value is an empty string, so reading the selected
        /// value for this item gives an empty string, not a number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control44() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Current" status item with Value "1". For example, when this item is
        /// selected, the selected value read on the server is "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control45() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Left" status item with Value "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control46() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Web Active" status item with Value "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control47() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the four status items to the given collection in this order: All, Current, Left,
        /// Web Active. When the collection starts empty, their indexes are 0 to 3, so each numbered
        /// item's index equals its Value (Current is at index 1 with Value "1"). All sits at index
        /// 0 with an empty Value. Reordering these Add calls changes both the display order and the
        /// indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl4);
        }
        #endregion
    }
}

#pragma warning restore 1591
