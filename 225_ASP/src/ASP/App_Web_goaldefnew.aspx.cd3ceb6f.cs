/*
 * Builds part of a goal-definition form page as a tree of ASP.NET controls: a goal category
 * drop-down, a link that opens a goal library popup, a goal code row that starts hidden, goal and
 * evaluation text areas, and three rating inputs. Every method but __BuildControl__control109
 * creates one control, configures it and returns it to a caller, which adds it to a parent, so the
 * order in which results are added is the order in which the HTML renders. LiteralControl builders
 * supply the static markup between server controls, opening tags in one fragment and closing them
 * in a later one. Server controls are also stored in members of the base class PMS_GoalDefNew, and
 * their event handlers are wired to methods there.
 */
namespace ASP {
    
    
    public partial class pms_goaldefnew_aspx : global::PMS_GoalDefNew, global::System.Web.IHttpHandler {
        
        /// <summary>
        ///__BuildControldpGoalType 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldpGoalType() {
            // The DropDownList, Label, TextBox, LinkButton, Button and extender builders here
            // share one order: create the control, store it in the base-class member, apply the
            // skin, set ID and properties, attach handlers, report it to
            // __PageInspector_SetTraceData, then return it.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // Assigning base.dpGoalType gives code in PMS_GoalDefNew, including
            // dpGoalType_SelectedIndexChanged, a reference to this exact instance; nothing else in
            // this class sets that member.
            base.dpGoalType = @__ctrl;
            // ApplyStyleSheetSkin runs before ID and the other properties are assigned, so a
            // stylesheet-theme skin supplies defaults and the explicit values below override them;
            // calling it after them would let the skin overwrite them instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpGoalType";
            // With Visible false the list is not rendered, so no user can change it and no
            // selection postback can come from it until server code sets Visible to true.
            @__ctrl.Visible = false;
            // AutoPostBack makes a change of selection submit the form at once, so
            // SelectedIndexChanged runs on the server in that same request rather than waiting for
            // a postback from some other control.
            @__ctrl.AutoPostBack = true;
            // The handler is attached on every request because the control is built anew each
            // time; a handler that is not wired before postback events are raised would not run.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.dpGoalType_SelectedIndexChanged);
            // The trace call receives the control, a null, two integers and a flag; in this class
            // the flag is false for server controls and true for literal markup.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21957, 199, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control99 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control99() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Static markup that closes two div elements opened by markup ahead of it, draws a
            // horizontal rule and opens a div with class row; the fragment only balances if it
            // stays in sequence with its neighbors.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            <hr />\r\n                            <div class=\"row \">\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22156, 194, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control100 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control100() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens a div with class col-md-8 and a table and leaves both open, so the rows
            // produced by the following builders render inside that table.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <div class=\"col-md-8\">\r\n                                    <table>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22372, 143, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control101 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control101() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the Goal Category row and its value cell and leaves the cell open; added in
            // order with drpGoalCategory and __control102, it renders as <tr><td>Goal Category
            // *</td><td class="font-bold"><select …></td></tr>, so separating the three would
            // break the row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td style=\"width: 170px\">Goal Category *\r\n                                            </td>\r\n                                            <td class=\"font-bold\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22538, 301, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControldrpGoalCategory 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpGoalCategory() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // Stored in the base member so drpGoalCategory_SelectedIndexChanged and other code in
            // PMS_GoalDefNew can read the selected category from this instance.
            base.drpGoalCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpGoalCategory";
            @__ctrl.CssClass = "txtBig";
            // Unlike dpGoalType this list is visible, so its AutoPostBack is live from the first
            // render: each new category choice posts back and runs the handler wired below.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.drpGoalCategory_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 22839, 223, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control102 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the category cell and row, then opens the Head Goal Category row; its value
            // cell is left open for lblGoalCategory, and the inline !important padding outranks
            // padding set by ordinary style-sheet rules.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                \r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"width: 170px\">Head Goal Category  </td>\r\n                                           <td style=\"font-weight: bold; padding-top:10px !important; padding-bottom:10px !important;\"> ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23062, 428, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllblGoalCategory 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGoalCategory() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the base member so server code can write the head category into the cell
            // opened just before it; this builder assigns no Text.
            base.lblGoalCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoalCategory";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23490, 60, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control103 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control103() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the head category cell and row that __control102 opened.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                                        </tr>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23550, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control104 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens a row whose first cell is empty and whose second cell is left open to hold the
            // library link, the hidden button and the popup extender, which are added next in that
            // order.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td></td>\r\n                                            <td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23669, 201, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllnkSelectGoal 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllnkSelectGoal() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            // Stored in the base member so code in PMS_GoalDefNew can reach the link, for example
            // to show or hide it.
            base.lnkSelectGoal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkSelectGoal";
            @__ctrl.CssClass = "navigateLinkBtn";
            // A LinkButton renders as an anchor that submits the form through client script, so
            // following it causes a postback rather than a navigation.
            @__ctrl.Text = "Select Goal From Library";
            // lnkSelectGoal_Click runs on the server during the postback raised by that link; the
            // click handling shown here is server-side only.
            @__ctrl.Click += new global::System.EventHandler(this.lnkSelectGoal_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 23870, 209, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control105 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control105() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only, keeping the rendered layout between the link and the hidden button.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24079, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlhiddenTargetControlForModalPopup 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlhiddenTargetControlForModalPopup() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            // Stored in the base member so code in PMS_GoalDefNew can reach the hidden button.
            base.hiddenTargetControlForModalPopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // This ID must equal the extender's TargetControlID string exactly; renaming either
            // one alone breaks the binding between them.
            @__ctrl.ID = "hiddenTargetControlForModalPopup";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            // The display:none style written above as a raw attribute hides the button in the
            // browser while it is still rendered, so the extender has an element to bind to that
            // users cannot see or click.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24129, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control106 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only, between the hidden button and the extender.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24218, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlModalPopupExtender1 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopupExtender1() {
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ModalPopupExtender();
            // Stored in the base member so code in PMS_GoalDefNew can reach the extender, for
            // example to show or hide the popup.
            base.ModalPopupExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ModalPopupExtender1";
            @__ctrl.DynamicServicePath = "";
            // Enabled true means the extender emits its client behavior for the target and popup
            // controls; with false, that behavior would not be emitted.
            @__ctrl.Enabled = true;
            // Binds the popup to the hidden button by ID; because that button is hidden, the page
            // offers no visible control that opens the popup through this binding.
            @__ctrl.TargetControlID = "hiddenTargetControlForModalPopup";
            // The modalBackground class styles the overlay the extender places behind the popup
            // while it is open.
            @__ctrl.BackgroundCssClass = "modalBackground";
            // The extender looks up a control with ID pnlGoalLibrary and shows it as the popup;
            // that panel is not created by any method in this class.
            @__ctrl.PopupControlID = "pnlGoalLibrary";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24268, 402, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control107 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control107() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the cell and row that __control104 opened around the link, hidden button and
            // extender.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24670, 140, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control108 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control108() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only, between the link row and the goal code row built by
            // __BuildControltrGoalCode.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24828, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control111 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control111() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace inside the caption cell, added before the Goal Code label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24992, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllblGoalCodelbl 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGoalCodelbl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the base member so code in PMS_GoalDefNew can reach the caption label of
            // the goal code row.
            base.lblGoalCodelbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoalCodelbl";
            @__ctrl.Text = "Goal Code ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25042, 76, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control112 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control112() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing whitespace inside the caption cell, after the label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25118, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control110 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control110() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // An HtmlTableCell constructed with "td" becomes a server-side table cell; unlike the
            // literal fragments it renders its own opening and closing tags around its children.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control111();
            // Casting to IParserAccessor lets the builder add children the same way parsed markup
            // would; AddParsedSubObject appends, so the calls below render whitespace, then the
            // caption label, then whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblGoalCodelbl();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control112();
            @__parser.AddParsedSubObject(__ctrl3);
            // The cell is reported after its three children are added; like the other server
            // controls its flag is false.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24988, 181, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control114 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control114() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace inside the value cell, before lblGoalCode.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25219, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllblGoalCode 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGoalCode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the base member so server code can write the goal code into this label.
            base.lblGoalCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoalCode";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25269, 63, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control115 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control115() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing whitespace inside the value cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25332, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control113 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control113() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Built the same way as __control110, but its middle child is the lblGoalCode value
            // label instead of the caption.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control114();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblGoalCode();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control115();
            @__parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25215, 168, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control109 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control109(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Fills the Cells collection it is given instead of returning a control; it is called
            // from __BuildControltrGoalCode with that row's Cells collection.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control110();
            // Add appends, so the caption cell from __control110 becomes the first column and the
            // value cell from __control113 the second.
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control113();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        ///__BuildControltrGoalCode 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrGoalCode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // Stored in the base member so code in PMS_GoalDefNew can show the whole goal code
            // row, with both cells and labels, by setting one Visible property.
            base.trGoalCode = @__ctrl;
            // Written as a raw style attribute, so the 40px row height is emitted exactly as
            // given.
            @__ctrl.Attributes["style"] = "height: 40px";
            @__ctrl.ID = "trGoalCode";
            // With Visible false the row, both cells and both labels inside them are left out of
            // the output until server code sets trGoalCode.Visible to true.
            @__ctrl.Visible = false;
            // The row's own Cells collection is passed in and filled in place, so the two cells
            // exist before the row is returned and reported.
            this.__BuildControl__control109(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 24870, 560, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control116 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control116() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only, after the goal code row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25430, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control117 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control117() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the Goal row and a top-aligned caption cell, left open for lblDef.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td class=\"align-top\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25484, 164, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllblDef 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDef() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the base member so code in PMS_GoalDefNew can change the Goal caption.
            base.lblDef = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDef";
            @__ctrl.Text = "Goal *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25648, 64, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control118 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control118() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens a bold value cell, left open for txtAlias.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"font-bold\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25712, 169, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltxtAlias 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAlias() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the base member so code in PMS_GoalDefNew can read or fill the goal text
            // entered here.
            base.txtAlias = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAlias";
            @__ctrl.CssClass = "input1 txtBig";
            @__ctrl.Rows = 5;
            // MultiLine makes the box render as a textarea, and Rows 5 sets its visible height to
            // five lines of text.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25881, 111, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control119 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control119() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the goal value cell and row that __control117 and __control118 opened.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25992, 140, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control120 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control120() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the Evaluation Parameter row and a top-aligned caption cell, left open for
            // lblGoalDesc.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td class=\"align-top\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26159, 164, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllblGoalDesc 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGoalDesc() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the base member so code in PMS_GoalDefNew can change the Evaluation
            // Parameter caption.
            base.lblGoalDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGoalDesc";
            @__ctrl.Text = "Evaluation Parameter";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26323, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control121 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control121() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens a plain value cell for txtGoalDesc; unlike the
            // goal row, this value cell has no font-bold class.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26407, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltxtGoalDesc 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtGoalDesc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the base member so code in PMS_GoalDefNew can read or fill the evaluation
            // text.
            base.txtGoalDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1 txtBig";
            @__ctrl.ID = "txtGoalDesc";
            // BorderWidth renders as an inline border-width style, which normally outranks a
            // border width set by the input1 or txtBig classes.
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.Rows = 5;
            // Like txtAlias this renders as a five-row textarea.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26558, 185, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control122 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control122() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the evaluation cell and row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26743, 140, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control123 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control123() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens a 54px-high row whose single cell spans both columns and holds a nested table,
            // so the three rating fields can lay out across the full width of the outer table.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <tr style=\"height: 54px;\">\r\n                                            <td colspan=\"2\" class=\"tdNoLeft\">\r\n                                                <table>\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 26926, 258, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control124 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control124() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the nested row and a 170px caption cell, the same width as the outer caption
            // cells, so the rating caption lines up with the captions above it.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <tr>\r\n                                                        <td style=\"width: 170px\">\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27198, 203, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlLabel8 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the base member so code in PMS_GoalDefNew can change the Rating caption.
            base.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Rating *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27401, 66, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control125 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control125() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The line break places the (Max. Rating) note beneath the Rating caption within the
            // same cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            <br />\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27467, 130, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlLabel4 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the base member so code in PMS_GoalDefNew can change or hide the (Max.
            // Rating) note.
            base.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "(Max. Rating)";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27597, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control126 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control126() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the rating caption cell and opens a 133px cell for txtWtg, which is 85px wide
            // and so fits inside it.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 133px\">\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27668, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltxtWtg 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtWtg() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the base member so code in PMS_GoalDefNew can read the rating value
            // entered here.
            base.txtWtg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtWtg";
            // MaxLength renders as a maxlength attribute that limits typing in the browser; posted
            // values are not cut to this length on the server.
            @__ctrl.MaxLength = 100;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            // The raw style set above right-aligns the number; the groupSave group ties this box
            // to validators and triggers in that group, so a save in the group validates it
            // together with the other two rating boxes.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(85);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 27876, 220, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control127 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control127() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the rating input cell; the next cell is opened by __control128.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28096, 121, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control128 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control128() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the cell for the Grace Rating caption, left open for Label17.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28238, 124, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlLabel17 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel17() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the base member so code in PMS_GoalDefNew can change the Grace Rating
            // caption.
            base.Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label17";
            @__ctrl.Text = "Grace Rating *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28362, 73, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control129 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control129() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the grace caption cell and opens a 120px cell for txtGraceWtg.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 120px\">\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28435, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltxtGraceWtg 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtGraceWtg() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Set up the same way as txtWtg: right-aligned, 85px wide, maxlength 100 and in the
            // groupSave group, so the rating and grace rating boxes are validated together.
            base.txtGraceWtg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtGraceWtg";
            @__ctrl.MaxLength = 100;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(85);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28643, 225, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control130 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control130() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the grace rating input cell after a blank line of whitespace.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                                        </td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28868, 123, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control131 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control131() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the cell for the Weightage caption, left open for lblWeightageValue.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29008, 124, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllblWeightageValue 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblWeightageValue() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored in the base member so code in PMS_GoalDefNew can change or hide the Weightage
            // caption.
            base.lblWeightageValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblWeightageValue";
            @__ctrl.Text = "Weightage ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29132, 80, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control132 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control132() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the weightage caption cell and opens the cell for txtCompWtg.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29212, 187, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControltxtCompWtg 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCompWtg() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stored in the base member; configured like the other two rating boxes, so it is the
            // third box in groupSave.
            base.txtCompWtg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtCompWtg";
            @__ctrl.MaxLength = 100;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(85);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29399, 224, false });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control133 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control133() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes, in reverse order of opening, the weightage cell from __control132, the
            // nested row from __control124, the nested table and spanning cell from __control123,
            // and the outer row from __control123; any change to one of those openings must be
            // matched here.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29623, 320, true });
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control134 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control134() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing whitespace after the rating row; the outer table opened by __control100
            // stays open after this fragment.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29968, 42, true });
            return @__ctrl;
        }
    }
}
