/*
 * Builds two rows of a leave-balance table and the first cell of a third, each control made by its
 * own builder method that creates it, sets its properties and returns it. A row builder creates an
 * HtmlTableRow, stores it in a page field, and passes the row's Cells collection to a cell-list
 * method that appends eight td cells in a fixed left-to-right order. Each cell builder fills its
 * cell through IParserAccessor.AddParsedSubObject, alternating whitespace literals with labels or
 * a text box, so the order of calls is the render order. Named controls are stored in page fields
 * the moment they are created, so page code works on the same instances that render.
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
    using AjaxControlToolkit;
    using AjaxControlToolkit.HTMLEditor;
    using AjaxControlToolkit.HTMLEditor.ToolbarButton;
    
    
    public partial class leave_empleaveapp_aspx : global::EmpLeaveApp {
        
        /// <summary>
        /// Fills a row's cell collection with eight cells in the order they render. Each call
        /// builds a fresh cell and Add appends it, so swapping two lines swaps two columns in the
        /// output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control372(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // This one local is reused for every cell. Each value is added to the collection
            // before the variable is overwritten, so no cell is dropped.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control373();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control377();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control380();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control383();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control386();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control389();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control392();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControlVirCO_col();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates co_row and stores it in the co_row field before anything else, so page code that
        /// reads the field gets this exact row. It then sets the row's ID and fills its cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlco_row() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.co_row = __ctrl;
            __ctrl.ID = "co_row";
            // The live Cells collection is passed in, so the helper appends straight into this row
            // rather than building a separate list.
            this.__BuildControl__control372(__ctrl.Cells);
            // Unlike the lwp_row builder, this trace call runs after the cells are added. In this
            // file the final flag is false for every non-literal control and true for every
            // literal.
            this.__PageInspector_SetTraceData((object)__ctrl, null, 125679, 1665, false);
            return __ctrl;
        }
        
        /// <summary>
        /// Holds only a line break and indentation. It reproduces the markup's spacing in the
        /// emitted HTML and has no visible effect in the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control399() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127425, 26, true);
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the lblLwp caption with the fixed text "LWP" for the first cell of lwp_row, and
        /// stores it in the lblLwp field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLwp() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblLwp = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127451, 61, false);
            // The style sheet skin is applied before ID and Text are set, so the explicit values
            // below override any skin value for the same property. Moving this call after them
            // would let the skin overwrite them.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblLwp";
            __ctrl.Text = "LWP";
            return __ctrl;
        }
        
        /// <summary>
        /// Emits a &lt;br /&gt; between two runs of whitespace, so the bold display label added
        /// after it sits on its own line under the "LWP" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control400() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127512, 58, true);
            __ctrl.Text = "\r\n                        <br />\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblLeavelDispLwp with no Text, so it renders empty until page code assigns a
        /// value. Only its font is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLeavelDispLwp() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeavelDispLwp = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127570, 94, false);
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblLeavelDispLwp";
            // A pixel Unit of 10 wrapped in a FontUnit renders as a fixed 10px size, which does
            // not scale with the surrounding font.
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel));
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// This closing literal is shorter than the opening one and matches the indentation before
        /// the cell's end tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control401() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127664, 22, true);
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first lwp_row cell with class leaveBalTd1, which sets it apart from the
        /// leaveBalTd value cells that follow it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control398() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127401, 290, false);
            // Children go through AddParsedSubObject and render in the order added: whitespace,
            // caption, line break, display label, whitespace.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.WebControls.Label __ctrl3;
            // __ctrl4 holds both the <br /> literal and the closing literal. Each is added before
            // the variable is reassigned, so both stay in the cell.
            LiteralControl __ctrl4;
            __ctrl.Attributes["class"] = "leaveBalTd1";
            __ctrl1 = this.__BuildControl__control399();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblLwp();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl4 = this.__BuildControl__control400();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl3 = this.__BuildControllblLeavelDispLwp();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControl__control401();
            __parser.AddParsedSubObject(__ctrl4);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control403() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127736, 26, true);
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Label1 starts with "---" as placeholder text. That text shows unless page code sets a
        /// value, and the field keeps the reference for that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127762, 61, false);
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            __ctrl.Text = "---";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control404() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127823, 22, true);
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }
        
        /// <summary>
        /// Second lwp_row cell, styled leaveBalTd. Its only visible content is Label1, between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control402() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127713, 137, false);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            LiteralControl __ctrl3;
            __ctrl.Attributes["class"] = "leaveBalTd";
            __ctrl1 = this.__BuildControl__control403();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control404();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control406() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127895, 26, true);
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Label8 uses the same pattern as Label1: skin first, then ID and the "---" placeholder,
        /// and the instance is kept in its field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127921, 61, false);
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label8";
            __ctrl.Text = "---";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control407() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127982, 22, true);
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }
        
        /// <summary>
        /// Third lwp_row cell, holding Label8 in the same three-part layout of whitespace, label
        /// and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control405() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127872, 137, false);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            LiteralControl __ctrl3;
            __ctrl.Attributes["class"] = "leaveBalTd";
            __ctrl1 = this.__BuildControl__control406();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control407();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control409() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128054, 26, true);
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblEnch_AdjLWP with the "---" placeholder and stores it in the field of the same
        /// name so page code can replace the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEnch_AdjLWP() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblEnch_AdjLWP = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128080, 69, false);
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblEnch_AdjLWP";
            __ctrl.Text = "---";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control410() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128149, 22, true);
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }
        
        /// <summary>
        /// Fourth lwp_row cell, holding lblEnch_AdjLWP under the leaveBalTd class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control408() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128031, 145, false);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            LiteralControl __ctrl3;
            __ctrl.Attributes["class"] = "leaveBalTd";
            __ctrl1 = this.__BuildControl__control409();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblEnch_AdjLWP();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control410();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control412() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128221, 26, true);
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Label9 starts with the "---" placeholder like the other value labels in this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128247, 61, false);
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label9";
            __ctrl.Text = "---";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control413() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128308, 22, true);
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }
        
        /// <summary>
        /// Fifth lwp_row cell, holding Label9 in the same whitespace, label and whitespace layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control411() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128198, 137, false);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            LiteralControl __ctrl3;
            __ctrl.Attributes["class"] = "leaveBalTd";
            __ctrl1 = this.__BuildControl__control412();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control413();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control415() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128361, 26, true);
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtLWP, the only input control in lwp_row, and stores it in its field before
        /// setting any property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLWP() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLWP = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128387, 245, false);
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtLWP";
            // With AutoPostBack on, changing the text and leaving the box posts the page back at
            // once. Any handler for the change then runs without waiting for another submit.
            __ctrl.AutoPostBack = true;
            // MaxLength renders as the input's maxlength attribute, so the browser stops typed
            // entry at nine characters.
            __ctrl.MaxLength = 9;
            // The style text is written as a raw attribute. The + only splits the string literal
            // across two source lines, and the parts join into one CSS declaration list.
            __ctrl.Attributes["Style"] = "width: 100%; vertical-align: middle; height: 30px; margin: 0px!important; text-al" +
                "ign: center; border: 0px;";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            // The initial text is "0", so a box the user never touches posts "0" rather than an
            // empty string.
            __ctrl.Text = "0";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control416() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128632, 22, true);
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }
        
        /// <summary>
        /// Sixth lwp_row cell. It wraps the text box and sets no class attribute, unlike every
        /// other cell in this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control414() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128357, 302, false);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.TextBox __ctrl2;
            LiteralControl __ctrl3;
            __ctrl1 = this.__BuildControl__control415();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControltxtLWP();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control416();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control418() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128704, 26, true);
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Label12 starts with "---" and is kept in its field like the other value labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128730, 62, false);
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label12";
            __ctrl.Text = "---";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control419() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128792, 22, true);
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }
        
        /// <summary>
        /// Seventh lwp_row cell, holding Label12 under the leaveBalTd class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control417() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128681, 138, false);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            LiteralControl __ctrl3;
            __ctrl.Attributes["class"] = "leaveBalTd";
            __ctrl1 = this.__BuildControl__control418();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlLabel12();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control419();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control420() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128893, 26, true);
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblVirtualLWP with the "---" placeholder, for the last column of lwp_row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblVirtualLWP() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblVirtualLWP = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128919, 68, false);
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblVirtualLWP";
            __ctrl.Text = "---";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control421() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128987, 22, true);
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the last lwp_row cell and stores it in the VirLWP_col field. It is the only cell
        /// in this row given an ID and a field, so page code can reach this column by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlVirLWP_col() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.VirLWP_col = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 128841, 173, false);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            LiteralControl __ctrl3;
            // One string sets two space-separated classes. The extra VirtualLeave class lets style
            // rules select this column apart from the plain leaveBalTd cells.
            __ctrl.Attributes["class"] = "leaveBalTd VirtualLeave";
            __ctrl.ID = "VirLWP_col";
            __ctrl1 = this.__BuildControl__control420();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblVirtualLWP();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control421();
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        /// <summary>
        /// Appends the eight lwp_row cells in column order: caption, four label cells, the text box
        /// cell, one more label cell, and VirLWP_col last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control397(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control398();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control402();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control405();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control408();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control411();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control414();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control417();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControlVirLWP_col();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates lwp_row, stores it in its field, sets its ID and fills its cells through the
        /// cell-list method above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControllwp_row() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.lwp_row = __ctrl;
            // Here the trace call runs before the ID is set and before any cell exists, the
            // reverse of the order in the co_row builder.
            this.__PageInspector_SetTraceData((object)__ctrl, null, 127362, 1675, false);
            __ctrl.ID = "lwp_row";
            this.__BuildControl__control397(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal for the L1 caption cell, the same as the one in the LWP
        /// caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control424() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 129117, 26, true);
            __ctrl.Text = "\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the lblL1 caption with the fixed text "L1". The skin is applied before ID and
        /// Text, so the text here takes precedence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblL1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblL1 = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 129143, 59, false);
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblL1";
            __ctrl.Text = "L1";
            return __ctrl;
        }
        
        /// <summary>
        /// Places a &lt;br /&gt; between the L1 caption and its display label, as in the LWP
        /// caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control425() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 129202, 58, true);
            __ctrl.Text = "\r\n                        <br />\r\n                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblLeavelDispL1 with no text and a 10px bold font. Like the LWP display label, it
        /// stays empty until page code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLeavelDispL1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeavelDispL1 = __ctrl;
            this.__PageInspector_SetTraceData((object)__ctrl, null, 129260, 93, false);
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblLeavelDispL1";
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel));
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control426() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            this.__PageInspector_SetTraceData((object)__ctrl, null, 129353, 22, true);
            __ctrl.Text = "\r\n                    ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds an L1 caption cell in the same shape as the first lwp_row cell: class
        /// leaveBalTd1, caption label, line break, then an empty bold display label. It returns the
        /// finished cell for its caller to attach to a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control423() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.__PageInspector_SetTraceData((object)__ctrl, null, 129093, 287, false);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Label __ctrl2;
            System.Web.UI.WebControls.Label __ctrl3;
            LiteralControl __ctrl4;
            // The leaveBalTd1 class marks this as a caption cell. This matches the LWP caption
            // cell, not the leaveBalTd value cells.
            __ctrl.Attributes["class"] = "leaveBalTd1";
            __ctrl1 = this.__BuildControl__control424();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblL1();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl4 = this.__BuildControl__control425();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl3 = this.__BuildControllblLeavelDispL1();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControl__control426();
            __parser.AddParsedSubObject(__ctrl4);
            return __ctrl;
        }
    }
}
