/*
 * Builds part of a page's control tree for the shift roster screen. It covers a panel holding
 * month and year dropdowns, a hidden panel with a "Do not show Leave type" checkbox, and a hidden
 * panel with a four-option gender dropdown. It also builds a hidden shift table with a read-only
 * textbox and a search link, plus cells for a "Based on" dropdown and a date textbox with a
 * calendar popup. Each builder makes one control, stores it in the matching ShiftRoster field when
 * it has one, and adds its children through IParserAccessor in markup order. It then passes the
 * control to __PageInspector_SetTraceData.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit.HTMLEditor.ToolbarButton;
    using AjaxControlToolkit.HTMLEditor;
    using ASP;
    
    
    public partial class atten_shiftroster_aspx : global::ShiftRoster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the pnl2 panel and fills it in a fixed order: literal, Label2, literal, drpMonth,
        /// literal, drpYear, literal. The literals carry the surrounding HTML, so changing the
        /// order would move the dropdowns relative to that markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnl2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Stores the new panel in the inherited pnl2 field straight away, so ShiftRoster code
            // that reads pnl2 works on this exact instance and not a copy.
            base.pnl2 = @__ctrl;
            // Applies the page's stylesheet-theme skin before any property is set, so the explicit
            // ID and other values set afterwards take precedence over what the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnl2";
            System.Web.UI.LiteralControl __ctrl1;
            // Each child comes from its own builder, which returns a fully configured control, so
            // the panel receives finished children one at a time.
            __ctrl1 = this.__BuildControl__control66();
            // The panel is reached through IParserAccessor, and AddParsedSubObject appends each
            // child to the panel's Controls collection. The one cast serves all seven adds below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControldrpMonth();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.__BuildControldrpYear();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control82();
            __parser.AddParsedSubObject(__ctrl7);
            // Builds a five-slot array for __PageInspector_SetTraceData: slot 0 holds the control
            // itself, slot 1 is left null, slots 2 and 3 hold two per-control integers, and slot 4
            // holds a flag.
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            // These two integers differ for every control in this document and are passed on
            // unchanged. Nothing here reads them.
            __parser_dict[2] = 30262;
            __parser_dict[3] = 2644;
            #pragma warning restore 436
            // In every builder shown here, slot 4 is false for server controls such as Panel,
            // Label, TextBox and DropDownList, and true for each LiteralControl.
            __parser_dict[4] = false;
            // The trace call receives the control only after all its children are attached, so
            // each container is reported after its contents.
            this.__PageInspector_SetTraceData(__parser_dict);
            // The caller adds this returned panel to its own parent. Building pnl2 also assigns
            // its dropdown fields as a side effect of the nested builder calls.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal made only of a line break and indentation. It renders as whitespace
        /// between server controls and has no effect on layout inside table cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl text is written to the response as is, without HTML encoding, so any
            // markup placed in such a string is emitted raw.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 32906;
            __parser_dict[3] = 50;
            #pragma warning restore 436
            // Marks this entry as literal text, matching the convention every other LiteralControl
            // builder in this document follows.
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table, a row, an empty first cell with class LabelWidth, and the start of a
        /// second cell. __control85 closes these tags, so the two literals must stay paired around
        /// the checkbox or the HTML becomes unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            // The empty LabelWidth cell keeps the checkbox aligned with the input column of the
            // other labelled rows, which also use LabelWidth on their first cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td class=\"LabelWidth\">\r\n                                                            </td>\r\n                                                            <td >\r\n                                                                ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 33025;
            __parser_dict[3] = 408;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox and stores it in the inherited chkdonotshowleavetype field. Code in
        /// ShiftRoster can read its Checked state on postback through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkdonotshowleavetype() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // Assigned before Text and ID are set. Since the field and the local variable point to
            // the same object, the later property writes are visible through the field.
            base.chkdonotshowleavetype = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Text is rendered as the checkbox's label. Setting Text before ID is harmless,
            // because neither property depends on the other.
            @__ctrl.Text = "Do not show Leave type";
            @__ctrl.ID = "chkdonotshowleavetype";
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 33433;
            __parser_dict[3] = 88;
            #pragma warning restore 436
            // False here because the checkbox is a server control, not literal text.
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second cell, the row and the table opened by __control84, then adds trailing
        /// indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            // The closing tags must follow the checkbox in the parent's child order. If this
            // literal is added anywhere else, the opening tags from __control84 stay open.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 33521;
            __parser_dict[3] = 242;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the PnldonotshowLeaveType panel: the opening table literal, then the checkbox,
        /// then the closing literal, added in that order to nest the checkbox inside the second
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPnldonotshowLeaveType() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Stored in the inherited field so ShiftRoster code can switch the panel's Visible
            // flag later.
            base.PnldonotshowLeaveType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PnldonotshowLeaveType";
            // Server-side Visible false means the panel and everything inside it are left out of
            // the rendered HTML. Client script cannot find the checkbox until server code sets
            // Visible to true.
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1;
            // The children are built in the same sequence as the table markup: opening tags,
            // checkbox, closing tags.
            __ctrl1 = this.__BuildControl__control84();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            // The checkbox builder also sets the chkdonotshowleavetype field, so calling this
            // panel builder is what makes that field non-null.
            __ctrl2 = this.__BuildControlchkdonotshowleavetype();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            // Closing literal for the table. It must be the last child for the markup to close
            // properly.
            __ctrl3 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 32956;
            __parser_dict[3] = 819;
            #pragma warning restore 436
            __parser_dict[4] = false;
            // The trace entry for the panel is sent after its three children are already attached.
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal containing a line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 33775;
            __parser_dict[3] = 50;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table, a row and a LabelWidth cell that will hold the gender label. __control89
        /// closes this cell and opens the input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            // Unlike __control84, the first cell here is left open so the label can be placed
            // inside it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td class=\"LabelWidth\">\r\n                                                                ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 33882;
            __parser_dict[3] = 274;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// A literal carrying the single word Gender. It becomes the content of LblGender through
        /// that label's AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            // The same word as LblGender's Text property, so the final label text is Gender either
            // way.
            @__ctrl = new System.Web.UI.LiteralControl("Gender");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 34211;
            __parser_dict[3] = 6;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds LblGender, sets Text to Gender, and then adds the Gender literal as a parsed
        /// child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLblGender() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Stored in the inherited LblGender field for access from ShiftRoster code.
            base.LblGender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LblGender";
            // Set first. A Label with no child controls takes a parsed LiteralControl's text into
            // Text, so the literal added below writes the same value again.
            @__ctrl.Text = "Gender";
            System.Web.UI.LiteralControl __ctrl1;
            // The literal is built separately and handed to the label as its only parsed child.
            __ctrl1 = this.__BuildControl__control88();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // For a Label, this add goes into Text rather than into Controls while the label has
            // no child controls. If the literal's text is changed, the displayed label changes
            // with it.
            __parser.AddParsedSubObject(__ctrl1);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 34156;
            __parser_dict[3] = 73;
            #pragma warning restore 436
            // False, as for all server controls in this document.
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell that will hold the gender dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            // The open td at the end of this string is closed by __control95 after dpGender is
            // added.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 34229;
            __parser_dict[3] = 199;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }

        /// <summary>
        /// First gender item, with an empty Value and no Text. ListItem falls back to Value for its
        /// text, so the dropdown shows a blank first option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control91() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #pragma warning disable 436
            // An empty Value means SelectedValue is an empty string while this blank option is
            // chosen. Code reading the gender can use that to detect "not chosen".
            __ctrl.Value = "";
            #pragma warning restore 436
            return __ctrl;
        }
        
        /// <summary>
        /// Second item: the value M, displayed as Male.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control92() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #pragma warning disable 436
            // Value is what SelectedValue returns on postback, and Text is only the visible label.
            // Code comparing gender reads the single letter.
            __ctrl.Value = "M";
            __ctrl.Text = "Male";
            #pragma warning restore 436
            return __ctrl;
        }
        
        /// <summary>
        /// Third item: the value F, displayed as Female.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control93() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #pragma warning disable 436
            __ctrl.Value = "F";
            __ctrl.Text = "Female";
            #pragma warning restore 436
            return __ctrl;
        }
        
        /// <summary>
        /// Fourth item: the value O, displayed as Other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control94() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #pragma warning disable 436
            __ctrl.Value = "O";
            __ctrl.Text = "Other";
            #pragma warning restore 436
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the gender dropdown's Items collection in a fixed order: blank, M, F, O. Index 0
        /// is the blank option, so SelectedIndex 1 means Male, 2 Female and 3 Other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control91();
            #pragma warning disable 436
            // Add appends at the end, so the order of these four calls sets the option order and
            // the index of each option.
            @__ctrl.Add(__ctrl1);
            #pragma warning restore 436
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control92();
            #pragma warning disable 436
            @__ctrl.Add(__ctrl2);
            #pragma warning restore 436
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control93();
            #pragma warning disable 436
            @__ctrl.Add(__ctrl3);
            #pragma warning restore 436
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control94();
            #pragma warning disable 436
            // Last add. The collection then holds exactly four items unless other code changes it.
            @__ctrl.Add(__ctrl4);
            #pragma warning restore 436
        }
        
        /// <summary>
        /// Builds dpGender and fills its list before returning it. The dropdown does not post back
        /// automatically, since AutoPostBack is not set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldpGender() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            base.dpGender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpGender";
            // Passes the control's own Items collection to the filler, so items go straight into
            // the dropdown and no intermediate list exists.
            this.__BuildControl__control90(@__ctrl.Items);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 34428;
            __parser_dict[3] = 582;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the input cell, the row and the table that __control87 opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35010;
            __parser_dict[3] = 242;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PnlGender: opening table literal, LblGender, the literal between the cells,
        /// dpGender, and the closing literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPnlGender() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            base.PnlGender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PnlGender";
            // Hidden on the server, so neither the gender label nor the dropdown renders until
            // ShiftRoster code sets Visible to true.
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1;
            // The opening literal leaves a cell open, which the label then fills. Removing or
            // reordering these adds would break the table structure.
            __ctrl1 = this.__BuildControl__control87();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLblGender();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control89();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            // Building the dropdown here is what assigns the dpGender field, and it happens while
            // the panel is being built.
            __ctrl4 = this.__BuildControldpGender();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            // Closing literal. The table closes correctly only if this is added last.
            __ctrl5 = this.__BuildControl__control95();
            __parser.AddParsedSubObject(__ctrl5);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 33825;
            __parser_dict[3] = 1439;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal, used between controls at panel level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35264;
            __parser_dict[3] = 50;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation inside the shift label cell, added before Label4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35505;
            __parser_dict[3] = 62;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label4, whose text is Shift followed by a trailing space. The trailing space is
        /// part of the rendered text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            // This label gets no parsed literal child, so the Text set here is what renders.
            @__ctrl.Text = "Shift ";
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35567;
            __parser_dict[3] = 64;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation after Label4, closing the contents of the label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35631;
            __parser_dict[3] = 58;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the shift row: a td with class LabelWidth containing a literal,
        /// Label4 and another literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control100() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // An HtmlTableCell created with the td tag name. Its class attribute is set through
            // IAttributeAccessor on the next line, which writes it as a raw HTML attribute.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control101();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control102();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35482;
            __parser_dict[3] = 212;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before the shift textbox inside the second cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35756;
            __parser_dict[3] = 62;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblOldShift as a TextBox, not a Label, styled with input1, read-only, 300 pixels
        /// wide and given a static client id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllblOldShift() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            base.lblOldShift = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CssClass is rendered as the class attribute. Any theme skin applied above is
            // overridden by this explicit value.
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lblOldShift";
            // For a read-only TextBox, ASP.NET ignores the value posted back, so text written into
            // the box by client script is not seen by server code on postback.
            @__ctrl.ReadOnly = true;
            // The width is set as a Unit of 300 pixels, which renders as an inline width style on
            // the input.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // Static client id mode makes the rendered id exactly lblOldShift, whatever naming
            // containers surround it, so client script can look the box up by that literal id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35818;
            __parser_dict[3] = 194;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation closing the textbox cell's contents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 36012;
            __parser_dict[3] = 58;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second cell of the shift row, with no class attribute, wrapping lblOldShift
        /// between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control103() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control104();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControllblOldShift();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35752;
            __parser_dict[3] = 323;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }

        /// <summary>
        /// Static HTML for the shift search link: an anchor whose href calls openShiftSearch with
        /// the three string arguments HdnShift, txtHFld and ShiftMaster, wrapping a 16 by 16 image
        /// whose onclick calls IMG1_onclick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            // The image path is relative (../Images/emp1.gif), so it resolves against the page's
            // URL folder. Moving the page to another folder changes where the browser looks for
            // the image.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <a href=\"javascript:openShiftSearch('HdnShift','txtHFld','ShiftMaster')\"><span style=\"color: #000000\">\r\n                                                                <img id=\"Img10\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    style=\"text-decoration: underline\" width=\"16\" height=\"16\" /></span></a>\r\n                                                        ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 36137;
            __parser_dict[3] = 527;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third cell of the shift row, containing only the search-link literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control106() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control107();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 36133;
            __parser_dict[3] = 536;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three shift-row cells in order: label cell, textbox cell, search-link cell. The
        /// HtmlTableCellCollection order is the left-to-right render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control99(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control100();
            #pragma warning disable 436
            @__ctrl.Add(__ctrl1);
            #pragma warning restore 436
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control103();
            #pragma warning disable 436
            @__ctrl.Add(__ctrl2);
            #pragma warning restore 436
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control106();
            #pragma warning disable 436
            @__ctrl.Add(__ctrl3);
            #pragma warning restore 436
        }
        
        /// <summary>
        /// Builds the single row of TblShift and fills its Cells collection before reporting it to
        /// the trace call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control98() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Passes the row's own Cells collection, so the cells belong to this row as soon as
            // they are added.
            this.__BuildControl__control99(@__ctrl.Cells);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35420;
            __parser_dict[3] = 1308;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the one shift row to the table's Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control97(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control98();
            #pragma warning disable 436
            @__ctrl.Add(__ctrl1);
            #pragma warning restore 436
        }
        
        /// <summary>
        /// Builds TblShift as a server-side HtmlTable holding one row. Unlike the web controls
        /// above, no skin is applied to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTblShift() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            // Stored in the inherited TblShift field so ShiftRoster code can show or hide the
            // whole shift row.
            base.TblShift = @__ctrl;
            @__ctrl.ID = "TblShift";
            // Hidden by default. The row, the read-only shift box and the search link do not
            // render until server code sets Visible to true.
            @__ctrl.Visible = false;
            // Rows are filled after Visible is set, and the order does not matter because Visible
            // only affects rendering.
            this.__BuildControl__control97(@__ctrl.Rows);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 35314;
            __parser_dict[3] = 1472;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal after the shift table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 36786;
            __parser_dict[3] = 50;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before lblBasedOn inside its LabelWidth cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37038;
            __parser_dict[3] = 62;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblBasedOn with the text "Based on *". The asterisk is part of the label text and
        /// is not bound to any validator here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBasedOn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.lblBasedOn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBasedOn";
            // No literal child is added, so this Text is what renders.
            @__ctrl.Text = "Based on *";
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37100;
            __parser_dict[3] = 72;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation closing the Based on label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37172;
            __parser_dict[3] = 58;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Based on label cell: a td with class LabelWidth containing lblBasedOn between
        /// two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control112() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The class attribute is written on the next line through IAttributeAccessor, the same
            // way as on the other LabelWidth cells.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control113();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblBasedOn();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37015;
            __parser_dict[3] = 220;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before the drpBasedOn dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37297;
            __parser_dict[3] = 62;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds drpBasedOn with an empty Items collection. No options are added in this builder,
        /// so the list renders with no choices unless code fills Items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpBasedOn() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            base.drpBasedOn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpBasedOn";
            // Only ID and the skin are set. Until items are added, SelectedValue is an empty
            // string and SelectedIndex is -1.
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37359;
            __parser_dict[3] = 130;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation closing the dropdown cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37489;
            __parser_dict[3] = 58;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the input cell for the Based on row, wrapping drpBasedOn between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control115() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control116();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpBasedOn();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37293;
            __parser_dict[3] = 259;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two Based on cells in order: label, then dropdown. This row has no third cell,
        /// unlike the shift row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control111(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control112();
            #pragma warning disable 436
            @__ctrl.Add(__ctrl1);
            #pragma warning restore 436
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control115();
            #pragma warning disable 436
            @__ctrl.Add(__ctrl2);
            #pragma warning restore 436
        }

        /// <summary>
        /// Builds the Based on row and fills its Cells collection through __control111.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control110() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control111(@__ctrl.Cells);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 36953;
            __parser_dict[3] = 658;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before lblDate in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37750;
            __parser_dict[3] = 62;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblDate with the text "For Date *". Text is set before ID, which does not affect
        /// the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            base.lblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "For Date *";
            @__ctrl.ID = "lblDate";
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37812;
            __parser_dict[3] = 59;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation closing the date label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37871;
            __parser_dict[3] = 58;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the date label cell: a td with class LabelWidth containing lblDate between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control120() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control121();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblDate();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37727;
            __parser_dict[3] = 207;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before txtForDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 37996;
            __parser_dict[3] = 62;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the txtForDate textbox used with the calendar popup, styled with two CSS classes
        /// and limited to 9 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtForDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            base.txtForDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Both class names go into one class attribute, separated by a space.
            @__ctrl.CssClass = "input1 input100";
            @__ctrl.ID = "txtForDate";
            // Nine characters fits the calendar's dd-MMM-yy format with three-letter month names:
            // two digits, a dash, three letters, a dash and two digits make 2+1+3+1+2 = 9. A
            // longer format would be cut off by the browser's maxlength.
            @__ctrl.MaxLength = 9;
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 38058;
            __parser_dict[3] = 99;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static HTML for an image input with the id imagebtnFordt, 18 by 15 pixels with no
        /// border, placed beside the date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            // The id in this string must stay equal to CalendarExtender1's PopupButtonID. If it is
            // renamed here only, the popup is no longer tied to this image.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <input id=\"imagebtnFordt\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                type=\"image\" />\r\n                                                            ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 38157;
            __parser_dict[3] = 301;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds CalendarExtender1, which attaches a calendar popup to txtForDate, opened from the
        /// imagebtnFordt image and writing dates in dd-MMM-yy form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            base.CalendarExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender1";
            // A picked date is written into the textbox in this format. Server code that parses
            // txtForDate has to accept the same pattern.
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.Enabled = true;
            // TargetControlID names the textbox by its server ID, txtForDate. Renaming that
            // textbox requires changing this string as well.
            @__ctrl.TargetControlID = "txtForDate";
            // PopupButtonID names the image input from __control125. Clicks on that element open
            // the calendar.
            @__ctrl.PopupButtonID = "imagebtnFordt";
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 38458;
            __parser_dict[3] = 303;
            #pragma warning restore 436
            __parser_dict[4] = false;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal ending the date area's indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] __parser_dict = new object[5];
            __parser_dict[0] = @__ctrl;
            #pragma warning disable 436
            __parser_dict[2] = 38761;
            __parser_dict[3] = 58;
            #pragma warning restore 436
            __parser_dict[4] = true;
            this.__PageInspector_SetTraceData(__parser_dict);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
