/*
 * Builds the controls of a web form for composing a filter condition: a joining choice, field name
 * and muster field selectors, a date choice, an operator list, a value box, and read-only grade,
 * branch, department and division boxes, each paired with a search button, plus a Unit caption.
 * Each builder creates one control, list item or literal HTML fragment, sets its ID, text, size
 * and behaviour flags, stores named controls in the page's fields, and returns it to its caller.
 * List builders fill an item collection in a fixed order. Change and click events are wired here
 * to the page's handler methods. Each control and literal builder passes its result to
 * __PageInspector_SetTraceData before returning it; the list item builders do not.
 */
namespace ASP
{
    public partial class adm_emailconfiguration_aspx : global::ADM_EmailConfiguration, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the "OR" choice, which __BuildControl__control98 appends second to ddlJon's
        /// items. Text and Value are the same string, so SelectedValue and SelectedItem.Text both
        /// read "OR" when it is chosen. A ListItem is not a control, so unlike the builders below
        /// it gets no skin, no ID and no trace call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control100()
        {
            // The DebuggerNonUserCode attribute on every builder here makes a debugger running
            // with Just My Code step over these methods rather than into them.
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "OR";
            __ctrl.Value = "OR";
            return __ctrl;
        }

        /// <summary>
        /// Fills the given collection in a fixed order: the item from __BuildControl__control99
        /// first, then "OR", so "OR" sits at index 1. Add appends and allows duplicates. Items
        /// already in the collection stay ahead of the new ones, and a second call would list both
        /// items twice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control98(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control99();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control100();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Creates the ddlJon drop-down, 300 pixels wide, and fills it through
        /// __BuildControl__control98. It has no AutoPostBack and no change handler, so its
        /// selection reaches the server only when some other control posts the form. With no item
        /// marked Selected, a DropDownList that has items reports SelectedIndex 0. The first item
        /// therefore counts as chosen until the user picks another.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlJon()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
#line 40
            __ctrl = new System.Web.UI.WebControls.DropDownList();
#line default
#line hidden
            // The page field is set before any property, so page code reading ddlJon later gets
            // this same instance. The local variable and the field refer to one object.
            this.ddlJon = __ctrl;
#line 40
            // The stylesheet theme skin is applied first, so the explicit ID, Width and other
            // assignments that follow override any value the skin gives the same property. Moving
            // this call after them would let the skin's values win instead.
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 40
            __ctrl.ID = "ddlJon";
#line default
#line hidden
#line 40
            // A pixel Unit of 300.0 renders as a fixed 300px width. The field name, muster field,
            // operator and value inputs use the same Unit, so they line up in one column.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300.0, System.Web.UI.WebControls.UnitType.Pixel);
#line default
#line hidden
            // Fills the Items collection the control owns, in place; the helper returns nothing.
            this.__BuildControl__control98(__ctrl.Items);
#line 40
            // Hands the finished control, together with fixed values, to
            // __PageInspector_SetTraceData. This method does not use those values anywhere else.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 32137, 390, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Returns static HTML that closes the current cell, adds an empty cell, ends the row, and
        /// opens a new row and its first cell. The text, including its line breaks and indentation,
        /// is written to the response unchanged. It is balanced only together with the markup
        /// rendered around it, so editing these tags changes the table's structure.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control101()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 43
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
#line 49
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 32527, 371, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the "Field Name" caption Label11. Only its ID and Text are set, so its font and
        /// colour come from the skin or the page's styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlLabel11()
        {
            System.Web.UI.WebControls.Label __ctrl;
#line 50
            __ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.Label11 = __ctrl;
#line 50
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 50
            __ctrl.ID = "Label11";
#line default
#line hidden
#line 50
            __ctrl.Text = "Field Name";
#line default
#line hidden
#line 50
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 32898, 70, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Closes a caption cell and opens the cell for the next input. This exact fragment recurs
        /// in many builders below, one for each caption-and-input or input-and-button pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control102()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 52
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 56
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 32968, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates ddlFieldName, 300 pixels wide, with AutoPostBack on. A change of selection in
        /// the browser submits the form at once, and on that postback the page raises
        /// SelectedIndexChanged, which runs ddlFieldName_SelectedIndexChanged. The event fires only
        /// when the posted selection differs from the previous request's, so choosing the same item
        /// again does nothing. No items are added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFieldName()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
#line 57
            __ctrl = new System.Web.UI.WebControls.DropDownList();
#line default
#line hidden
            this.ddlFieldName = __ctrl;
#line 57
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 57
            __ctrl.ID = "ddlFieldName";
#line default
#line hidden
#line 57
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300.0, System.Web.UI.WebControls.UnitType.Pixel);
#line default
#line hidden
#line 57
            // Without this flag, a change would be noticed only on a later postback started by
            // another control, so the handler would run late, on that other request.
            __ctrl.AutoPostBack = true;
#line default
#line hidden
#line 57
            // The handler is attached each time the tree is built. It is therefore in place before
            // postback events are raised in the request lifecycle.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlFieldName_SelectedIndexChanged);
#line default
#line hidden
#line 57
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 33155, 225, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Closes the drop-down's cell and opens a third cell. Unlike most fragments, it ends with
        /// a single space instead of a line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control103()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 59
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td> ");
#line 61
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 33380, 126, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the "Add Muster Field" link and routes its Click to lnkMusterfieldOpen_Click1.
        /// Of the five muster builders, which make this link, lblMusterField, ddlMusterFieldName,
        /// lnkMusterfieldClose and roblst, this is the only control that starts visible. On a first
        /// request it is the only one of them that produces HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkMusterfieldOpen()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
#line 61
            __ctrl = new System.Web.UI.WebControls.LinkButton();
#line default
#line hidden
            this.lnkMusterfieldOpen = __ctrl;
#line 61
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 61
            __ctrl.ID = "lnkMusterfieldOpen";
#line default
#line hidden
#line 61
            __ctrl.Text = "Add Muster Field";
#line default
#line hidden
#line 61
            // A LinkButton renders as a link that posts the form back through script. On that
            // postback the page raises Click and this handler runs.
            __ctrl.Click += new System.EventHandler(this.lnkMusterfieldOpen_Click1);
#line default
#line hidden
#line 61
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 33506, 118, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Starts with a space, then closes the link's cell and the row, and opens a new row and
        /// its first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control104()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 63
            __ctrl = new System.Web.UI.LiteralControl(" </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
#line 67
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 33624, 247, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the "Muster Field Name" caption with Visible false. An invisible server control
        /// is not rendered at all, not merely hidden by CSS. It writes no HTML until server code
        /// sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblMusterField()
        {
            System.Web.UI.WebControls.Label __ctrl;
#line 68
            __ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.lblMusterField = __ctrl;
#line 68
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 68
            __ctrl.ID = "lblMusterField";
#line default
#line hidden
#line 68
            __ctrl.Visible = false;
#line default
#line hidden
#line 68
            __ctrl.Text = "Muster Field Name";
#line default
#line hidden
#line 68
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 33871, 100, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// The same cell-closing fragment as the caption rows. Literals have no Visible false here,
        /// so these cells are written even while the muster label and list are hidden, leaving
        /// empty cells in the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control105()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 70
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 74
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 33971, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates ddlMusterFieldName: hidden, 300 pixels wide, with AutoPostBack on and
        /// ddlMusterFieldName_SelectedIndexChanged attached. While it is invisible it is not
        /// rendered, so the browser cannot change it and its handler cannot fire. The handler can
        /// run only after code sets Visible true and a response has shown the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMusterFieldName()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
#line 75
            __ctrl = new System.Web.UI.WebControls.DropDownList();
#line default
#line hidden
            this.ddlMusterFieldName = __ctrl;
#line 75
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 75
            __ctrl.ID = "ddlMusterFieldName";
#line default
#line hidden
#line 75
            __ctrl.Visible = false;
#line default
#line hidden
#line 75
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300.0, System.Web.UI.WebControls.UnitType.Pixel);
#line default
#line hidden
#line 75
            __ctrl.AutoPostBack = true;
#line default
#line hidden
#line 75
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlMusterFieldName_SelectedIndexChanged);
#line default
#line hidden
#line 75
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 34158, 253, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Closes the muster list's cell and opens the next one in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control106()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 77
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 81
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 34411, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the hidden "Hide" link and wires it to lnkMusterfieldClose_Click1. Because it is
        /// invisible from the start, its Click can fire only after code makes it visible and a
        /// response has rendered it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkMusterfieldClose()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
#line 82
            __ctrl = new System.Web.UI.WebControls.LinkButton();
#line default
#line hidden
            this.lnkMusterfieldClose = __ctrl;
#line 82
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 82
            __ctrl.ID = "lnkMusterfieldClose";
#line default
#line hidden
#line 82
            __ctrl.Visible = false;
#line default
#line hidden
#line 82
            __ctrl.Text = "Hide";
#line default
#line hidden
#line 82
            __ctrl.Click += new System.EventHandler(this.lnkMusterfieldClose_Click1);
#line default
#line hidden
#line 82
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 34598, 123, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Begins with a run of spaces before closing the cell. The browser collapses that
        /// whitespace, so it has no visible effect. The fragment then opens another cell in the
        /// same row without ending the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control107()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 84
            __ctrl = new System.Web.UI.LiteralControl("                                                            \r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 88
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 34721, 247, true });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control109()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
#line 90
            __ctrl = new System.Web.UI.WebControls.ListItem();
