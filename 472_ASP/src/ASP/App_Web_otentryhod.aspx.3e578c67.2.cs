/*
 * Builds part of a web form's control tree: a search bar inside View1 of MultiView2, two message
 * labels, an opening set of div wrappers, and the columns and per-row templates of a data-bound
 * grid of requests. That grid has a checkbox column, an Edit select button, a request id, two
 * dates, and an employee name and code. Each builder creates one control, sets its properties,
 * wires handlers such as cboFields_SelectedIndexChanged, and returns the control. Container
 * builders call their child builders in markup order and add each result through
 * IParserAccessor.AddParsedSubObject, so the order of those calls is the render order. Search and
 * message controls are kept in page fields, while template contents are built again each time a
 * row or header template is instantiated, and their labels are filled through Eval during data
 * binding.
 */
namespace ASP {
    public partial class atten_otapr_otentryhod_aspx : global::Atten_OTApr_OTEntryHod, System.Web.IHttpHandler {
        
        /// <summary>
        /// Opens the search table, its first row and first cell. The tags left open here are closed
        /// by later fragments, so this markup is only well formed when emitted together with the
        /// fragments that __BuildControlView1 adds after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            // Literal builders in this class pass true as the last element here, and
            // server-control builders pass false.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15358, 271, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds the caption that sits in the first cell and stores it in the lbl1 field, so page
        /// code can read or change its text later in the same request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl1 = __ctrl;
            // The theme skin is applied before any property is set, so the ID and Text assigned
            // below take precedence over skin values for the same properties.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbl1";
            __ctrl.Text = @"Search for ,";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15629, 68, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Closes the caption cell and opens the second cell, which receives the cboFields
        /// dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15697, 211, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds the dropdown in the second cell of the search row. No items are added here, so it
        /// renders empty unless items are supplied elsewhere before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFields = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "cboFields";
            // AutoPostBack makes a changed selection submit the form at once, so
            // cboFields_SelectedIndexChanged runs on the server right away instead of waiting for
            // the next postback.
            __ctrl.AutoPostBack = true;
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15908, 213, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Closes the dropdown cell and opens the third cell, which holds the "=" label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16121, 211, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Label3 only renders the "=" sign between the dropdown and the search text box. It is
        /// kept in a field like the other search-bar controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label3";
            __ctrl.Text = @"=";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16332, 59, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Closes the "=" cell and opens the fourth cell, which receives the search text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16391, 211, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds the 400-pixel search input, kept in the txtSearch field so its handler and other
        /// page code can read the typed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input1";
            __ctrl.ID = "txtSearch";
            // When the text is changed and the box loses focus, or Enter is pressed, AutoPostBack
            // posts the form back. TextChanged is raised only when the posted value differs from
            // the value kept in view state, so posting the same text again does not raise
            // txtSearch_TextChanged.
            __ctrl.AutoPostBack = true;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16602, 220, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Closes the text-box cell and opens the fifth cell, which holds the image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 16822, 211, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds the image button in the fifth cell. A click posts back and raises
        /// ImageButton1_Click, which receives the click coordinates through ImageClickEventArgs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ImageButton1";
            // The border colour is built from three explicit byte components with alpha left at
            // full. Each component is cast to byte first, which keeps it in 0 to 255.
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageUrl = "~/Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            __ctrl.ToolTip = "Refresh";
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17033, 381, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Closes the first row after its five cells and opens a second row whose first three cells
        /// are empty. This puts the hint label in the fourth cell, directly under the search text
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td></td>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17414, 569, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds the hint label under the search box. Label does not HTML-encode Text, so the
        /// &lt;br/&gt; inside it renders as a line break and the hint shows on two lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label4";
            // A fixed RGB foreground colour set here overrides any skin colour, because the skin
            // was applied first.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            __ctrl.Text = @"*  To filter dates, use MM/dd/yy format to get best result.<br/>For Status use I for In process, A for Approved, R for Rejected, L for Lapsed";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 17983, 219, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Closes the hint cell, adds an empty fifth cell so the second row matches the five cells
        /// of the first, and closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td></td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18202, 333, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Assembles View1 by calling each child builder and adding its result in turn. The HTML is
        /// split across the literals, so moving or dropping one call would emit table tags out of
        /// sequence around the server controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView1() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.View1 = __ctrl;
            __ctrl.ID = "View1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            // The View is used through IParserAccessor, so children are added the same way parsed
            // markup children are, through the View's own AddParsedSubObject.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllbl1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControlcboFields();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtSearch();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.ImageButton __ctrl10;
            __ctrl10 = this.__BuildControlImageButton1();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl13);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15322, 3224, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Whitespace that follows View1 inside MultiView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18546, 50, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds MultiView2 with View1 as its only view. MultiView.AddParsedSubObject keeps View
        /// children, ignores LiteralControl objects such as the whitespace from __control27 and
        /// __control35, and throws for any other control type, so only views add content here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
            System.Web.UI.WebControls.MultiView __ctrl;
            __ctrl = new System.Web.UI.WebControls.MultiView();
            // ActiveViewIndex is not set in this builder. MultiView's default of -1 renders no
            // view until View1 is chosen by index or through SetActiveView.
            this.MultiView2 = __ctrl;
            __ctrl.ID = "MultiView2";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlView1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 15222, 3390, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Closes the cell holding MultiView2 and opens a new row whose padded cell holds the two
        /// message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"padTop10\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18612, 261, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds lblMsg0 with no initial text, so nothing shows until its Text is assigned. Its
        /// fixed RGB colour sets it apart from the red error label built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg0() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg0 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblMsg0";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18873, 71, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Whitespace between the two message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18944, 50, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds lblErrMsg0, also empty at start. Keeping it separate from lblMsg0 lets
        /// informational and error text be set or cleared independently within one request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg0() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg0 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblErrMsg0";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 18994, 70, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Closes the message row and opens the next row, whose padded cell holds the grid area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-top: 12px;\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 19064, 271, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Opens three nested div elements with CSS classes around the grid area. None of them is
        /// closed within this fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"container-table100\">\r\n                                                        <div class=\"wrap-table100\">\r\n                                                            <div class=\"table100 ver1 m-b-110\">\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 19396, 334, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Leading whitespace for the row checkbox. Like every template part, it is created again
        /// each time the item template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            // Setting TemplateControl to this page ties the template-built literal to the page
            // that owns the template.
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 20935, 82, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds a row's chkItem checkbox. It is not stored in a page field because every row gets
        /// its own instance, so code reaches a row's box with FindControl("chkItem") on that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control44() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkItem";
            // On a CheckBox, CssClass is rendered on a span wrapped around the input, so client
            // code selecting by chkChild finds the span and must look inside it for the input
            // element.
            __ctrl.CssClass = "chkChild";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21017, 64, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Trailing whitespace after the row checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21081, 78, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Fills the container passed in by the item template with leading whitespace, the chkItem
        /// checkbox and trailing whitespace, in that order. It runs once for each row the template
        /// is instantiated for.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control43();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Leading whitespace for the header checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21268, 82, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds the header checkbox chkAll. No server handler and no AutoPostBack are attached,
        /// so toggling it does not post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control48() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "checkAll(this)");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21350, 68, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Trailing whitespace after the header checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 21418, 78, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Fills the header-template container with whitespace, chkAll and whitespace. It runs each
        /// time the header template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control47();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Defines the checkbox column. ItemTemplate uses a bindable builder whose extract-values
        /// delegate is null, so no two-way bound values are read back from the row. HeaderTemplate
        /// uses a plain builder because the header binds nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control41() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control42), null);
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control46));
            return __ctrl;
        }
        
        
        /// <summary>
        /// Defines the column headed Edit as a select command. Each row shows ico_edit16.gif with "
        /// Edit " as its alternate text, and a click raises the Select command for that row instead
        /// of switching the row into edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control50() {
            System.Web.UI.WebControls.CommandField __ctrl;
            __ctrl = new System.Web.UI.WebControls.CommandField();
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            __ctrl.HeaderText = "Edit";
            __ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            __ctrl.SelectText = " Edit ";
            __ctrl.ShowSelectButton = true;
            return __ctrl;
        }
        
        
        /// <summary>
        /// Shows each data item's ReqId field as text under the header ReqId. BoundField
        /// HTML-encodes the value by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control51() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "ReqId";
            __ctrl.HeaderText = "ReqId";
            return __ctrl;
        }
        
        
        /// <summary>
        /// Leading whitespace inside the Application Date cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22244, 82, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds lblAppDt and attaches __DataBinding__control55. Its text is filled only when
        /// DataBind runs over the grid or page, not when the control is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control55() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblAppDt";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22326, 77, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Runs while a row binds. Eval("dt") reads the dt field of the current data item, and
        /// Convert.ToString with CurrentCulture turns it into text. A DateTime therefore follows
        /// the current culture's format, for example month/day/year under en-US. A null or DBNull
        /// gives an empty label, and a field name missing from the data item makes Eval throw.
        /// </summary>
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = (System.Web.UI.WebControls.Label)sender;
            System.Web.UI.IDataItemContainer container = (System.Web.UI.IDataItemContainer)target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("dt"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        
        /// <summary>
        /// Trailing whitespace inside the Application Date cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22403, 78, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Fills an Application Date cell with whitespace, the lblAppDt label and whitespace, once
        /// per row instantiation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control54();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Defines the Application Date column from the template built by
        /// __BuildControl__control53. No header template is given, so the header renders
        /// HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control52() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control53), null);
            __ctrl.HeaderText = "Application Date";
            return __ctrl;
        }
        
        
        /// <summary>
        /// Leading whitespace inside the OT Date cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22796, 82, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds lblReqDt. It is filled by __DataBinding__control60 during data binding, the same
        /// way as lblAppDt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control60() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblReqDt";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control60);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22878, 80, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Reads ReqDt for the OT Date column and formats it with CurrentCulture. Under a culture
        /// whose dates are not month-first, the displayed form differs from the MM/dd/yy form the
        /// hint asks for when searching.
        /// </summary>
        public void __DataBinding__control60(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = (System.Web.UI.WebControls.Label)sender;
            System.Web.UI.IDataItemContainer container = (System.Web.UI.IDataItemContainer)target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("ReqDt"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        
        /// <summary>
        /// Trailing whitespace inside the OT Date cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 22958, 78, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Fills an OT Date cell with whitespace, the lblReqDt label and whitespace, once per row
        /// instantiation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control59();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control60();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Defines the OT Date column from the template built by __BuildControl__control58, with
        /// HeaderText as its header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control57() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control58), null);
            __ctrl.HeaderText = "OT Date";
            return __ctrl;
        }
        
        
        /// <summary>
        /// Leading whitespace inside the employee cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 23355, 82, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds lblEmpName, the first of two bound labels in the employee cell. Its text comes
        /// from __DataBinding__control65.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control65() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblEmpName";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control65);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 23437, 85, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Fills the name label from the emp_name field of the current data item, using the current
        /// culture for the conversion. A null value leaves the label empty.
        /// </summary>
        public void __DataBinding__control65(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = (System.Web.UI.WebControls.Label)sender;
            System.Web.UI.IDataItemContainer container = (System.Web.UI.IDataItemContainer)target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("emp_name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        
        /// <summary>
        /// Puts a hyphen between the name and code labels. The browser collapses the surrounding
        /// whitespace, so a row with name Ann and code 42 renders roughly as "Ann - 42".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                -\r\n                                                                                ");
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 23522, 165, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Builds lblEmpTCode, the second bound label in the employee cell. Its text comes from
        /// __DataBinding__control67.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control67() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblEmpTCode";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control67);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 23687, 88, false });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Fills the code label from Emp_T_Code. If either this field or emp_name is null, that
        /// label renders empty while the hyphen literal still appears.
        /// </summary>
        public void __DataBinding__control67(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = (System.Web.UI.WebControls.Label)sender;
            System.Web.UI.IDataItemContainer container = (System.Web.UI.IDataItemContainer)target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("Emp_T_Code"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        
        /// <summary>
        /// Trailing whitespace after the employee code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            __ctrl.TemplateControl = (System.Web.UI.TemplateControl)this;
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 23775, 78, true });
            return __ctrl;
        }
        
        
        /// <summary>
        /// Fills an employee cell in five steps: whitespace, name label, hyphen, code label,
        /// whitespace. The order gives the name-then-code layout, and each row instantiation builds
        /// a fresh set of these controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control64();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control66();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control68();
            __parser.AddParsedSubObject(__ctrl5);
        }
    }
}
