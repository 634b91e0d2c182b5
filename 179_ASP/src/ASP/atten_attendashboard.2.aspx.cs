/*
 * Builds part of the attendance dashboard's server control tree. Each builder method creates one
 * control or one fragment of fixed HTML, sets its properties, and stores named controls in page
 * fields so the code-behind can reach them. Parent builders add children with AddParsedSubObject,
 * and the order of those calls is the render order. The shown part covers the count links in
 * UpdatePanel4 with their filter-button triggers, the employee-list modal whose grid sits in
 * UpdatePanel5, and the start of the "Emergency Team" panel, whose two filter drop-downs are
 * filled by CascadingDropDown extenders through a web service.
 */
namespace ASP
{
    public partial class atten_attendashboard_aspx : global::AttenDashBoard, System.Web.IHttpHandler
    {
        /// <summary>
        /// Emits the closing tags of the count layout (h1, div, td, tr, table) verbatim. This
        /// fragment is valid HTML only when rendered after the earlier literals of the same
        /// template, so keep it last in __BuildControl__control312.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control322() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("                                                                                                                                      \r\n                                                                            </h1>\r\n                                                                        </div>\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>                                                          \r\n                                                        </div>\r\n                                                    </div>\r\n                                                </div>\r\n\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            // Setting TemplateControl ties the literal to this page, so anything it resolves
            // through its template control comes from the page.
            __ctrl.TemplateControl = this;
            return __ctrl;
        }

        /// <summary>
        /// Fills UpdatePanel4's content template. CompiledTemplateBuilder calls this method when
        /// the panel instantiates its template, with __ctrl as the container. The children go in as
        /// a filter label and four count LinkButtons (IN, Out, Avl, pending IN), each preceded and
        /// followed by literal markup. Moving a call changes where that control lands inside the
        /// surrounding table HTML.
        /// </summary>
        private void __BuildControl__control312(System.Web.UI.Control __ctrl) {
            // Adding through IParserAccessor puts each child into the container's Controls in call
            // order, the same way children are added for markup.
            System.Web.UI.IParserAccessor __parser = __ctrl;
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control313();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblChart12Filter();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control314();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.LinkButton __ctrl4 = this.__BuildControllnkINCount();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control315();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control316();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.LinkButton __ctrl7 = this.__BuildControllnkOutCount();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control317();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control318();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.LinkButton __ctrl10 = this.__BuildControllnkAvlCount();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control319();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control320();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.LinkButton __ctrl13 = this.__BuildControllnkpendingINCount();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control321();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control322();
            __parser.AddParsedSubObject(__ctrl15);
        }

        /// <summary>
        /// Names btnFilter12 as an asynchronous trigger. A click on that button, which sits outside
        /// UpdatePanel4 in divTotalEmployeePunch, then refreshes this panel through a partial
        /// postback. The ID is looked up at runtime, and if no control has that ID, ASP.NET AJAX
        /// throws when it resolves the trigger.
        /// </summary>
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control324() {
            System.Web.UI.AsyncPostBackTrigger __ctrl = new System.Web.UI.AsyncPostBackTrigger();
            __ctrl.ControlID = "btnFilter12";
            return __ctrl;
        }

        /// <summary>
        /// Does the same for btnReset12, so resetting the filter also redraws the counts without a
        /// full page reload.
        /// </summary>
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control325() {
            System.Web.UI.AsyncPostBackTrigger __ctrl = new System.Web.UI.AsyncPostBackTrigger();
            __ctrl.ControlID = "btnReset12";
            return __ctrl;
        }

        /// <summary>
        /// Registers both filter-button triggers on UpdatePanel4's Triggers collection, in the
        /// order filter first and then reset.
        /// </summary>
        private void __BuildControl__control323(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.AsyncPostBackTrigger __ctrl1 = this.__BuildControl__control324();
            __ctrl.Add(__ctrl1);
            System.Web.UI.AsyncPostBackTrigger __ctrl2 = this.__BuildControl__control325();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Creates UpdatePanel4 and keeps it in the page field before anything else, so code-behind
        /// can call UpdatePanel4.Update() on it.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel4() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel4 = __ctrl;
            // The template is stored as a delegate and not built yet. The panel runs
            // __BuildControl__control312 when it creates its content, and that is when the count
            // controls come into existence.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control312));
            __ctrl.ID = "UpdatePanel4";
            // With Conditional mode, this panel refreshes only on its own triggers, a postback
            // from a child, or an explicit Update() call. Async postbacks from other panels on the
            // page leave its counts unchanged.
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            System.Web.UI.UpdatePanelTriggerCollection __tbuilder = __ctrl.Triggers;
            this.__BuildControl__control323(__tbuilder);
            return __ctrl;
        }

