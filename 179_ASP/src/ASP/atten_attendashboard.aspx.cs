/*
 * Builds part of the attendance dashboard page's server control tree. Each private builder creates
 * one control, applies the page skin, sets its ID, attributes or text, and stores a reference in a
 * page field. It then returns the control to the builder of its parent, which appends children
 * with AddParsedSubObject in a fixed order; that order is the order in which the HTML renders.
 * Literal controls carry raw HTML whose opening and closing tags wrap the labels, dropdowns and
 * buttons placed between them, so paired literals must stay balanced. The five-year chart panel
 * pairs its dropdowns with cascading dropdown extenders that load items from a web service, and
 * its buttons run the client function getLoadGraph1, whose return value decides whether the form
 * posts back.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class atten_attendashboard_aspx : global::AttenDashBoard, System.Web.IHttpHandler {
        
        /// <summary>
        /// Opens the first past-month card: the string writes the card, its icon and its title,
        /// then leaves an h2 open so that the count label appended after it renders inside the
        /// heading. The matching closing tags come from __BuildControl__control20.
        /// DebuggerNonUserCode makes the debugger step over this builder and the others like it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 102 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"card l-bg-green-dark\">\r\n                                    <div class=\"card-statistic-3 p-4\">\r\n                                        <div class=\"card-icon card-icon-large\"><i class=\"far fa-clock\"></i></div>\r\n                                        <div class=\"mb-4\">\r\n                                            <h5 class=\"card-title mb-0\">Past Month Pending (Swipe / Regularization) Requests</h5>\r\n                                        </div>\r\n                                        <div class=\" align-items-center mb-2 d-flex\">\r\n                                            <h2 class=\"d-flex align-items-center mb-0\">\r\n                                                ");
            
            #line default
            #line hidden
            // Each builder ends by handing its finished control and a set of trace values to
            // __PageInspector_SetTraceData. In this class, the last flag is true for plain
            // literals and false for controls that have an ID.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17318, 720, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 106 "atten_attendashboard.aspx"
            // This literal is the default content of the in-process count label; the label builder
            // turns it into the label's text.
            @__ctrl = new System.Web.UI.LiteralControl("0");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18093, 1, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the count label for pending past-month requests and keeps it in
        /// lblPastMnthInProcessCnt, the field through which other page code reads or sets the
        /// number shown in the card.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPastMnthInProcessCnt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 106 "atten_attendashboard.aspx"
            this.lblPastMnthInProcessCnt = @__ctrl;
            
            #line default
            #line hidden
            #line 106 "atten_attendashboard.aspx"
            // Applies the page's stylesheet theme skin before anything else is set, so the ID, and
            // any value assigned after this call, override values coming from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 106 "atten_attendashboard.aspx"
            @__ctrl.ID = "lblPastMnthInProcessCnt";
            
            #line default
            #line hidden
            // The literal "0" is attached as parsed content. A Label with no child controls takes
            // a lone literal child as its Text rather than keeping it as a child, so the card
            // shows 0 until page code assigns another value.
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control19();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18038, 68, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the h2, the flex row, the statistic block and the card that
        /// __BuildControl__control18 opened. Editing only one of the two literals leaves the card's
        /// tags unbalanced and breaks the row layout after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 108 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </h2>\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18106, 213, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side div around the pending past-month card and keeps it in
        /// divPastMnthSwipeReq. Through this field, page code can hide or restyle the whole card;
        /// setting it invisible also hides the label inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivPastMnthSwipeReq() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 96 "atten_attendashboard.aspx"
            this.divPastMnthSwipeReq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 96 "atten_attendashboard.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-xl-3 col-lg-3 smallCard-Card ");
            
            #line default
            #line hidden
            
            #line 96 "atten_attendashboard.aspx"
            @__ctrl.ID = "divPastMnthSwipeReq";
            
            #line default
            #line hidden
            // The children go in as opening literal, label, closing literal. This order puts the
            // label between the h2 tags; swapping the calls would move the count outside the card
            // heading.
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control18();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblPastMnthInProcessCnt();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17231, 1094, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds line breaks and indentation between the two past-month cards in the emitted HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 124 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18325, 32, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the second past-month card, dark orange with a solid clock icon, for all swipe and
        /// regularization requests. Like __BuildControl__control18, it ends with an h2 left open
        /// for the label appended next, which __BuildControl__control23 closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 129 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <div class=\"card l-bg-orange-dark\">\r\n                                    <div class=\"card-statistic-3 p-4\">\r\n                                        <div class=\"card-icon card-icon-large\"><i class=\"fas fa-clock\"></i></div>\r\n                                        <div class=\"mb-4\">\r\n                                            <h5 class=\"card-title mb-0\">Past month (swipe / regularization) requests</h5>\r\n                                        </div>\r\n                                        <div class=\"align-items-center mb-2 d-flex\">\r\n                                            <h2 class=\"d-flex align-items-center mb-0\">\r\n                                                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18451, 712, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the all-requests count and keeps it in lblPastMnthSwipeApp. Unlike
        /// the pending-count label, it gets no literal child; its Text is set to an empty string,
        /// so the heading renders empty until page code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPastMnthSwipeApp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 133 "atten_attendashboard.aspx"
            this.lblPastMnthSwipeApp = @__ctrl;
            
            #line default
            #line hidden
            #line 133 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 133 "atten_attendashboard.aspx"
            @__ctrl.ID = "lblPastMnthSwipeApp";
            
            #line default
            #line hidden
            
            #line 133 "atten_attendashboard.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19163, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tags opened by __BuildControl__control22, in reverse order: h2, flex row,
        /// statistic block, card.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 135 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </h2>\r\n                                        </div>\r\n                                    </div>\r\n                                </div>\r\n                            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19234, 213, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the wrapper div for the all-requests card and keeps it in divPastMnthSwipeReqAll.
        /// Its class list is the same as divPastMnthSwipeReq's, except that it ends in last instead
        /// of a trailing space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivPastMnthSwipeReqAll() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 123 "atten_attendashboard.aspx"
            this.divPastMnthSwipeReqAll = @__ctrl;
            
            #line default
            #line hidden
            
            #line 123 "atten_attendashboard.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "col-xl-3 col-lg-3 smallCard-Card last");
            
            #line default
            #line hidden
            
            #line 123 "atten_attendashboard.aspx"
            @__ctrl.ID = "divPastMnthSwipeReqAll";
            
            #line default
            #line hidden
            // Uses the same opening literal, label, closing literal order as divPastMnthSwipeReq,
            // so the count renders inside this card's h2.
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblPastMnthSwipeApp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18357, 1096, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing literal of the statistics panel. It writes whitespace and a closing div tag
        /// after the last card, so a div must be open in the panel's earlier content or the HTML
        /// ends up unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 151 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                        </div>\r\n                    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19453, 56, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that holds the row of request-count cards and keeps it in tbLeaveStats.
        /// Setting TemplateControl to this page ties the panel to the page for resolving relative
        /// URLs and templates, as is also done for divChartPercByLast5Yrs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltbLeaveStats() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 11 "atten_attendashboard.aspx"
            this.tbLeaveStats = @__ctrl;
            
            #line default
            #line hidden
            
            #line 11 "atten_attendashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 11 "atten_attendashboard.aspx"
            @__ctrl.ID = "tbLeaveStats";
            
            #line default
            #line hidden
            
            #line 11 "atten_attendashboard.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default smallCardPan col-md-12 cPan12 no-borders no-padding");
            
            #line default
            #line hidden
            // Builds the children in render order: a leading literal, then the four div builders,
            // each followed by a literal. The two past-month cards built above come third and
            // fourth; adding another card means inserting its builder and a separator literal at
            // the right position.
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControldivTotPedSwipeReq();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.__BuildControldivCurrMnthPendSwipeReq();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.__BuildControldivPastMnthSwipeReq();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.__BuildControldivPastMnthSwipeReqAll();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl9);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14720, 4795, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the statistics panel and the five-year chart panel. Like those two
        /// sections, it has TemplateControl set to this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 158 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                    ");
            
            #line default
            #line hidden
            
            #line 158 "atten_attendashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19515, 24, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the five-year panel heading with its title and opens a right-aligned table row.
        /// The filter cell and the chart-type cell that follow are cells of this row;
        /// __BuildControl__control37 closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 162 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"panel-heading\">\r\n                            <span class=\"cTopLabel \">Percentage of Leaves (Last 5 Years)</span>\r\n                            <div class=\" pull-right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19632, 330, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first filter cell. The Filter1 class on its dropdown div matches the second
        /// argument that btnFilter1 and btnReset1 pass to getLoadGraph1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 169 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td>\r\n                                            <div class=\"cFilterPnl dropdown Filter1\">\r\n                                                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19985, 183, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender that fills ddlMainFilter1 in the browser. It calls GetMasterValues
        /// at the service path set here, shows the loading text while the call runs, and uses the
        /// prompt text as the first item. TargetControlID must equal the ID given in
        /// __BuildControlddlMainFilter1; renaming either one breaks the link at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown1() {
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            #line 174 "atten_attendashboard.aspx"
            this.CascadingDropDown1 = @__ctrl;
            
            #line default
            #line hidden
            #line 174 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 174 "atten_attendashboard.aspx"
            @__ctrl.ID = "CascadingDropDown1";
            
            #line default
            #line hidden
            
            #line 174 "atten_attendashboard.aspx"
            @__ctrl.TargetControlID = "ddlMainFilter1";
            
            #line default
            #line hidden
            
            #line 175 "atten_attendashboard.aspx"
            // The category is the key under which this list's selection is sent to child
            // extenders. This is how CascadingDropDown2's request to GetMasterDetails receives the
            // chosen main filter, under MainFilter.
            @__ctrl.Category = "MainFilter";
            
            #line default
            #line hidden
            
            #line 175 "atten_attendashboard.aspx"
            // The path is relative, so the browser resolves it from the page's folder; moving the
            // page to another folder changes which service address is called.
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 178 "atten_attendashboard.aspx"
            @__ctrl.ServiceMethod = "GetMasterValues";
            
            #line default
            #line hidden
            
            #line 179 "atten_attendashboard.aspx"
            @__ctrl.LoadingText = "[Loading Main Filter]";
            
            #line default
            #line hidden
            
            #line 180 "atten_attendashboard.aspx"
            @__ctrl.PromptText = "--Select--";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20168, 426, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two extenders of the Filter1 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 180 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20594, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the child extender for ddlFilter1. Because ParentControlID is ddlMainFilter1, the
        /// toolkit leaves ddlFilter1 without items until a main filter value is picked. It then
        /// calls GetMasterDetails with the known categories in the form Category:value; so choosing
        /// a new Filter Head reloads Filter By.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown2() {
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            #line 182 "atten_attendashboard.aspx"
            this.CascadingDropDown2 = @__ctrl;
            
            #line default
            #line hidden
            #line 182 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 182 "atten_attendashboard.aspx"
            @__ctrl.ID = "CascadingDropDown2";
            
            #line default
            #line hidden
            
            #line 182 "atten_attendashboard.aspx"
            @__ctrl.TargetControlID = "ddlFilter1";
            
            #line default
            #line hidden
            
            #line 183 "atten_attendashboard.aspx"
            @__ctrl.Category = "Filter";
            
            #line default
            #line hidden
            
            #line 183 "atten_attendashboard.aspx"
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 184 "atten_attendashboard.aspx"
            @__ctrl.ServiceMethod = "GetMasterDetails";
            
            #line default
            #line hidden
            
            #line 185 "atten_attendashboard.aspx"
            @__ctrl.ParentControlID = "ddlMainFilter1";
            
            #line default
            #line hidden
            
            #line 186 "atten_attendashboard.aspx"
            @__ctrl.PromptText = "--Select--";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20644, 416, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the filter dropdown: an anchor with a filter icon toggles a right-aligned menu
        /// holding the settings table. The table's first row spans both columns so the message
        /// label can use the full width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 188 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fa fa-filter \"></i>\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu pull-right \">\r\n                                                    <div class=\"divSettings\" id=\"divSettings1\">\r\n                                                        <table class=\"divSettings-Table\">\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21060, 708, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label in the filter menu's first row. It gets no text here, so it renders empty
        /// until page code sets it through lblMsgFilter1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgFilter1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 201 "atten_attendashboard.aspx"
            this.lblMsgFilter1 = @__ctrl;
            
            #line default
            #line hidden
            #line 201 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 201 "atten_attendashboard.aspx"
            @__ctrl.ID = "lblMsgFilter1";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21768, 58, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the next row with a filterLabel span; the caption label
        /// appended next renders inside that span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 202 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 21826, 444, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for ddlMainFilter1, shown in the same table row to its left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 208 "atten_attendashboard.aspx"
            this.Label2 = @__ctrl;
            
            #line default
            #line hidden
            #line 208 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 208 "atten_attendashboard.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            
            #line 208 "atten_attendashboard.aspx"
            @__ctrl.Text = "Filter Head";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22270, 69, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 209 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22339, 288, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main filter list and keeps it in ddlMainFilter1. It has no items here;
        /// CascadingDropDown1 fills it on the client. Its ID is the value that both
        /// CascadingDropDown1's TargetControlID and CascadingDropDown2's ParentControlID refer to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            #line 214 "atten_attendashboard.aspx"
            this.ddlMainFilter1 = @__ctrl;
            
            #line default
            #line hidden
            #line 214 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 214 "atten_attendashboard.aspx"
            @__ctrl.ID = "ddlMainFilter1";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22627, 142, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter Head row and opens the Filter By row with another filterLabel span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 215 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 22769, 444, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for ddlFilter1, placed inside the span opened by __BuildControl__control32.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 221 "atten_attendashboard.aspx"
            this.Label1 = @__ctrl;
            
            #line default
            #line hidden
            #line 221 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 221 "atten_attendashboard.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 221 "atten_attendashboard.aspx"
            @__ctrl.Text = "Filter By";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23213, 67, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// This literal begins with a closing span tag because the span opened at the end of
        /// __BuildControl__control32 wraps Label1; the next cell then holds the secondary dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 222 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("</span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23280, 218, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Secondary filter list, empty here. CascadingDropDown2 fills it after a main filter value
        /// is chosen, and its ID must match that extender's TargetControlID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFilter1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            #line 225 "atten_attendashboard.aspx"
            this.ddlFilter1 = @__ctrl;
            
            #line default
            #line hidden
            #line 225 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 225 "atten_attendashboard.aspx"
            @__ctrl.ID = "ddlFilter1";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23498, 138, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Filter By row and opens a last row whose first cell is empty, so the two
        /// buttons line up under the dropdown column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 226 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 23636, 419, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Filter button. OnClientClick runs getLoadGraph1 with an empty chart type and
        /// the Filter1 key and returns its result from the click handler. A false result cancels
        /// the postback; any other result lets the button submit the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFilter1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            #line 229 "atten_attendashboard.aspx"
            this.btnFilter1 = @__ctrl;
            
            #line default
            #line hidden
            #line 229 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 229 "atten_attendashboard.aspx"
            @__ctrl.ID = "btnFilter1";
            
            #line default
            #line hidden
            
            #line 229 "atten_attendashboard.aspx"
            @__ctrl.Text = "Filter";
            
            #line default
            #line hidden
            
            #line 229 "atten_attendashboard.aspx"
            @__ctrl.OnClientClick = "return getLoadGraph1(\'\',\'Filter1\')";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24055, 110, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 230 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24165, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Reset button. Its script call differs from the Filter button's only in the
        /// third argument, true; the trailing semicolon does not change the returned value, which
        /// still decides whether the form posts back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            #line 231 "atten_attendashboard.aspx"
            this.btnReset1 = @__ctrl;
            
            #line default
            #line hidden
            #line 231 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 231 "atten_attendashboard.aspx"
            @__ctrl.ID = "btnReset1";
            
            #line default
            #line hidden
            
            #line 231 "atten_attendashboard.aspx"
            @__ctrl.Text = "Reset";
            
            #line default
            #line hidden
            
            #line 231 "atten_attendashboard.aspx"
            @__ctrl.OnClientClick = "return getLoadGraph1(\'\',\'Filter1\',true);";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24235, 114, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the buttons row, the settings table, the settings div, the dropdown menu, its
        /// wrapper and the filter cell. The heading table row stays open for the chart-type cell
        /// that __BuildControl__control37 adds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 232 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </td>\r\n                                        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24349, 461, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the chart-type menu, whose items call getLoadGraph1 with bar, horizontalBar, line,
        /// pie or doughnut and no filter key. It then closes the heading and writes the panel body:
        /// the lblFilter1 span, the LoaderChart1 div and divChart1, whose data-charttype starts as
        /// line. These are plain HTML ids, not server controls, so they render exactly as written
        /// for script to find.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 242 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td>\r\n                                            <div class=\" dropdown\">\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fas fa-grip-horizontal\"></i>\r\n                                                </a>\r\n                                                <ul class=\"dropdown dropdown-menu pull-right\">\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph1('bar')\"><i class=\"fa fa-bar-chart\"></i>&nbsp; Bar Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph1('horizontalBar')\"><i class=\"fa fa-bar-chart\" style=\"transform: rotate(90deg);\"></i>&nbsp; Horizontal Bar Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph1('line')\"><i class=\"fa fa-line-chart\"></i>&nbsp; Line Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph1('pie')\"><i class=\"fa fa-pie-chart\"></i>&nbsp; Pie Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph1('doughnut')\">\r\n                                                            <img src=\"../navbar_files/V502/Images/donut-chart.png\" />&nbsp; Doughnut Chart</a>\r\n                                                    </li>\r\n                                                </ul>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </div>\r\n                        </div>\r\n                        <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                            <span class=\"lblFilter\" id=\"lblFilter1\"></span>\r\n                            <div id=\"LoaderChart1\" class=\"cLoader cChart1\"></div>\r\n                            <div data-charttype=\"line\" id=\"divChart1\">\r\n                            </div>\r\n                        </div>\r\n                    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 24832, 2620, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the half-width panel for the five-year leave percentage chart and keeps it in
        /// divChartPercByLast5Yrs. Page code can show or hide the whole panel, filters included,
        /// through this field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivChartPercByLast5Yrs() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 160 "atten_attendashboard.aspx"
            this.divChartPercByLast5Yrs = @__ctrl;
            
            #line default
            #line hidden
            
            #line 160 "atten_attendashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 160 "atten_attendashboard.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default col-md-6 cPan6a");
            
            #line default
            #line hidden
            
            #line 160 "atten_attendashboard.aspx"
            @__ctrl.ID = "divChartPercByLast5Yrs";
            
            #line default
            #line hidden
            // Twenty-one children are appended in markup order. The extenders come before the
            // dropdowns they target; this works because each extender finds its target by ID, not
            // by position in the tree.
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control26();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl2);
            AjaxControlToolkit.CascadingDropDown @__ctrl3 = this.__BuildControlCascadingDropDown1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl4);
            AjaxControlToolkit.CascadingDropDown @__ctrl5 = this.__BuildControlCascadingDropDown2();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7 = this.__BuildControllblMsgFilter1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.DropDownList @__ctrl11 = this.__BuildControlddlMainFilter1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.DropDownList @__ctrl15 = this.__BuildControlddlFilter1();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl17 = this.__BuildControlbtnFilter1();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Button @__ctrl19 = this.__BuildControlbtnReset1();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl21);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 19539, 7919, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the five-year chart panel. Like __BuildControl__control25, it has
        /// TemplateControl set to this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 279 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                    ");
            
            #line default
            #line hidden
            
            #line 279 "atten_attendashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27458, 24, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the heading of the next chart panel, titled for the last twelve months, with the
        /// same right-aligned table row as the five-year panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 283 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"panel-heading\">\r\n                            <span class=\"cTopLabel \">Percentage of Leaves (Last 12 Months)</span>\r\n                            <div class=\" pull-right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27576, 332, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens this panel's filter cell with class Filter2, the counterpart of Filter1 in the
        /// five-year panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 290 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td>\r\n                                            <div class=\"cFilterPnl dropdown Filter2\">\r\n                                                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 27931, 183, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender for ddlMainFilter2, using the same service, method, category and
        /// texts as CascadingDropDown1. Because it targets a different list, each chart panel has
        /// its own main filter list, and loading one does not refill the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown3() {
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            #line 295 "atten_attendashboard.aspx"
            this.CascadingDropDown3 = @__ctrl;
            
            #line default
            #line hidden
            #line 295 "atten_attendashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 295 "atten_attendashboard.aspx"
            @__ctrl.ID = "CascadingDropDown3";
            
            #line default
            #line hidden
            
            #line 295 "atten_attendashboard.aspx"
            @__ctrl.TargetControlID = "ddlMainFilter2";
            
            #line default
            #line hidden
            
            #line 296 "atten_attendashboard.aspx"
            @__ctrl.Category = "MainFilter";
            
            #line default
            #line hidden
            
            #line 296 "atten_attendashboard.aspx"
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            
            #line default
            #line hidden
            
            #line 299 "atten_attendashboard.aspx"
            @__ctrl.ServiceMethod = "GetMasterValues";
            
            #line default
            #line hidden
            
            #line 300 "atten_attendashboard.aspx"
            @__ctrl.LoadingText = "[Loading Main Filter]";
            
            #line default
            #line hidden
            
            #line 301 "atten_attendashboard.aspx"
            @__ctrl.PromptText = "--Select--";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28114, 426, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after CascadingDropDown3, in the same place that __BuildControl__control28
        /// holds in the five-year panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 301 "atten_attendashboard.aspx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 28540, 50, true });
            return @__ctrl;
        }
    }
}
