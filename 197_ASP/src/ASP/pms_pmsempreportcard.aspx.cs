/*
 * Builds part of an employee rating page's control tree: a filter bar with a view button, a
 * utility dropdown menu, a print icon and an HR-rating checkbox, then the start of a printable
 * employee information table with caption and value labels. Every builder method creates one
 * control, stores it in the matching page field so page code and event handlers reach the same
 * instance, applies the page skin, sets properties and events, passes the control to
 * __PageInspector_SetTraceData and returns it. Container builders (pnlfilter, ddlOptions,
 * pnlPrint, pnlRating) call their child builders one after another and add each result to
 * Controls, so the order of those calls is the render order. Literal controls hold raw HTML
 * fragments that often open a tag in one literal and close it in a later one, so the markup is
 * only well formed when the pieces render in the sequence the containers add them.
 */
namespace ASP {
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    public partial class pms_pmsempreportcard_aspx : global::PMS_PMSEmpReportCard, System.Web.IHttpHandler {
        /// <summary>
        /// Builds the View Details button; the DebuggerNonUserCode attribute makes the debugger
        /// treat the method as non-user code, so stepping with Just My Code passes over it.
        /// ApplyStyleSheetSkin runs before ID and Text are set, so values assigned afterwards take
        /// precedence over any skin defaults. The client script is written as "return
        /// startprocess()": when that function returns false the browser cancels the submit and
        /// btnView_Click is not raised on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnView() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // The page field is assigned before any property is set, so the field and the control
            // added to the tree are one instance from the start.
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnView";
            @__ctrl.Text = "View Details";
            @__ctrl.OnClientClick = "return startprocess()";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 7px !important;");
            // btnView_Click runs during postback event handling only when the client script let
            // the form submit; this subscription is the only server-side wiring for the button in
            // this builder.
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            System.Web.UI.HtmlTextWriter __output = null;
            // The writer passed here is null in every builder in this file, and the last flag is
            // true for every LiteralControl and false for every other control built here. The call
            // comes after the control is fully configured and just before it is returned, so the
            // receiver sees its final property values.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        42273,
                        157,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the cell that holds the view button, adds a 210px cell with two right-floated bold
        /// legends explaining the CF and HR Calc. abbreviations, and opens the next cell. That cell
        /// stays open: pnlfilter adds ddlOptions right after this literal, and control24 closes the
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control20 = @__ctrl;
            @__ctrl.Text = @"
                                                </td>
                                                <td style=""width: 210px;"">
                                                    <span style=""float: right;""><b>CF: Correction Factor Processing</b></span>
                                                    <span style=""float: right;""><b>HR Calc. : Calculate HR Rating</b></span>
                                                </td>
                                                <td>
                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        42430,
                        548,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the dropdown entry: a right-floated li, an anchor whose Bootstrap-style
        /// data-toggle attribute opens the menu on click, an inner dropdown-menu ul and its first
        /// li. The two links added next land inside that li, and control23 closes all three open
        /// tags, so this literal and control23 must stay paired around them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control21 = @__ctrl;
            @__ctrl.Text = @"
                                                        <li class=""dropdown"" style=""float: right;"">
                                                            <a href=""#"" class=""custCommonBtn dropdown-toggle cddlBtn"" data-toggle=""dropdown""><i class=""fas fa-cog cCog""></i>Utility <b class=""caret""></b></a>
                                                            <ul class=""dropdown-menu"" style=""font-size: small; background-color: white !important;"">
                                                                <li>
                                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        43033,
                        598,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Past Appraisal Info. import link. Its client script calls OpenImport and then
        /// returns false unconditionally, so clicking never posts back; no Click handler is
        /// attached here, and the link acts only as a client-side trigger. The cddlLnkBtn cUtil
        /// classes match btnUpdateRemark, so styling or script that selects by those classes treats
        /// both links alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnPastAprInfo() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnPastAprInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPastAprInfo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left:0px;");
            @__ctrl.Text = "Past Appraisal Info. import";
            @__ctrl.CssClass = "cddlLnkBtn cUtil";
            @__ctrl.OnClientClick = "OpenImport();return false;";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        43631,
                        200,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between the two utility links; it closes no tag, so both links
        /// share the single li that control21 opened rather than having a list item each.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control22 = @__ctrl;
            @__ctrl.Text = @"
                                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        43831,
                        70,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Update Remark link. Whether it posts back depends on showRatingandRemark: a
        /// false result keeps the browser on the page, while any other result lets the LinkButton's
        /// postback proceed. This builder attaches no server Click handler, so a postback from this
        /// link raises no event through wiring shown here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnUpdateRemark() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnUpdateRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdateRemark";
            @__ctrl.OnClientClick = "return showRatingandRemark();";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left:0px;");
            @__ctrl.Text = "Update Remark";
            @__ctrl.CssClass = "cddlLnkBtn cUtil";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        43901,
                        190,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner li, the dropdown-menu ul and the outer dropdown li opened by control21.
        /// It has to be the last child of ddlOptions; a control added after it would render
        /// directly in the outer ul instead of inside the menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control23 = @__ctrl;
            @__ctrl.Text = @"
                                                                </li>
                                                            </ul>
                                                        </li>
                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        44091,
                        255,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side ul that hosts the utility menu. HtmlGenericControl("ul") renders
        /// a ul tag carrying this ID and the inline padding style, and its five children are added
        /// in a fixed order: opening fragment, import link, spacer, remark link, closing fragment.
        /// Swapping any of these Controls.Add calls would break the nesting, because opening and
        /// closing tags live in separate literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlddlOptions() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("ul");
            this.ddlOptions = @__ctrl;
            @__ctrl.ID = "ddlOptions";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0;");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControlbtnPastAprInfo();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control22();
            @__ctrl.Controls.Add(__ctrl3);
            System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControlbtnUpdateRemark();
            @__ctrl.Controls.Add(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control23();
            @__ctrl.Controls.Add(__ctrl5);
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        42978,
                        1373,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell that contains the utility menu and opens a right-aligned cell; pnlfilter
        /// then adds control25 and pnlPrint inside it, and control27 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control24 = @__ctrl;
            @__ctrl.Text = @"
                                                </td>
                                                <td style=""text-align: right"">";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        44351,
                        135,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, placed between the right-aligned cell's opening tag and the print
        /// panel; it carries no markup and can be reordered only with that cell's layout in mind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control25 = @__ctrl;
            @__ctrl.Text = @"
                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        44544,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Print icon markup. The img calls the client function Button1_onclick and returns its
        /// result; because it is plain HTML with no server ID, clicking it runs only client script.
        /// The src is relative, climbing one folder from the page URL, so the image loads only if
        /// an images folder sits at that level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control26 = @__ctrl;
            @__ctrl.Text = @"
                                                        <img alt="""" src=""../images/print.gif"" onclick=""return Button1_onclick();"" style=""cursor: pointer"" />
                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        44638,
                        212,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the print icon in a Panel, which renders a div with the pnlPrint ID. The literal
        /// inside has no server identity, so this Panel and its page field are the server-side
        /// handle for showing or hiding the icon as a unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlPrint() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlPrint = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlPrint";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control26();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        44598,
                        264,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first row of the filter table and starts a second row with an empty leading
        /// cell and a cell spanning nine columns; pnlRating renders inside that wide cell, offset
        /// by one column from the row above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control27 = @__ctrl;
            @__ctrl.Text = @"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td></td>
                                                <td colspan=""9"">
                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        44862,
                        335,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, keeping indentation before the checkbox inside pnlRating.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control28 = @__ctrl;
            @__ctrl.Text = @"
                                                        ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        45238,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the View HR Calc. Value checkbox. AutoPostBack makes the browser post the form as
        /// soon as the box is toggled, and on that postback chkRating_CheckedChanged runs because
        /// the posted checked state differs from the one the control held before. Without
        /// AutoPostBack the handler would run only when some other control, such as btnView, caused
        /// the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRating() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRating = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkRating";
            @__ctrl.Text = "View HR Calc. Value";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkRating_CheckedChanged);
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        45296,
                        137,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, closing out the panel's content after the checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control29 = @__ctrl;
            @__ctrl.Text = @"
                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        45433,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel that holds only the checkbox between two whitespace literals; it renders a div
        /// with ID pnlRating, and the pnlRating field gives page code one place to toggle the
        /// checkbox's visibility together with its surrounding markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlRating() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlRating = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlRating";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlchkRating();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control29();
            @__ctrl.Controls.Add(__ctrl3);
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        45197,
                        302,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the wide cell, the second row and the filter table itself, so it must stay the
        /// last child of pnlfilter; any control added after it would render outside the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control30 = @__ctrl;
            @__ctrl.Text = @"
                                                </td>
                                            </tr>
                                        </table>
                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        45499,
                        194,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the filter panel, the largest container here, with eighteen children in one
        /// table. Like control31 and control32, and unlike the controls nested inside it, it sets
        /// TemplateControl to the page before anything else. The panel renders a div with the
        /// padTop10 class around the whole table, and every child is built and attached before the
        /// trace call at the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlfilter() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlfilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlfilter";
            @__ctrl.CssClass = "padTop10";
            System.Web.UI.LiteralControl __ctrl1;
            // The first nine children alternate literal and input: control15, the lAppraisalPeriod
            // textbox, control16, the imgApprPeriod image button, control17, the lEmp textbox,
            // control18, the imgageEmp image and control19. The literals between them carry the
            // table markup around those inputs, so inputs and literals must keep this
            // interleaving.
            __ctrl1 = this.__BuildControl__control15();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControllAppraisalPeriod();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control16();
            @__ctrl.Controls.Add(__ctrl3);
            System.Web.UI.WebControls.ImageButton __ctrl4;
            __ctrl4 = this.__BuildControlimgApprPeriod();
            @__ctrl.Controls.Add(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control17();
            @__ctrl.Controls.Add(__ctrl5);
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControllEmp();
            @__ctrl.Controls.Add(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control18();
            @__ctrl.Controls.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlImage __ctrl8;
            __ctrl8 = this.__BuildControlimgageEmp();
            @__ctrl.Controls.Add(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control19();
            @__ctrl.Controls.Add(__ctrl9);
            System.Web.UI.WebControls.Button __ctrl10;
            // btnView follows control19 and shares the first row with the filter inputs;
            // control20, added next, ends the cell it sits in.
            __ctrl10 = this.__BuildControlbtnView();
            @__ctrl.Controls.Add(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control20();
            @__ctrl.Controls.Add(__ctrl11);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl12;
            // ddlOptions goes between control20, which opened its cell, and control24, which
            // closes it; moving it outside that pair would place the menu in a different cell.
            __ctrl12 = this.__BuildControlddlOptions();
            @__ctrl.Controls.Add(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control24();
            @__ctrl.Controls.Add(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control25();
            @__ctrl.Controls.Add(__ctrl14);
            System.Web.UI.WebControls.Panel __ctrl15;
            __ctrl15 = this.__BuildControlpnlPrint();
            @__ctrl.Controls.Add(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control27();
            @__ctrl.Controls.Add(__ctrl16);
            System.Web.UI.WebControls.Panel __ctrl17;
            // pnlRating follows control27 and so renders in the colspan 9 cell of the second row,
            // just before control30 closes the table.
            __ctrl17 = this.__BuildControlpnlRating();
            @__ctrl.Controls.Add(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control30();
            @__ctrl.Controls.Add(__ctrl18);
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        40167,
                        5538,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the divPrintContent div that surrounds the printable employee section; like
        /// pnlfilter, this literal sets TemplateControl to the page. Nothing in this literal closes
        /// the div, so everything that renders after it falls inside the div until a closing tag is
        /// written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control31 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = @"
                                    <div id=""divPrintContent"">
                                        ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        45705,
                        106,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that also sets TemplateControl to the page, matching control31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control32 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = @"
                                        ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        45878,
                        42,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a centered table, its first row and cell, and a heading div with inline background
        /// color, font size and bottom margin; lblperiod renders inside that div, and control34
        /// closes the div, the cell and the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control33 = @__ctrl;
            @__ctrl.Text = @"
                                            <table class=""SpineTabBody"" style=""text-align: center"">
                                                <tr>
                                                    <td>
                                                        <div class=""HeadTitle txtAlign"" style=""background-color: #e6a3a3; font-size: 16px;margin-bottom: 15px;"">
                                                            ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        45983,
                        437,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label inside the banner div. Its initial Text is Employee Information and it
        /// renders as a span; any Text assigned at run time replaces that default while the
        /// surrounding banner markup stays the same.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblperiod() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblperiod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblperiod";
            @__ctrl.Text = "Employee Information";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        46420,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading div, its cell and the first row of the outer table, then leaves
        /// indentation for the next row that control35 starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control34 = @__ctrl;
            @__ctrl.Text = @"
                                                        </div>
                                                    </td>
                                                </tr>
                                                ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        46502,
                        228,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts a new row of the outer table with a fieldset titled Employee Information and an
        /// inner table carrying the tblEmp and empinfoviewclass classes on a white background. Its
        /// first row begins with a 15% caption cell and an open b tag, so Label33 renders bold and
        /// control36 has to close that tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control35 = @__ctrl;
            @__ctrl.Text = @"
                                                <tr>
                                                    <td>
                                                        <fieldset>
                                                            <legend style=""text-align: left;""><b>Employee Information</b></legend>
                                                                <table class=""SpineTabBody tblEmp empinfoviewclass"" style=""background-color: #FFF;"" unselectable=""on"">
                                                            <tr style=""height: 20px"">
                                                                <td width=""15%"">
                                                                    <b>";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        47279,
                        722,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the employee name. The txtCaption class is set as a raw class attribute
        /// rather than through CssClass; CssClass is left empty, so the attribute is the only
        /// source of the class on the rendered span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel33() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label33 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label33";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
            @__ctrl.Text = "Employee Name:";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        48001,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bold caption and its cell, then opens the 35% value cell in which lblEmpName
        /// renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control36 = @__ctrl;
            @__ctrl.Text = @"</b>
                                                                </td>
                                                                <td width=""35%"">
                                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        48093,
                        227,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label with no initial Text, so it renders an empty span until page code sets it.
        /// The text-uppercase class is only a styling hook; it never changes the Text value that
        /// page code reads back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmpName";
            @__ctrl.CssClass = "text-uppercase";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        48320,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the name value cell and opens the second caption cell with an open b tag. This
        /// row is the only one with widths: 15% + 35% + 15% + 35% = 100%, and later rows' cells
        /// give no width, so they follow these four columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control37 = @__ctrl;
            @__ctrl.Text = @"
                                                                </td>
                                                                <td width=""15%"">
                                                                    <b>";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        48400,
                        226,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the employee code, styled through the same raw class attribute as Label33.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
            @__ctrl.Text = "Employee Code :";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        48626,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bold code caption and its cell, then opens the 35% value cell for lblEmpcode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control38 = @__ctrl;
            @__ctrl.Text = @"</b>
                                                                </td>
                                                                <td width=""35%"">
                                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        48719,
                        227,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the employee code; like lblEmpName it starts empty and carries the
        /// text-uppercase class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpcode() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpcode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmpcode";
            @__ctrl.CssClass = "text-uppercase";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        48946,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first row of the inner table and starts the second at a fixed 20px height,
        /// opening an unsized caption cell with a b tag for the grade caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control39 = @__ctrl;
            @__ctrl.Text = @"
                                                                </td>
                                                            </tr>
                                                            <tr style=""height: 20px"">
                                                                <td>
                                                                    <b>";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        49026,
                        368,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade caption. Unlike Label33 and Label23, this caption and the group, branch and
        /// division captions have descriptive IDs and page fields, so page code can relabel or hide
        /// them individually.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGradeCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGradeCaption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGradeCaption";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
            @__ctrl.Text = "Grade :";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        49394,
                        163,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bold grade caption and its cell and opens the value cell for lblGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control40 = @__ctrl;
            @__ctrl.Text = @"</b>
                                                                </td>
                                                                <td>
                                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        49557,
                        215,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the grade; it starts with no Text and uses the text-uppercase class like
        /// the other value labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.CssClass = "text-uppercase";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        49772,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grade value cell and opens the third cell of the row with a b tag for the
        /// group caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control41 = @__ctrl;
            @__ctrl.Text = @"
                                                                </td>
                                                                <td>
                                                                    <b>";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        49850,
                        214,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Group caption, marked with the txtCaption class through a raw attribute like the other
        /// captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroupCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroupCaption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroupCaption";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
            @__ctrl.Text = "Group :";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        50064,
                        163,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bold group caption and its cell and opens the value cell in which lblGroup
        /// renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control42 = @__ctrl;
            @__ctrl.Text = @"</b>
                                                                </td>
                                                                <td>
                                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        50227,
                        215,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the group. It is the one value label in this table built without the
        /// text-uppercase class that lblEmpName, lblEmpcode, lblGrade, lblBranch and lblDivision
        /// carry, and it also starts with no Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        50442,
                        52,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the grade and group row and starts a third 20px row with an unsized caption cell
        /// and an open b tag for the branch caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control43 = @__ctrl;
            @__ctrl.Text = @"
                                                                </td>
                                                            </tr>
                                                            <tr style=""height: 20px"">
                                                                <td>
                                                                    <b>";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        50494,
                        368,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch caption, styled through the raw txtCaption class attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranchCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranchCaption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranchCaption";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
            @__ctrl.Text = "Branch :";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        50862,
                        165,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bold branch caption and its cell and opens the value cell for lblBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control44 = @__ctrl;
            @__ctrl.Text = @"</b>
                                                                </td>
                                                                <td>
                                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        51027,
                        215,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the branch; it starts empty and carries the text-uppercase class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.CssClass = "text-uppercase";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        51242,
                        79,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the branch value cell and opens the third cell of the row; a space follows the
        /// opening b tag, inside the bold run, just before the division caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control45 = @__ctrl;
            @__ctrl.Text = @"
                                                                </td>
                                                                <td>
                                                                   <b> ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        51321,
                        214,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Division caption, marked with the txtCaption class through a raw attribute like the
        /// other captions in this table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivCaption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivCaption";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "txtCaption");
            @__ctrl.Text = "Division :";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        51535,
                        164,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bold division caption and its cell and opens the value cell in which
        /// lblDivision renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            this.__control46 = @__ctrl;
            @__ctrl.Text = @"</b>
                                                                </td>
                                                                <td>
                                                                    ";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        51699,
                        215,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the division, the last cell of the branch and division row; it starts
        /// with no Text and carries the text-uppercase class, and the closing tags for this row are
        /// not part of the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.CssClass = "text-uppercase";
            System.Web.UI.HtmlTextWriter __output = null;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        __output,
                        51914,
                        151,
                        false});
            return @__ctrl;
        }
    }
}