        /// <summary>
        /// Opens the markup of the "Employee List" modal (dvModalDashboard) with its title and
        /// close icon. The matching closing div tags come from __BuildControl__control342, so the
        /// modal wraps UpdatePanel5 in divTotalEmployeePunch.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control326() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                            <div id=\"dvModalDashboard\" class=\"Rsmodal\">\r\n                                <div class=\"modal-dialog modal-lg\">\r\n                                    <div class=\"modal-content\">\r\n                                        <div style=\"padding-left: 10px !important;\" class=\"themeColor\">\r\n                                            <h3 class=\"modal-title\">Employee List\r\n                                                <i id=\"img1\" class='fa fa-close close' style='color: white !important; font-size: 20px !important; padding: 2px 7px 2px 6px;'></i>\r\n                                            </h3>\r\n                                        </div>\r\n                                        ");
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control328() {
            // Opens the table that lays out the title cell beside the export button cell. Its
            // closing tags are in __BuildControl__control338.
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table >\r\n                                                    <tr>\r\n                                                        <td style=\"height: 40px; padding: 10px 15px 10px 15px;\" class=\"padTop10 padBotm10\">\r\n                                                            ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }

        /// <summary>
        /// Builds the modal's title label. It has no text here, so its content is set elsewhere
        /// before render.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblTitle() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblTitle = __ctrl;
            __ctrl.TemplateControl = this;
            // The page's stylesheet-theme skin is applied before the explicit properties.
            // ForeColor set afterwards therefore overrides any skin value.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblTitle";
            // The color is RGB (0, 102, 153), a blue with no red.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control329() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }

        /// <summary>
        /// Builds the Export button. Its Click goes to btnexport_Click, and the PostBackTrigger in
        /// __BuildControl__control341 turns that click into a full postback.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnexport() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnexport = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnexport";
            __ctrl.Text = "Export";
            // The handler is attached when the button is built. The click is raised during
            // postback processing only if this control is recreated with the same ID on that
            // request.
            __ctrl.Click += new System.EventHandler(this.btnexport_Click);
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control330() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"padding-bottom: 5px;\">\r\n                                                            ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control331() {
            // Opens three nested divs around the grid. The fixed 15px left and right padding is
            // inline, so a CSS class cannot override it without !important.
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <div class=\"container-table100\">\r\n                                                                    <div class=\"wrap-table100\">\r\n                                                                        <div class=\"table100 ver1 m-b-110\" style=\"padding: 0px 15px 0px 15px;\">\r\n                                                                            ");
            return __ctrl;
        }

        /// <summary>
        /// FooterStyle of gvemp: white background with dark navy text (RGB 0, 0, 102).
        /// </summary>
        private void __BuildControl__control332(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }

        /// <summary>
        /// HeaderStyle: bold white text at a fixed 25-pixel height, plus the GridHeader CSS class,
        /// which has to supply a background for the white text to show.
        /// </summary>
        private void __BuildControl__control333(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "GridHeader";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            // The unit is 25 pixels, so the header row height stays the same whatever the font
            // size.
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25d, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// PagerStyle: the same white and navy colors as the footer, with page links aligned left
        /// and the Cust-Pager class added.
        /// </summary>
        private void __BuildControl__control334(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.CssClass = "Cust-Pager";
        }

        /// <summary>
        /// RowStyle and SelectedRowStyle below only attach CSS classes, so their look comes from
        /// the stylesheets.
        /// </summary>
        private void __BuildControl__control335(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }

        private void __BuildControl__control336(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Builds the employee grid. It has no data source here, so rows come from code that sets
        /// DataSource and calls DataBind. RowDataBound lets each row be adjusted as it is created.
        /// </summary>
        private System.Web.UI.WebControls.GridView __BuildControlgvemp() {
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            this.gvemp = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "gvemp";
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.CssClass = "AttenDash__Grid";
            // Paging is on. Without a data source control, GridView throws when the user changes
            // page unless PageIndexChanging is handled, so the handler wired below has to stay.
            __ctrl.AllowPaging = true;
            // The inline border is written into the rendered style attribute and sits alongside
            // the AttenDash__Grid class. Both apply, and inline rules win on conflicting
            // properties.
            __ctrl.Attributes["Style"] = "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid;";
            // Each style helper edits the grid's own style object in place, and none of them
            // returns a new one.
            this.__BuildControl__control332(__ctrl.FooterStyle);
            this.__BuildControl__control333(__ctrl.HeaderStyle);
            this.__BuildControl__control334(__ctrl.PagerStyle);
            this.__BuildControl__control335(__ctrl.RowStyle);
            this.__BuildControl__control336(__ctrl.SelectedRowStyle);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvemp_RowDataBound);
            // gvemp_PageIndexChanging receives the new page index in its event args. The grid
            // shows that page only after the handler sets PageIndex and binds again.
            __ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.gvemp_PageIndexChanging);
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control337() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </div>\r\n                                                            ");
            return __ctrl;
        }

        /// <summary>
        /// Builds Panel6 as a container, rendered as a div, holding the grid between its opening
        /// and closing wrapper divs. Keeping the three children in this order is what keeps those
        /// divs balanced.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPanel6() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel6 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Panel6";
            __ctrl.CssClass = "panel6css";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control331();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2 = this.__BuildControlgvemp();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control337();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }

        /// <summary>
        /// Closes the title/export/grid table that __BuildControl__control328 opened.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control338() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>          \r\n                                                ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }

        /// <summary>
        /// Builds a LinkButton that starts hidden. Invisible controls are not rendered at all, so a
        /// user cannot click it until server code sets Visible to true. Its Click goes to
        /// Lnkpunchescount_Click.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControllnkkpunches() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkkpunches = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lnkkpunches";
            __ctrl.Visible = false;
            __ctrl.Click += new System.EventHandler(this.Lnkpunchescount_Click);
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control339() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }

        /// <summary>
        /// Fills UpdatePanel5's content template in this order: title table, title label, export
        /// button, grid panel, table close, hidden punches link, trailing whitespace.
        /// </summary>
        private void __BuildControl__control327(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control328();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblTitle();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control329();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlbtnexport();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control330();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Panel __ctrl6 = this.__BuildControlPanel6();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control338();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.LinkButton __ctrl8 = this.__BuildControllnkkpunches();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control339();
            __parser.AddParsedSubObject(__ctrl9);
        }

        /// <summary>
        /// Makes btnexport, which is inside UpdatePanel5, do a full postback and not an async one.
        /// Its Click handler then runs on a normal request, and the response replaces the page
        /// rather than being parsed as a partial-render update.
        /// </summary>
        private System.Web.UI.PostBackTrigger __BuildControl__control341() {
            System.Web.UI.PostBackTrigger __ctrl = new System.Web.UI.PostBackTrigger();
            // The trigger finds the button by the ID string "btnexport". Renaming the button
            // without updating this string breaks trigger resolution at runtime.
            __ctrl.ControlID = "btnexport";
            return __ctrl;
        }

        private void __BuildControl__control340(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.PostBackTrigger __ctrl1 = this.__BuildControl__control341();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Creates UpdatePanel5 for the modal's content. UpdateMode is left at its default, Always,
        /// so the panel re-renders on every async postback on the page, including those started by
        /// the UpdatePanel4 triggers.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel5() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel5 = __ctrl;
            // As with UpdatePanel4, the content is a template built on demand from
            // __BuildControl__control327.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control327));
            __ctrl.ID = "UpdatePanel5";
            System.Web.UI.UpdatePanelTriggerCollection __tbuilder = __ctrl.Triggers;
            this.__BuildControl__control340(__tbuilder);
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control342() {
            // Closes the modal's content, dialog and outer divs opened by
            // __BuildControl__control326, and also the enclosing panel divs.
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                         \r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    ");
            return __ctrl;
        }

        /// <summary>
        /// Builds the server-side div divTotalEmployeePunch. It holds the whole block: two
        /// cascading extenders, filter labels, the main and detail drop-downs, the filter and reset
        /// buttons, UpdatePanel4, the modal markup, UpdatePanel5 and the closing tags.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivTotalEmployeePunch() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTotalEmployeePunch = __ctrl;
            __ctrl.TemplateControl = this;
            // Bootstrap-style classes: a panel that takes half the row width on medium screens
            // (col-md-6).
            __ctrl.Attributes["class"] = "panel panel-default col-md-6 cPan6";
            __ctrl.ID = "divTotalEmployeePunch";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control300();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control301();
            __parser.AddParsedSubObject(__ctrl2);
            // An extender renders no visible element of its own. Its place in the tree does not
            // matter for finding its target, because TargetControlID is looked up by ID within the
            // naming container.
            AjaxControlToolkit.CascadingDropDown __ctrl3 = this.__BuildControlCascadingDropDown21();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control302();
            __parser.AddParsedSubObject(__ctrl4);
            AjaxControlToolkit.CascadingDropDown __ctrl5 = this.__BuildControlCascadingDropDown22();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control303();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllblMsgFilter12();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control304();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControlLabel32();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control305();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.DropDownList __ctrl11 = this.__BuildControlddlMainFilter12();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control306();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControlLabel33();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control307();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.DropDownList __ctrl15 = this.__BuildControlddlFilter12();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control308();
            __parser.AddParsedSubObject(__ctrl16);
            // btnFilter12 and btnReset12 are added here, outside UpdatePanel4. That is why the
            // panel needs the AsyncPostBackTrigger entries to refresh when they are clicked.
            System.Web.UI.WebControls.Button __ctrl17 = this.__BuildControlbtnFilter12();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18 = this.__BuildControl__control309();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.Button __ctrl19 = this.__BuildControlbtnReset12();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20 = this.__BuildControl__control310();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control311();
            __parser.AddParsedSubObject(__ctrl21);
            // UpdatePanel4 comes after the filter controls and before the modal, so the counts
            // render under the filter dropdown.
            System.Web.UI.UpdatePanel __ctrl22 = this.__BuildControlUpdatePanel4();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control326();
            __parser.AddParsedSubObject(__ctrl23);
            // UpdatePanel5 is placed between the modal's opening and closing literals, so the grid
            // appears inside the modal.
            System.Web.UI.UpdatePanel __ctrl24 = this.__BuildControlUpdatePanel5();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control342();
            __parser.AddParsedSubObject(__ctrl25);
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control343() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                     ");
            __ctrl.TemplateControl = this;
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control344() {
            // Starts the "Emergency Team" panel heading. The literal ends by opening an HTML
            // comment, "<!-- ", which the next literal closes with " -->". Anything rendered
            // between the two is hidden inside that comment.
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"panel-heading\">\r\n                            <span class=\"cTopLabel\">Emergency Team</span>\r\n                            <div class=\"pull-right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <!-- ");
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control345() {
            // Closes that HTML comment and opens the filter cell with the cFilterPnl dropdown
            // wrapper for filter set 13.
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl(" -->\r\n                                        <td>\r\n                                            <div class=\"cFilterPnl dropdown Filter13\">\r\n                                                ");
            return __ctrl;
        }

        /// <summary>
        /// Fills ddlMainFilter13 from the browser. With no ParentControlID, it asks the web service
        /// at ServicePath for the "MainFilter" category through GetMasterValues as the page loads,
        /// showing LoadingText while waiting and PromptText as the empty choice.
        /// </summary>
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown23() {
            AjaxControlToolkit.CascadingDropDown __ctrl;
            __ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown23 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CascadingDropDown23";
            __ctrl.TargetControlID = "ddlMainFilter13";
            __ctrl.Category = "MainFilter";
            // ServicePath is relative ("../"), so the browser resolves it against the page's URL.
            // Moving the page to another folder depth changes which service is called.
            __ctrl.ServicePath = "../GarsaLinService.asmx";
            __ctrl.ServiceMethod = "GetMasterValues";
            __ctrl.LoadingText = "[Loading Main Filter]";
            __ctrl.PromptText = "--Select--";
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control346() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            return __ctrl;
        }

        /// <summary>
        /// Fills ddlFilter13 through GetMasterDetails for the "Filter" category. Because
        /// ParentControlID is ddlMainFilter13, the request runs after a main filter value is chosen
        /// and carries that choice among the known category values. Until then the child list stays
        /// empty behind its prompt.
        /// </summary>
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown24() {
            AjaxControlToolkit.CascadingDropDown __ctrl;
            __ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown24 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CascadingDropDown24";
            __ctrl.TargetControlID = "ddlFilter13";
            __ctrl.Category = "Filter";
            __ctrl.ServicePath = "../GarsaLinService.asmx";
            __ctrl.ServiceMethod = "GetMasterDetails";
            // The parent is named by ID. Renaming ddlMainFilter13 means updating both this ID and
            // TargetControlID in CascadingDropDown23.
            __ctrl.ParentControlID = "ddlMainFilter13";
            __ctrl.PromptText = "--Select--";
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control347() {
            // The filter icon toggles a Bootstrap dropdown menu, and the filter table
            // (divSettings13) lives inside it, so the filter controls stay hidden until the icon
            // is clicked.
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fa fa-filter\"></i>\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu pull-right\">\r\n                                                    <div class=\"divSettings\" id=\"divSettings13\">\r\n                                                        <table class=\"divSettings-Table\">\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            return __ctrl;
        }

        /// <summary>
        /// Message label for filter set 13. It has no initial text, so it renders empty until code
        /// sets its Text.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblMsgFilter13() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFilter13 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblMsgFilter13";
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control348() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            return __ctrl;
        }

        /// <summary>
        /// Caption for the main filter drop-down.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel30() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label30 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label30";
            __ctrl.Text = "Filter Head";
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control349() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            return __ctrl;
        }

        /// <summary>
        /// The main filter drop-down has no items here. Its options come from the
        /// CascadingDropDown23 call in the browser.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter13() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMainFilter13 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlMainFilter13";
            return __ctrl;
        }

        private System.Web.UI.LiteralControl __BuildControl__control350() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
            return __ctrl;
        }

        /// <summary>
        /// Caption for the detail drop-down, ddlFilter13.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel34() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label34 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label34";
            __ctrl.Text = "Filter By";
            return __ctrl;
        }
    }
}