#line default
#line hidden
#line 90
            __ctrl.Text = "Today\'s Muster Data";
#line default
#line hidden
#line 90
            __ctrl.Value = " And MASTER3.Dt=@TODAY ";
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control110()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
#line 91
            __ctrl = new System.Web.UI.WebControls.ListItem();
#line default
#line hidden
#line 91
            __ctrl.Text = "Yesterday\'s Muster Data";
#line default
#line hidden
#line 91
            __ctrl.Value = " And MASTER3.Dt=@YESTERDAY ";
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Adds the two date options in order: today at index 0 and yesterday at index 1. Neither
        /// is marked Selected, so roblst's SelectedIndex is -1 and its SelectedValue is an empty
        /// string until the user picks one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control108(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
#line 90
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control109();
            __ctrl.Add(__ctrl1);
#line 91
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control110();
            __ctrl.Add(__ctrl2);
#line default
#line hidden
        }

        /// <summary>
        /// Creates roblst, a hidden radio list whose options sit side by side in one table row with
        /// zero cell padding and spacing. AutoPostBack makes clicking an option submit the form,
        /// after which roblst_SelectedIndexChanged runs. Items are filled before the handler is
        /// attached; both happen while the tree is built, before any postback event, so their order
        /// does not matter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlroblst()
        {
            System.Web.UI.WebControls.RadioButtonList __ctrl;
#line 89
            __ctrl = new System.Web.UI.WebControls.RadioButtonList();
#line default
#line hidden
            this.roblst = __ctrl;
#line 89
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 89
            __ctrl.ID = "roblst";
#line default
#line hidden
#line 89
            // With Horizontal direction and no column count set, all options share one table row.
            // Example: the two date options render as two cells side by side rather than two
            // stacked rows.
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
#line default
#line hidden
#line 89
            __ctrl.CellPadding = 0;
#line default
#line hidden
#line 89
            __ctrl.CellSpacing = 0;
#line default
#line hidden
#line 89
            __ctrl.AutoPostBack = true;
#line default
#line hidden
#line 89
            __ctrl.Visible = false;
#line default
#line hidden
            this.__BuildControl__control108(__ctrl.Items);
#line 89
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.roblst_SelectedIndexChanged);
#line default
#line hidden
#line 89
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 34968, 664, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Closes the radio list's cell and its row, then opens a new row and its first cell for
        /// the Operator caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control111()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 94
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
#line 98
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 35632, 304, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the "Operator" caption Label12, styled only by the skin or the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlLabel12()
        {
            System.Web.UI.WebControls.Label __ctrl;
#line 99
            __ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.Label12 = __ctrl;
#line 99
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 99
            __ctrl.ID = "Label12";
#line default
#line hidden
#line 99
            __ctrl.Text = "Operator";
#line default
#line hidden
#line 99
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 35936, 67, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control112()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 101
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 105
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36003, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates ddlOperator, 300 pixels wide, with no items, no AutoPostBack and no handler. Its
        /// list stays empty unless other code adds items. An empty DropDownList reports
        /// SelectedIndex -1 and an empty SelectedValue, so readers must allow for that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlOperator()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
#line 106
            __ctrl = new System.Web.UI.WebControls.DropDownList();
#line default
#line hidden
            this.ddlOperator = __ctrl;
#line 106
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 106
            __ctrl.ID = "ddlOperator";
#line default
#line hidden
#line 106
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300.0, System.Web.UI.WebControls.UnitType.Pixel);
#line default
#line hidden
#line 106
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36190, 145, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// The same markup as __BuildControl__control101. The operator row also gets an empty third
        /// cell before the next row begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control113()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 108
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
#line 114
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36335, 371, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the "Value" caption Label13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlLabel13()
        {
            System.Web.UI.WebControls.Label __ctrl;
#line 115
            __ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.Label13 = __ctrl;
#line 115
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 115
            __ctrl.ID = "Label13";
#line default
#line hidden
#line 115
            __ctrl.Text = "Value";
#line default
#line hidden
#line 115
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36706, 64, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control114()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 117
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 121
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36770, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates txtValue, an editable box 300 pixels wide. Unlike the grade, branch, department
        /// and division boxes, it is not read-only, so whatever the user types is loaded into Text
        /// on postback. No MaxLength or validator is set here, so Text may arrive empty or of any
        /// length.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControltxtValue()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
#line 122
            __ctrl = new System.Web.UI.WebControls.TextBox();
#line default
#line hidden
            this.txtValue = __ctrl;
#line 122
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 122
            __ctrl.ID = "txtValue";
#line default
#line hidden
#line 122
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300.0, System.Web.UI.WebControls.UnitType.Pixel);
#line default
#line hidden
#line 122
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 36957, 70, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Closes the value cell and opens another. Unlike most fragments, it ends right at the
        /// opening cell tag with no line break or indentation after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control115()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 124
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>");
#line 126
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 37027, 125, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates lblDecValue with empty Text in a red bold font. With empty Text the label
        /// renders an empty span, so nothing shows until code assigns Text. Because the colour and
        /// weight are set here, any text later placed in it appears red and bold with no further
        /// styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblDecValue()
        {
            System.Web.UI.WebControls.Label __ctrl;
#line 126
            __ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.lblDecValue = __ctrl;
#line 126
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 126
            __ctrl.ID = "lblDecValue";
#line default
#line hidden
#line 126
            __ctrl.Text = "";
#line default
#line hidden
#line 126
            __ctrl.ForeColor = System.Drawing.Color.Red;
#line default
#line hidden
#line 126
            __ctrl.Font.Bold = true;
#line default
#line hidden
#line 126
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 37152, 96, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Closes that cell and the row, then opens the next row and its first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control116()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 126
            __ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
#line 130
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 37248, 246, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the "Grade" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblGrade()
        {
            System.Web.UI.WebControls.Label __ctrl;
#line 131
            __ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.lblGrade = __ctrl;
#line 131
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 131
            __ctrl.ID = "lblGrade";
#line default
#line hidden
#line 131
            __ctrl.Text = "Grade";
#line default
#line hidden
#line 131
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 37494, 65, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control117()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 133
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 137
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 37559, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates lGrade, sized by the input300 CSS class instead of a Width, and read-only.
        /// ReadOnly renders the readonly attribute, so the user cannot type in it. On postback, a
        /// read-only TextBox does not load the posted value into Text. A value set in the browser
        /// therefore does not reach the server through Text; only values set on the server persist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
#line 138
            __ctrl = new System.Web.UI.WebControls.TextBox();
#line default
#line hidden
            this.lGrade = __ctrl;
#line 138
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 138
            __ctrl.CssClass = "input300";
#line default
#line hidden
#line 138
            __ctrl.ID = "lGrade";
#line default
#line hidden
#line 138
            __ctrl.ReadOnly = true;
#line default
#line hidden
#line 138
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 37746, 90, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control118()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 140
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 144
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 37836, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates ImageButton2, showing ../Images/emp1.gif. Its browser-side click first calls
        /// openSearch('HdnGrade','txtHFld','Grade'). The script does not return false, so after the
        /// call the image button still submits the form. No server Click handler is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2()
        {
            System.Web.UI.WebControls.ImageButton __ctrl;
#line 145
            __ctrl = new System.Web.UI.WebControls.ImageButton();
#line default
#line hidden
            this.ImageButton2 = __ctrl;
#line 145
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 145
            __ctrl.ID = "ImageButton2";
#line default
#line hidden
#line 145
            __ctrl.ImageUrl = "../Images/emp1.gif";
#line default
#line hidden
#line 145
            // The four search buttons differ only in the first and third arguments, which follow
            // one pattern: grade uses 'HdnGrade' and 'Grade', branch uses 'HdnBranch' and
            // 'Branch'. The second argument, 'txtHFld', is shared by all four, so a new button of
            // this kind would follow the same pattern.
            __ctrl.OnClientClick = "openSearch(\'HdnGrade\',\'txtHFld\',\'Grade\')";
#line default
#line hidden
#line 145
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38023, 139, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control119()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 147
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
#line 151
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38162, 304, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the "Branch" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblBranch()
        {
            System.Web.UI.WebControls.Label __ctrl;
#line 152
            __ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.lblBranch = __ctrl;
#line 152
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 152
            __ctrl.ID = "lblBranch";
#line default
#line hidden
#line 152
            __ctrl.Text = "Branch";
#line default
#line hidden
#line 152
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38466, 67, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control120()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 154
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 158
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38533, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the read-only lBranch box, built exactly like lGrade. The same rule holds: Text
        /// is not updated from posted form data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
#line 159
            __ctrl = new System.Web.UI.WebControls.TextBox();
#line default
#line hidden
            this.lBranch = __ctrl;
#line 159
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 159
            __ctrl.CssClass = "input300";
#line default
#line hidden
#line 159
            __ctrl.ID = "lBranch";
#line default
#line hidden
#line 159
            __ctrl.ReadOnly = true;
#line default
#line hidden
#line 159
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38720, 91, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control121()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 161
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 165
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38811, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates ImageButton3 with the same image as ImageButton2. Its click calls
        /// openSearch('HdnBranch','txtHFld','Branch') and then posts the form; no server Click
        /// handler is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton3()
        {
            System.Web.UI.WebControls.ImageButton __ctrl;
#line 166
            __ctrl = new System.Web.UI.WebControls.ImageButton();
#line default
#line hidden
            this.ImageButton3 = __ctrl;
#line 166
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 166
            __ctrl.ID = "ImageButton3";
#line default
#line hidden
#line 166
            __ctrl.ImageUrl = "../Images/emp1.gif";
#line default
#line hidden
#line 166
            __ctrl.OnClientClick = "openSearch(\'HdnBranch\',\'txtHFld\',\'Branch\')";
#line default
#line hidden
#line 166
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 38998, 141, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control122()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 168
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
#line 172
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 39139, 304, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the "Department" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment()
        {
            System.Web.UI.WebControls.Label __ctrl;
#line 173
            __ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.lblDepartment = __ctrl;
#line 173
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 173
            __ctrl.ID = "lblDepartment";
#line default
#line hidden
#line 173
            __ctrl.Text = "Department";
#line default
#line hidden
#line 173
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 39443, 75, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control123()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 175
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 179
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 39518, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the read-only lDept box with the input300 class. It is configured like lGrade
        /// and lBranch, so the server ignores posted edits to its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControllDept()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
#line 180
            __ctrl = new System.Web.UI.WebControls.TextBox();
#line default
#line hidden
            this.lDept = __ctrl;
#line 180
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 180
            __ctrl.CssClass = "input300";
#line default
#line hidden
#line 180
            __ctrl.ID = "lDept";
#line default
#line hidden
#line 180
            __ctrl.ReadOnly = true;
#line default
#line hidden
#line 180
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 39705, 89, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control124()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 182
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 186
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 39794, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates ImageButton4. Here the third openSearch argument is 'Department' while the first
        /// is 'HdnDept'; these two no longer share a stem as in the grade and branch pairs. Any
        /// code matching them by name must use these exact strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton4()
        {
            System.Web.UI.WebControls.ImageButton __ctrl;
#line 187
            __ctrl = new System.Web.UI.WebControls.ImageButton();
#line default
#line hidden
            this.ImageButton4 = __ctrl;
#line 187
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 187
            __ctrl.ID = "ImageButton4";
#line default
#line hidden
#line 187
            __ctrl.ImageUrl = "../Images/emp1.gif";
#line default
#line hidden
#line 187
            __ctrl.OnClientClick = "openSearch(\'HdnDept\',\'txtHFld\',\'Department\')";
#line default
#line hidden
#line 187
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 39981, 143, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control125()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 189
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
#line 193
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 40124, 304, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the "Division" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblDivision()
        {
            System.Web.UI.WebControls.Label __ctrl;
#line 194
            __ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.lblDivision = __ctrl;
#line 194
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 194
            __ctrl.ID = "lblDivision";
#line default
#line hidden
#line 194
            __ctrl.Text = "Division";
#line default
#line hidden
#line 194
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 40428, 71, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control126()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 196
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 200
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 40499, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the read-only lDivision box, the last of the four boxes built the same way, with
        /// the input300 class and ReadOnly true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
#line 201
            __ctrl = new System.Web.UI.WebControls.TextBox();
#line default
#line hidden
            this.lDivision = __ctrl;
#line 201
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 201
            __ctrl.CssClass = "input300";
#line default
#line hidden
#line 201
            __ctrl.ID = "lDivision";
#line default
#line hidden
#line 201
            __ctrl.ReadOnly = true;
#line default
#line hidden
#line 201
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 40686, 93, false });
#line default
#line hidden
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control127()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 203
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 207
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 40779, 187, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates ImageButton5, which calls openSearch('HdnDivision','txtHFld','Division') before
        /// posting the form. Like the other search buttons, it has no server Click handler
        /// attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton5()
        {
            System.Web.UI.WebControls.ImageButton __ctrl;
#line 208
            __ctrl = new System.Web.UI.WebControls.ImageButton();
#line default
#line hidden
            this.ImageButton5 = __ctrl;
#line 208
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 208
            __ctrl.ID = "ImageButton5";
#line default
#line hidden
#line 208
            __ctrl.ImageUrl = "../Images/emp1.gif";
#line default
#line hidden
#line 208
            __ctrl.OnClientClick = "openSearch(\'HdnDivision\',\'txtHFld\',\'Division\')";
#line default
#line hidden
#line 208
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 40966, 145, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Closes the division row and opens a new row and its first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control128()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 210
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
#line 214
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 41111, 304, true });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// Creates the "Unit" caption, built like the other captions with only its ID and Text set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblUnit()
        {
            System.Web.UI.WebControls.Label __ctrl;
#line 215
            __ctrl = new System.Web.UI.WebControls.Label();
#line default
#line hidden
            this.lblUnit = __ctrl;
#line 215
            __ctrl.ApplyStyleSheetSkin(this);
#line default
#line hidden
#line 215
            __ctrl.ID = "lblUnit";
#line default
#line hidden
#line 215
            __ctrl.Text = "Unit";
#line default
#line hidden
#line 215
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 41415, 63, false });
#line default
#line hidden
            return __ctrl;
        }

        /// <summary>
        /// The same cell-closing fragment used after each caption. It ends with an open cell, so
        /// the markup rendered after it must close that cell for the table to stay balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.LiteralControl __BuildControl__control129()
        {
            System.Web.UI.LiteralControl __ctrl;
#line 217
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
#line 221
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 41478, 187, true });
#line default
#line hidden
            return __ctrl;
        }
    }
}
