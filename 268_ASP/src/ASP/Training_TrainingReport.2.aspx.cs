/*
 * Builds the controls of two tab panels on a training report page. The first tab holds filter
 * labels, read-only text boxes, a radio list and an employee search link. The second holds
 * checkboxes that choose which report fields to show. Each builder creates one control, stores
 * named ones in a page member, applies the page's style sheet skin, sets ID, text and layout,
 * passes the control to __PageInspector_SetTraceData and returns it. Two template methods call the
 * builders in markup order and append each result to a container, so the HTML literals open and
 * close the tables around the server controls.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// training_trainingreport_aspx
    /// </summary>
    public partial class training_trainingreport_aspx : global::Training_TrainingReport, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds lEmp, the 350-pixel read-only text box in the employee section of the filter tab.
        /// control143 adds it after literals 166 and 167 and just before the search link. ReadOnly
        /// stops the browser from accepting typing. ASP.NET also does not load a posted value into
        /// a read-only TextBox on postback, so text that client script writes into this box is not
        /// seen by server code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Assigns the page member before any property is set, so lEmp refers to the same
            // instance that joins the control tree. The member stays unassigned until TabPanel2's
            // content template has been instantiated and this builder has run.
            this.lEmp = @__ctrl;
            // Points the control back at this page as its owning template, the same way every
            // server control built here is linked.
            @__ctrl.TemplateControl = this;
            // Applies the page's style sheet theme skin for TextBox first. The CssClass, Width and
            // ReadOnly assignments that follow then override any value the skin gave those same
            // properties.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            // input1 is emitted as the class attribute of the input element. Its appearance comes
            // from a style sheet, not from this code.
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            // Unit(350D, Pixel) renders as a width of 350px in the element's style.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            
            // Hands the finished control and a fixed set of values to
            // __PageInspector_SetTraceData. Every builder here makes this call just before
            // returning. The last value is false for server controls and panels and true for
            // LiteralControl text.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63507,
                        100,
                        false});
            // Returns the box to control143, which appends it to the tab's container.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that opens an anchor whose href runs the client-side function
        /// openEmployeeSearch with four string arguments. The anchor is left open on purpose.
        /// control143 adds imgEmp next and then control169, whose text holds the closing
        /// &lt;/a&gt;, so the image becomes the clickable content of the link. These three calls
        /// must stay adjacent and in this order to keep the markup balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The four arguments are written into the HTML exactly as shown. Here they are plain
            // text and are not derived from the server-side IDs of any control.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"<a
                                                            href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')"">
                                                            ");
            
            #line default
            #line hidden
            // Links the literal to this page. A LiteralControl renders its Text unchanged, so the
            // quotes and javascript: URL reach the browser as written.
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63607,
                        210,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds imgEmp, the icon that sits inside the employee search anchor. Border 0 stops
        /// browsers from drawing a link border around an image inside an &lt;a&gt;. Align middle
        /// lines the icon up vertically with the read-only box beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlimgEmp() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            // Stores the image in the page member imgEmp. Like lEmp, it is only set once
            // TabPanel2's template has been instantiated.
            this.imgEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgEmp";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            // The path is relative and climbs one folder from the page's location to reach the
            // Images folder. Moving the page to a different folder depth changes where this path
            // points.
            @__ctrl.Src = "../Images/emp1.gif";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63817,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that closes the anchor opened by control168, then the enclosing cell,
        /// row and table. It is the last child control143 adds, so it ends the filter tab's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </a>
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        63902,
                        272,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills TabPanel2's content. The template builder calls this with the container to
        /// populate, and each call builds a new set of controls. It appends 39 children in order.
        /// First come seven filter groups (grade, branch, department, division, unit, category and
        /// group), each made of a literal, a Label, a literal and a TextBox, which is 28 children.
        /// Then come two literals, rdoEmp, a literal, lblEmployee, two literals, lEmp and the
        /// three-part search link. The literals carry the markup between controls, so the order of
        /// calls is the layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control143(global::System.Web.UI.Control __ctrl) {
            
            #line default
            #line hidden
            // Casts the container to IParserAccessor so children go in through AddParsedSubObject,
            // the same entry point used when markup is parsed. Control's default implementation
            // adds each object to Controls, so call order becomes render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            // Starts the grade group: literal 144, label lblGrade, literal 145, text box lGrade.
            // The next six groups repeat this four-call pattern. A new filter should follow the
            // same order so its label and box land in the same places in the surrounding HTML.
            __ctrl1 = this.__BuildControl__control144();
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblGrade();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control145();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControllGrade();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control146();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Label __ctrl6;
            // Branch group, the same pattern: lblBranch followed by its text box lBranch.
            __ctrl6 = this.__BuildControllblBranch();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControllBranch();
            @__parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control148();
            @__parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.Label __ctrl10;
            // Department group. The label is lblDepartment but the text box member is lDept, so
            // code reaches the box through that shorter name.
            __ctrl10 = this.__BuildControllblDepartment();
            @__parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.__BuildControllDept();
            @__parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control150();
            @__parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.Label __ctrl14;
            // Division group: lblDivision and the text box lDivision.
            __ctrl14 = this.__BuildControllblDivision();
            @__parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control151();
            @__parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.__BuildControllDivision();
            @__parser.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control152();
            @__parser.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.Label __ctrl18;
            // Unit group: lblUnit and the text box lUnit. In this tab unit comes before category,
            // which is the reverse of the checkbox order in the Fields Visibility tab.
            __ctrl18 = this.__BuildControllblUnit();
            @__parser.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control153();
            @__parser.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.__BuildControllUnit();
            @__parser.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control154();
            @__parser.AddParsedSubObject(__ctrl21);
            global::System.Web.UI.WebControls.Label __ctrl22;
            // Category group: lblCategory and the text box lCategory.
            __ctrl22 = this.__BuildControllblCategory();
            @__parser.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control155();
            @__parser.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.WebControls.TextBox __ctrl24;
            __ctrl24 = this.__BuildControllCategory();
            @__parser.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control156();
            @__parser.AddParsedSubObject(__ctrl25);
            global::System.Web.UI.WebControls.Label __ctrl26;
            // Group group: lblGroup and lGroup, the last of the seven label and box pairs.
            __ctrl26 = this.__BuildControllblGroup();
            @__parser.AddParsedSubObject(__ctrl26);
            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control157();
            @__parser.AddParsedSubObject(__ctrl27);
            global::System.Web.UI.WebControls.TextBox __ctrl28;
            __ctrl28 = this.__BuildControllGroup();
            @__parser.AddParsedSubObject(__ctrl28);
            global::System.Web.UI.LiteralControl __ctrl29;
            // Literals 158 and 159 are added back to back with no control between them. Together
            // they form one continuous stretch of HTML between the last filter box and the
            // employee section.
            __ctrl29 = this.__BuildControl__control158();
            @__parser.AddParsedSubObject(__ctrl29);
            global::System.Web.UI.LiteralControl __ctrl30;
            __ctrl30 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(__ctrl30);
            global::System.Web.UI.WebControls.RadioButtonList __ctrl31;
            // The radio list rdoEmp goes ahead of lblEmployee and lEmp, so it renders before the
            // employee label and box.
            __ctrl31 = this.__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(__ctrl31);
            global::System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control165();
            @__parser.AddParsedSubObject(__ctrl32);
            global::System.Web.UI.WebControls.Label __ctrl33;
            __ctrl33 = this.__BuildControllblEmployee();
            @__parser.AddParsedSubObject(__ctrl33);
            global::System.Web.UI.LiteralControl __ctrl34;
            // Literals 166 and 167 are also consecutive and sit between lblEmployee and the
            // read-only box.
            __ctrl34 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(__ctrl34);
            global::System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(__ctrl35);
            global::System.Web.UI.WebControls.TextBox __ctrl36;
            // lEmp is followed immediately by the link group. Literal 168 opens the anchor, imgEmp
            // is its content, and literal 169 closes it together with the section's table.
            __ctrl36 = this.__BuildControllEmp();
            @__parser.AddParsedSubObject(__ctrl36);
            global::System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(__ctrl37);
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl38;
            __ctrl38 = this.__BuildControlimgEmp();
            @__parser.AddParsedSubObject(__ctrl38);
            global::System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(__ctrl39);
        }
        
        /// <summary>
        /// Creates the tab captioned Master Filters. Its content is not built here. ContentTemplate
        /// wraps control143 in a CompiledTemplateBuilder, whose InstantiateIn calls control143 with
        /// the container when the panel instantiates the template. Until that happens, the members
        /// assigned by control143's builders, such as lEmp and imgEmp, are not set from this tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel2() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            // Stores the panel in the page member TabPanel2 before configuring it, so the member
            // and the returned control are the same object.
            this.TabPanel2 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            // BuildTemplateMethod points at control143. Every instantiation reruns all 39
            // builders, so instantiating the template twice would create a second set of controls
            // and leave the page members pointing at the newer set.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control143));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "TabPanel2";
            // HeaderText is the caption shown on the tab strip for this panel.
            @__ctrl.HeaderText = "Master Filters";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54711,
                        9534,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a literal holding only a line break and indentation. HTML collapses whitespace,
        /// so it affects the page source but adds nothing visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control170() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");
            
            #line default
            #line hidden
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64245,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the checkbox table of the Fields Visibility tab. It writes an empty first row,
        /// then a row whose 20-pixel-high cell is left open for chkDispTT_CommitNote, which
        /// control171 adds next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control172() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <table>
                                                <tr>
                                                    <td></td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64417,
                        416,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox captioned Commitment note, the first of thirteen field toggles added
        /// by control171. CheckBox renders its Text in a label linked to the box, so clicking the
        /// caption also toggles it. Checked is not assigned here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispTT_CommitNote() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // Code reads this box through the chkDispTT_CommitNote member. The member is only
            // assigned once TabPanel3's template has run.
            this.chkDispTT_CommitNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispTT_CommitNote";
            @__ctrl.Text = "Commitment note";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64833,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator between checkbox rows. It closes the current cell and row and opens a new row
        /// with a 20-pixel cell. Literals 173 through 184 all carry this same text, one between
        /// each pair of adjacent checkboxes, which gives each checkbox its own row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control173() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64913,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second toggle, captioned Commitment date, with ID and member chkDispTT_CommitDt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispTT_CommitDt() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispTT_CommitDt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispTT_CommitDt";
            @__ctrl.Text = "Commitment date";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65218,
                        78,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control174() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65296,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption reads HR review while the ID and member are chkDispTT_HODReview. Code refers
        /// to the box by that ID, and the caption is only what users see.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispTT_HODReview() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispTT_HODReview = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispTT_HODReview";
            @__ctrl.Text = "HR review";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65601,
                        73,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control175() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65674,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggle captioned Grade, with ID chkDispgr_code. It is the first of the toggles that pair
        /// with a filter on the Master Filters tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispgr_code() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispgr_code = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispgr_code";
            @__ctrl.Text = "Grade";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        65979,
                        64,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control176() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66043,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggle captioned Branch, with ID chkDispbr_code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispbr_code() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispbr_code = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispbr_code";
            @__ctrl.Text = "Branch";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66348,
                        65,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control177() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66413,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggle captioned Department, with ID chkDispdept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispdept() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispdept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispdept";
            @__ctrl.Text = "Department";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66718,
                        66,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control178() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        66784,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggle captioned Division, with ID chkDispDivisionName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispDivisionName() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispDivisionName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispDivisionName";
            @__ctrl.Text = "Division";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67089,
                        72,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67161,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggle captioned Category, placed before Unit. This is the reverse of the order of the
        /// unit and category filters in control143.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispCategoryName() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispCategoryName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispCategoryName";
            @__ctrl.Text = "Category";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67466,
                        72,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control180() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67538,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggle captioned Unit, with ID chkDispUnitName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispUnitName() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispUnitName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispUnitName";
            @__ctrl.Text = "Unit";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67843,
                        64,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control181() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        67907,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggle captioned Group, with ID chkDispGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispGroup() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispGroup";
            @__ctrl.Text = "Group";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        68212,
                        62,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control182() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        68274,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggle captioned Designation. Unlike the grade-to-group toggles, it has no matching text
        /// box among the seven filters on the Master Filters tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispDesigName() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispDesigName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispDesigName";
            @__ctrl.Text = "Designation";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        68579,
                        72,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control183() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        68651,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggle captioned Date of joining, with ID chkDispdo_join.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispdo_join() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispdo_join = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispdo_join";
            @__ctrl.Text = "Date of joining";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        68956,
                        74,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style=""height: 20px"">
                                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        69030,
                        305,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Toggle captioned Date of confirmation, with ID chkDispdate_cm. It is the last checkbox,
        /// so control171 follows it with the closing literal instead of a separator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkDispdate_cm() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkDispdate_cm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkDispdate_cm";
            @__ctrl.Text = "Date of confirmation";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        69335,
                        79,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last checkbox cell, its row and the table opened by control172. It must stay
        /// the final child so the table ends right after chkDispdate_cm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control185() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        69414,
                        210,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills TabPanel3's content with 27 children. The opening literal 172 comes first. Then
        /// come thirteen checkboxes, each followed by a separator literal except the last, which is
        /// followed by the closing literal 185. That gives 1 + 13 + 12 + 1 = 27 children. To add a
        /// field, add a checkbox builder call plus one separator call, so every box keeps its own
        /// row and the table stays balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control171(global::System.Web.UI.Control __ctrl) {
            
            #line default
            #line hidden
            // Uses the same IParserAccessor route as control143, so children are appended and
            // rendered in call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            // The opening literal must come before any checkbox, because it leaves the first cell
            // open for the box added next.
            __ctrl1 = this.__BuildControl__control172();
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlchkDispTT_CommitNote();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control173();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchkDispTT_CommitDt();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.CheckBox __ctrl6;
            __ctrl6 = this.__BuildControlchkDispTT_HODReview();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control175();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.CheckBox __ctrl8;
            __ctrl8 = this.__BuildControlchkDispgr_code();
            @__parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control176();
            @__parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControlchkDispbr_code();
            @__parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control177();
            @__parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.CheckBox __ctrl12;
            __ctrl12 = this.__BuildControlchkDispdept();
            @__parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control178();
            @__parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.CheckBox __ctrl14;
            __ctrl14 = this.__BuildControlchkDispDivisionName();
            @__parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control179();
            @__parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.CheckBox __ctrl16;
            __ctrl16 = this.__BuildControlchkDispCategoryName();
            @__parser.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control180();
            @__parser.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.CheckBox __ctrl18;
            __ctrl18 = this.__BuildControlchkDispUnitName();
            @__parser.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control181();
            @__parser.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.WebControls.CheckBox __ctrl20;
            __ctrl20 = this.__BuildControlchkDispGroup();
            @__parser.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control182();
            @__parser.AddParsedSubObject(__ctrl21);
            global::System.Web.UI.WebControls.CheckBox __ctrl22;
            __ctrl22 = this.__BuildControlchkDispDesigName();
            @__parser.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control183();
            @__parser.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.WebControls.CheckBox __ctrl24;
            __ctrl24 = this.__BuildControlchkDispdo_join();
            @__parser.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control184();
            @__parser.AddParsedSubObject(__ctrl25);
            global::System.Web.UI.WebControls.CheckBox __ctrl26;
            // The last checkbox is followed by 185 rather than a separator, so no empty 20-pixel
            // row is left at the end of the table.
            __ctrl26 = this.__BuildControlchkDispdate_cm();
            @__parser.AddParsedSubObject(__ctrl26);
            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(__ctrl27);
        }
        
        /// <summary>
        /// Creates the tab captioned Fields Visibility. As with TabPanel2, its content is deferred:
        /// control171 runs only when the panel instantiates its template into a container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel3() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel3 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            // Binds control171 as the template method. Like control143, it rebuilds every checkbox
            // and reassigns every chkDisp member each time the template is instantiated.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control171));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "TabPanel3";
            // Caption shown on the tab strip for this panel.
            @__ctrl.HeaderText = "Fields Visibility";
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        64283,
                        5412,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Another whitespace-only literal, a line break plus indentation, that renders nothing
        /// visible in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control186() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            
            #line default
            #line hidden
            
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        69695,
                        34,
                        true});
            return @__ctrl;
        }
    }
}
