/*
 * Builds the server controls for the skill section of an employee-details page and the list area
 * that follows it. A fieldset holds two panels. The edit panel has a skill dropdown, an experience
 * textbox and a competency dropdown. The save panel has a two-option radio list and Save and
 * Cancel buttons. The list area has message labels, an Add/Remove menu, and a GridView bound by ID
 * to SqlDataSource4. Each builder creates one object, stores it in the page field of the same name
 * where one exists, applies the skin and properties, wires any server events to handlers such as
 * btnSave_Click, and returns it. Container builders call their children's builders in document
 * order and attach each result through IParserAccessor.AddParsedSubObject, so that call order is
 * the order of the rendered HTML. The GridView's column templates are only wrapped in template
 * builders here, and they run again for every header and data row when the grid binds.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the drpSkill dropdown with a fixed 300px width. No list items are added here, so
        /// it renders empty unless items are added to it at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpSkill() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // The field is assigned before any property is set, so page code that reads drpSkill
            // gets this exact instance with every later setting on it.
            this.drpSkill = @__ctrl;
            // The stylesheet skin is applied first so that the ID and Width set on the following
            // lines take precedence over any skin value for those properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpSkill";
            // Unit(300D, Pixel) renders as a 300px width. The experience textbox and the
            // competency dropdown use the same value, so the three inputs line up in the edit
            // table.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // Passes the finished control to __PageInspector_SetTraceData with fixed values. In
            // this file the last value is false for server controls and true for literal text.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        110100,
                        146,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fixed HTML fragment that closes the cell and row holding drpSkill and opens
        /// the "Experience (years)" row. The fragment ends inside an open cell, which txtSKLExpYear
        /// fills when pnlSkillEdit adds it next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control253() {
            System.Web.UI.LiteralControl @__ctrl;
            // The string is emitted exactly as given, including its line breaks and indentation,
            // so it must stay balanced with the neighbouring fragments to keep the table well
            // formed.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Experience (years)\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        110246,
                        475,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the experience textbox, styled with the input1 class and sized like the
        /// dropdowns, and stores it in txtSKLExpYear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSKLExpYear() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSKLExpYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSKLExpYear";
            @__ctrl.CssClass = "input1";
            // MaxLength = 5 makes the browser refuse a sixth character, which fits entries such as
            // "1.01" or "10.50". Nothing in this builder checks the value on the server.
            @__ctrl.MaxLength = 5;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // Starting with "0" means an untouched field posts back "0" rather than an empty
            // string.
            @__ctrl.Text = "0";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        110721,
                        108,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the experience row and adds a hint row reading "eg..
        /// 1.01 or 1.10" with 15px of bottom padding. It then opens the Competency row and leaves
        /// its input cell open for drpSKLCompetency.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control254() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td></td>\r\n                                                            <td style=\"padding-bottom: 15px;\">eg.. 1.01 or 1.10</td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Competency\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        110829,
                        781,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the competency dropdown. Like drpSkill it gets only an ID, a skin and a 300px
        /// width, and no items are added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpSKLCompetency() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // Storing the instance in drpSKLCompetency is what lets page code fill and read this
            // list.
            this.drpSKLCompetency = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpSKLCompetency";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        111610,
                        154,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the Competency cell, its row and the edit table. It is
        /// the last child of pnlSkillEdit, so anything added to the panel after it falls outside
        /// the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control255() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        111764,
                        242,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles pnlSkillEdit by calling eleven child builders and attaching each result in
        /// turn. Literal fragments alternate with the labels and inputs, so every control lands
        /// inside the table cell opened by the fragment before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSkillEdit() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSkillEdit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSkillEdit";
            // The first fragment is built before the accessor is taken. Only the call order
            // matters for the panel's child order.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control250();
            // The panel is cast to IParserAccessor once, and that accessor is reused for every
            // child on the following lines.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends to the panel's child list. Swapping any two of these
            // build-and-add pairs moves a control out of its cell and breaks the table nesting.
            __parser.AddParsedSubObject(__ctrl1);
            // The label is placed between the first two fragments, ahead of the error label and
            // the input rows.
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlSkilllblMsg();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control251();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblSKLEditErrMsg();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control252();
            __parser.AddParsedSubObject(__ctrl5);
            // drpSkill goes between the fragment that opens its cell and __control253, which
            // closes that cell and opens the experience row.
            System.Web.UI.WebControls.DropDownList __ctrl6 = this.__BuildControldrpSkill();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control253();
            __parser.AddParsedSubObject(__ctrl7);
            // The textbox is added right after __control253, so it fills the open "Experience
            // (years)" cell.
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltxtSKLExpYear();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control254();
            __parser.AddParsedSubObject(__ctrl9);
            // The competency dropdown follows the hint row added by __control254 and precedes the
            // closing fragment __control255.
            System.Web.UI.WebControls.DropDownList __ctrl10 = this.__BuildControldrpSKLCompetency();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control255();
            __parser.AddParsedSubObject(__ctrl11);
            // The panel itself is passed to the trace helper only after all of its children have
            // been attached.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        109086,
                        2932,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment placed between pnlSkillEdit and pnlSkillSave inside the
        /// fieldset. It affects only the indentation of the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control256() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        112018,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the opening fragment of pnlSkillSave's table: a 10px-high spacer row, then a row
        /// whose open cell receives rdbSkill.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control257() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <table>\r\n                                                        <tr style=\"height: 10px\">\r\n                                                            <td></td>\r\n                                                        </tr>\r\n\r\n\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        112112,
                        476,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first radio option. Its value is "0" and it is not preselected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control259() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Continue adding new entry";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second radio option, with value "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control260() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            // Selected = true makes "Back to list" the default, so a save with the radio list
            // untouched posts back the value "1".
            @__ctrl.Selected = true;
            @__ctrl.Text = "Back to list";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the collection it is given instead of returning a list. The Add order puts
        /// "Continue adding new entry" at index 0 and "Back to list" at index 1, which matches
        /// their values "0" and "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control258(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __listitem1 = this.__BuildControl__control259();
            @__ctrl.Add(__listitem1);
            System.Web.UI.WebControls.ListItem __listitem2 = this.__BuildControl__control260();
            @__ctrl.Add(__listitem2);
        }
        
        /// <summary>
        /// Creates the rdbSkill radio list, lays it out horizontally and fills it with the two
        /// options above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdbSkill() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdbSkill = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdbSkill";
            // Horizontal places both options side by side on one line, not stacked.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // The options go straight into the list's Items collection, so rdbSkill.Items holds
            // both entries as soon as this builder returns.
            this.__BuildControl__control258(@__ctrl.Items);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        112588,
                        438,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the radio-list row and opens the next row, where the
        /// Save and Cancel buttons share one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control261() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        113026,
                        324,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Save button, stores it in btnSKLSave and wires it to the server handler
        /// btnSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSKLSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSKLSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSKLSave";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Save";
            // Before posting, the browser runs the script function validateEntry. If it returns
            // false the click is cancelled and btnSave_Click does not run. If it returns true the
            // form posts back and the server Click event fires.
            @__ctrl.OnClientClick = "return validateEntry()";
            // The handler is attached here, during control building, so it is in place before
            // postback events are raised later in the page lifecycle.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        113350,
                        207,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed between the Save and Cancel buttons in the same cell. It adds a small
        /// gap in the rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control262() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        113557,
                        66,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button and wires it to btnCancel_Click. It has no OnClientClick, so a
        /// click posts back straight away with no script check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSKLCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSKLCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSKLCancel";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        113623,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the button cell, its row and the save table. It is the
        /// last child of pnlSkillSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control263() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        113728,
                        242,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles pnlSkillSave in this order: opening table fragment, rdbSkill, row break, Save,
        /// a space, Cancel, closing fragment. The radio list and the buttons therefore sit in
        /// separate rows of one table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSkillSave() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Storing the panel in pnlSkillSave lets page code reach the radio list and buttons as
            // one unit.
            this.pnlSkillSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSkillSave";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control257();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.RadioButtonList __ctrl2 = this.__BuildControlrdbSkill();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control261();
            __parser.AddParsedSubObject(__ctrl3);
            // Save is attached before the spacing literal and Cancel, so it renders to the left of
            // Cancel in the shared cell.
            System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlbtnSKLSave();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control262();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControlbtnSKLCancel();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control263();
            __parser.AddParsedSubObject(__ctrl7);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        112068,
                        1914,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control264() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        113982,
                        46,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the fsSkill container as a fieldset element with an inline border-style of none.
        /// It holds pnlSkillEdit followed by pnlSkillSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfsSkill() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // HtmlGenericControl with the tag name "fieldset" renders a fieldset element that is
            // also a server control, reachable from page code through fsSkill.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.fsSkill = @__ctrl;
            // After the ID is set, a style attribute with "border-style: none" is added through
            // IAttributeAccessor, which hides the fieldset's default border.
            @__ctrl.ID = "fsSkill";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-style: none");
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control249();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The edit panel is attached before the save panel, so its inputs render above the
            // radio list and the Save and Cancel buttons.
            System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlpnlSkillEdit();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control256();
            __parser.AddParsedSubObject(__ctrl3);
            // pnlSkillSave is the fieldset's last control child. Only the whitespace fragment
            // __control264 follows it.
            System.Web.UI.WebControls.Panel __ctrl4 = this.__BuildControlpnlSkillSave();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control264();
            __parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        108971,
                        5068,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the cell and row holding the fieldset and opens a new
        /// row whose cell, with zero left padding, starts the list area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control265() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"padding-left: 0px\">\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        114039,
                        250,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 100%-wide table whose first row is 40px high. That row holds the two message
        /// labels built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control266() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table width=\"100%\">\r\n                                                    <tr style=\"height: 40px\">\r\n                                                        <td>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        114333,
                        273,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the list-area error label, stores it in lblSKLListErrMsg and gives it the
        /// spnErrMsg class with red text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSKLListErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSKLListErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSKLListErrMsg";
            @__ctrl.CssClass = "spnErrMsg";
            // ForeColor renders as an inline color style. Inline style outranks a class rule for
            // the same property, so the text shows red whatever spnErrMsg sets.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        114606,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed between the error label and the information label in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control267() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        114703,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the list-area information label, stores it in lblSKLListMsg and gives it the
        /// spnMsg class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSKLListMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSKLListMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSKLListMsg";
            @__ctrl.CssClass = "spnMsg";
            // FromArgb(0, 102, 153) is fully opaque with red 0, green 102 and blue 153, which
            // renders as the colour #006699.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        114765,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a right-aligned row containing a nested table. The
        /// first cell of that nested table receives mnuSkill.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control268() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td align=\"right\">\r\n                                                            <table>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        114860,
                        543,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first menu item. Its display text " Add Item" has a leading space, but its
        /// Value "Add Item" does not. In a MenuItemClick event, e.Item.Value returns the Value
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control270() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = " Add Item";
            @__ctrl.ToolTip = "Add";
            @__ctrl.Value = "Add Item";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second menu item. Its Text and ToolTip both start with a space, while its
        /// Value "Remove Item" does not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control271() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = " Remove Item";
            @__ctrl.ToolTip = " Remove Item";
            @__ctrl.Value = "Remove Item";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two items in order, so "Add Item" is at index 0 and "Remove Item" is at index
        /// 1. Both are top-level items with no children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control269(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem __menuitem1 = this.__BuildControl__control270();
            @__ctrl.Add(__menuitem1);
            System.Web.UI.WebControls.MenuItem __menuitem2 = this.__BuildControl__control271();
            @__ctrl.Add(__menuitem2);
        }
        
        /// <summary>
        /// Builds one level style that applies the AddPanelStyle class to menu items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control273() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// LevelMenuItemStyles is indexed by menu depth. Its single entry styles level 0, which
        /// here covers both items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control272(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle __styleelement1 = this.__BuildControl__control273();
            @__ctrl.Add(__styleelement1);
        }
        
        /// <summary>
        /// Creates mnuSkill as a horizontal menu with underlined, non-bold text, fills its items
        /// and level style, and wires MenuItemClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlmnuSkill() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.mnuSkill = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mnuSkill";
            // Font settings are made on the menu as a whole, after the skin, so they override any
            // skinned font weight and underline.
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            // StaticSubMenuIndent only affects child items shown in the static part of the menu.
            // Both items here have no children, so the 16px indent has no visible effect.
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Underline = true;
            this.__BuildControl__control269(@__ctrl.Items);
            this.__BuildControl__control272(@__ctrl.LevelMenuItemStyles);
            // Clicking either item posts back and raises Menu3_MenuItemClick. The handler can tell
            // the two apart by e.Item.Value.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu3_MenuItemClick);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        115403,
                        1162,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu's nested table and row and adds a spacer row. It then opens three nested
        /// div wrappers, and gvSkill renders inside the innermost one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control274() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"height: 10;\">\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            <div class=\"container-table100\">\r\n                                                                <div class=\"wrap-table100\">\r\n                                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        116565,
                        1028,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the checkbox item template. Setting TemplateControl to the page
        /// ties each copy to this page, because the template creates a fresh copy for every data
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control278() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        118519,
                        90,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a chkItem checkbox each time the item template runs. Every row uses the same ID,
        /// and that works because each GridView row is a naming container that gives the checkbox
        /// its own unique client ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control279() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // TemplateControl is set before the skin is applied, so the control already knows its
            // owning page when the skin lookup happens.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        118609,
                        44,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control280() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        118653,
                        86,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the container it is given with whitespace, a chkItem checkbox and more whitespace.
        /// No page field points at these checkboxes, so a row's checkbox is found with that row's
        /// FindControl("chkItem").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control277(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control278();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control279();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control280();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control282() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        118856,
                        90,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the chkAll header checkbox. On the next line an onclick attribute is added that
        /// calls the script function chkAll with the checkbox itself and the literal string
        /// 'gvSkill'. It has no server-side event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control283() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "chkAll(this, \'gvSkill\')");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        118946,
                        77,
                        false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control284() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        119023,
                        86,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the header cell with whitespace, the chkAll checkbox and more whitespace. It runs
        /// once per header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control281(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control282();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control283();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control284();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the grid's only declared column. ItemTemplate uses
        /// CompiledBindableTemplateBuilder with a null extraction method, so the column returns no
        /// values on update. HeaderTemplate uses a plain CompiledTemplateBuilder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control276() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __BuildControl__control277Builder = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control277), null);
            @__ctrl.ItemTemplate = __BuildControl__control277Builder;
            // Wrapping __BuildControl__control281 in a delegate defers it. The header checkbox is
            // created when the grid builds its header row, not at this point.
            System.Web.UI.CompiledTemplateBuilder __BuildControl__control281Builder = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control281));
            @__ctrl.HeaderTemplate = __BuildControl__control281Builder;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single checkbox TemplateField to the grid's Columns. With AutoGenerateColumns
        /// left at its default of true, columns for the data fields are rendered after this
        /// declared one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control275(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField __templatefield1 = this.__BuildControl__control276();
            @__ctrl.Add(__templatefield1);
        }
        
        /// <summary>
        /// Footer style: white background and dark blue text, where FromArgb(0, 0, 102) renders as
        /// #000066.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control285(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Header style: the SpineTDLight class with bold white text and a fixed 25px row height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control286(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Pager style: the same white and #000066 colours as the footer, with left-aligned
        /// contents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control287(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Every normal data row gets the tablerow class. No alternating row style is set, so all
        /// rows share it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control288(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// The selected row gets the SpineSelectorRowstyle class in place of the normal row style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control289(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Creates gvSkill as a 100%-wide grid with a 1px #cccccc border, padding 3, a checkbox
        /// column, section styles and two binding events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgvSkill() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gvSkill = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvSkill";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.CssClass = "tblgvSkill";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // DataSourceID is only a name here. The grid resolves it to a data source control when
            // it binds, so it does not matter that SqlDataSource4 is built after this method.
            @__ctrl.DataSourceID = "SqlDataSource4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // The column and style helpers change the grid's own collection and style objects in
            // place rather than replacing them.
            this.__BuildControl__control275(@__ctrl.Columns);
            this.__BuildControl__control285(@__ctrl.FooterStyle);
            this.__BuildControl__control286(@__ctrl.HeaderStyle);
            this.__BuildControl__control287(@__ctrl.PagerStyle);
            this.__BuildControl__control288(@__ctrl.RowStyle);
            this.__BuildControl__control289(@__ctrl.SelectedRowStyle);
            // DataBound is raised once after the whole grid has bound. RowDataBound, on the next
            // line, is raised for every row, including header and footer rows, as each one is
            // bound.
            @__ctrl.DataBound += new System.EventHandler(this.gvSkill_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvSkill_RowDataBound);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        117593,
                        2503,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three div wrappers opened before gvSkill. SqlDataSource4 is placed right
        /// after this fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control290() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </div>\r\n                                                                </div>\r\n                                                            </div>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        120096,
                        278,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource4 and stores it in the page field. This builder sets only its ID,
        /// not a connection string or select command, and the control renders no visible HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource4() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // Storing the instance lets page code set its connection and commands before gvSkill
            // binds through the ID "SqlDataSource4".
            this.SqlDataSource4 = @__ctrl;
            @__ctrl.ID = "SqlDataSource4";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null,
                        120374,
                        74,
                        false});
            return @__ctrl;
        }
    }
}
