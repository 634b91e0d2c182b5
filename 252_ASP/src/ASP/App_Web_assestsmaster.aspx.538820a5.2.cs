/*
 * Builds the server control tree for an asset entry form and, after it, the top of a booking
 * availability panel. __BuildControltblAstEntry fills the table tblAstEntry through
 * __BuildControl__control14, which adds the rows in order. Each row builder fills its cell
 * collection, and each cell builder adds a whitespace literal, one label or input, and another
 * literal through IParserAccessor.AddParsedSubObject, so call order is render order. Builders of
 * named controls store the new instance in the page field of the same name and attach the page's
 * event handlers. Each builder passes its control to __PageInspector_SetTraceData before returning
 * it.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Net.NetworkInformation;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Data.SqlClient;
    
    
    public partial class booking_assestsmaster_aspx : Booking_AssestsMaster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the literal placed first in the category input cell built by
        /// __BuildControl__control28. Its text is only a line break and indentation, and a
        /// LiteralControl writes its text to the response as it is, so this changes only the
        /// spacing of the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            // Packs the new control, a null, two integers and a flag into a five-element array for
            // __PageInspector_SetTraceData. In every builder here the flag is true for
            // LiteralControl results and false for tables, rows, cells, labels and inputs. The
            // integers are passed along unchanged.
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(16743)),
                    ((System.Int32)(58)),
                    ((System.Boolean)(true))};
            // The trace call comes after all setup and just before the return, so the instance
            // that is reported is the one the caller adds to the tree.
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the category dropdown and keeps it in the page field drpAssetCatName, which is
        /// how page code reaches it when handling events. No items are added here, so the list
        /// stays empty unless page code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpAssetCatName() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // The field is assigned right after construction and before any other setup. Each time
            // the tree is built, the field is replaced by the newest instance, so page code always
            // works with the control that is actually in the tree.
            this.drpAssetCatName = @__ctrl;
            // The stylesheet theme skin is applied before the ID and other properties are set.
            // Because of this, any property set below overrides the skin's value for that
            // property.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID names the control for posted form data and view state. Changing it changes
            // the name under which its selected value comes back on a postback.
            @__ctrl.ID = "drpAssetCatName";
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(16801)),
                    ((System.Int32)(131)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing literal of the category input cell. It ends the indentation after the dropdown
        /// so the closing td lands on its own line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(16932)),
                    ((System.Int32)(54)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the category row. It appends the leading literal, the dropdown
        /// and the trailing literal in that order, and the order of these three calls is the order
        /// they are rendered in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __control29 = this.__BuildControl__control29();
            // The cell is driven through IParserAccessor, the interface a markup parser uses to
            // append child objects. Each AddParsedSubObject call appends to the cell's children.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control29);
            System.Web.UI.WebControls.DropDownList __control27 = this.__BuildControldrpAssetCatName();
            __parser.AddParsedSubObject(__control27);
            System.Web.UI.LiteralControl __control30 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__control30);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(16739)),
                    ((System.Int32)(252)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the category row's cells in place. It adds the cell from __BuildControl__control25
        /// first and then the dropdown cell, and since Add appends, the first cell added is the
        /// leftmost column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __control28 = this.__BuildControl__control28();
            __ctrl.Add(__control28);
        }
        
        /// <summary>
        /// Creates the category row. __BuildControl__control24 returns nothing and works on the
        /// Cells collection passed to it, so the row gets its cells only because that same
        /// collection object is passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control24(@__ctrl.Cells);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(16433)),
                    ((System.Int32)(613)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the asset name label cell. It keeps the label indented in
        /// the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17158)),
                    ((System.Int32)(58)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the asset name input and keeps it in Label1. Its text ends with
        /// an asterisk, which the description caption in Label2 does not have.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Assets Name *";
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17216)),
                    ((System.Int32)(71)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the asset name label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17287)),
                    ((System.Int32)(54)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the asset name row: a literal, the Label1 caption, then a
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __control34 = this.__BuildControl__control34();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control34);
            System.Web.UI.WebControls.Label __control32 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__control32);
            System.Web.UI.LiteralControl __control35 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__control35);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17154)),
                    ((System.Int32)(192)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the asset name input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17404)),
                    ((System.Int32)(58)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single-line asset name input and stores it in txtAssetsName, so page code
        /// can read the typed text after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetsName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAssetsName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAssetsName";
            // Sets the class attribute of the rendered input. The description box uses the same
            // class plus a second one.
            @__ctrl.CssClass = "input350";
            // MaxLength 50 is rendered as the input's maxlength, so the browser stops the user
            // from typing more than 50 characters into the box.
            @__ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return blockSpecialChar(event)");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17462)),
                    ((System.Int32)(201)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the asset name input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17663)),
                    ((System.Int32)(54)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the asset name row around txtAssetsName, with literals before
        /// and after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __control37 = this.__BuildControl__control37();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control37);
            System.Web.UI.WebControls.TextBox __control39 = this.__BuildControltxtAssetsName();
            __parser.AddParsedSubObject(__control39);
            System.Web.UI.LiteralControl __control38 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__control38);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17400)),
                    ((System.Int32)(322)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the asset name row: the label cell first, then the input cell, so the caption sits
        /// to the left of the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control33();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __control36 = this.__BuildControl__control36();
            __ctrl.Add(__control36);
        }
        
        /// <summary>
        /// Creates the asset name row and has __BuildControl__control32 add its two cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control32(@__ctrl.Cells);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17096)),
                    ((System.Int32)(681)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the description label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17908)),
                    ((System.Int32)(58)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the description caption and keeps it in Label2. Its text has a trailing space
        /// and no asterisk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Assets Desc ";
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17966)),
                    ((System.Int32)(70)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the description label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(18036)),
                    ((System.Int32)(54)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the description label cell. It is the only label cell here with a class
        /// attribute, and it sits beside a multiline box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAligntop");
            System.Web.UI.LiteralControl __control42 = this.__BuildControl__control42();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control42);
            System.Web.UI.WebControls.Label __control40 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__control40);
            System.Web.UI.LiteralControl __control43 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__control43);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17885)),
                    ((System.Int32)(210)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the description input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(18153)),
                    ((System.Int32)(58)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the description box and stores it in txtAssetsMastDesc. It gets the same skin,
        /// key press handler and base class as the asset name box, plus a multiline mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetsMastDesc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAssetsMastDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAssetsMastDesc";
            // Two classes separated by a space: the rendered element carries both.
            @__ctrl.CssClass = "input350 height60";
            // The limit of 255 matches the "Maximum 255 Characters" hint rendered in the row below
            // by __BuildControl__control51. The number and the hint text must be changed together,
            // or the page will show a limit that does not match.
            @__ctrl.MaxLength = 255;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return blockSpecialChar(event)");
            // MultiLine makes the control render as a textarea instead of a single-line input, so
            // it can hold line breaks.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(18211)),
                    ((System.Int32)(236)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the description input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(18447)),
                    ((System.Int32)(54)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the description row around txtAssetsMastDesc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __control45 = this.__BuildControl__control45();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control45);
            System.Web.UI.WebControls.TextBox __control47 = this.__BuildControltxtAssetsMastDesc();
            __parser.AddParsedSubObject(__control47);
            System.Web.UI.LiteralControl __control46 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__control46);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(18149)),
                    ((System.Int32)(357)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the description row: the label cell with class tdAligntop, then the textarea cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control41();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __control44 = this.__BuildControl__control44();
            __ctrl.Add(__control44);
        }
        
        /// <summary>
        /// Creates the description row, whose cells come from __BuildControl__control40.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control40(@__ctrl.Cells);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(17827)),
                    ((System.Int32)(734)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns an empty cell with no children. It takes up the first column of the hint row, so
        /// the hint in the second cell lines up under the description box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(18669)),
                    ((System.Int32)(9)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the hint as literal markup, an italic light-grey span. Because it is a
        /// LiteralControl, the span is written out as text, with no server control that page code
        /// could change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <span style=\"font-style: italic; color: #cccccc;\">Maximum 255 Characters</span>\r\n                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(18750)),
                    ((System.Int32)(191)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hint cell. It holds only the hint literal and is aligned to the right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Align becomes the td's align attribute. It pushes the hint text to the right edge of
            // the column.
            @__ctrl.Align = "right";
            System.Web.UI.LiteralControl __control51 = this.__BuildControl__control51();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control51);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(18732)),
                    ((System.Int32)(214)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the hint row: the empty spacer cell, then the right-aligned hint cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control49();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __control50 = this.__BuildControl__control50();
            __ctrl.Add(__control50);
        }
        
        /// <summary>
        /// Creates the hint row that sits between the description row and the button row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control48(@__ctrl.Cells);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(18611)),
                    ((System.Int32)(390)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns another empty first-column cell. It shifts the buttons into the input column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(19109)),
                    ((System.Int32)(9)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the button cell, before Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(19192)),
                    ((System.Int32)(58)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Save button and stores it in btnSave. On a postback caused by this button,
        /// the page runs btnSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // The client script runs first in the browser. If ValidateForm returns false, the
            // submit is cancelled, no request is sent and btnSave_Click does not run; a true
            // result lets the normal submit go ahead.
            @__ctrl.OnClientClick = "return ValidateForm()";
            // The handler is attached every time the tree is built, because event wiring is not
            // kept between requests. Without this line, a click would post back but run no server
            // code.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(19250)),
                    ((System.Int32)(116)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal between Save and Cancel. Its whitespace is what separates the two buttons in the
        /// rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(19366)),
                    ((System.Int32)(58)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button and stores it in btnCancel. No OnClientClick is set on it
        /// here, so a click posts back without running ValidateForm and then runs btnCancel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(19424)),
                    ((System.Int32)(84)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal after Cancel, closing the button cell's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(19508)),
                    ((System.Int32)(54)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button cell: a literal, Save, a literal, Cancel, a literal. Save renders
        /// before Cancel because it is added first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btnSave");
            System.Web.UI.LiteralControl __control56 = this.__BuildControl__control56();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control56);
            System.Web.UI.WebControls.Button __control52 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__control52);
            System.Web.UI.LiteralControl __control57 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__control57);
            System.Web.UI.WebControls.Button __control53 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__control53);
            System.Web.UI.LiteralControl __control58 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__control58);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(19172)),
                    ((System.Int32)(395)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the button row: the empty spacer cell, then the cell holding both buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control54();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __control55 = this.__BuildControl__control55();
            __ctrl.Add(__control55);
        }
        
        /// <summary>
        /// Creates the last row of the form table, built through __BuildControl__control53.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control53(@__ctrl.Cells);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(19051)),
                    ((System.Int32)(571)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the table's six rows in display order: the row from __BuildControl__control15,
        /// category, asset name, description, length hint, then the buttons. Add appends each row,
        /// so reordering these calls reorders the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __control23 = this.__BuildControl__control23();
            __ctrl.Add(__control23);
            System.Web.UI.HtmlControls.HtmlTableRow __control31 = this.__BuildControl__control31();
            __ctrl.Add(__control31);
            System.Web.UI.HtmlControls.HtmlTableRow __control39 = this.__BuildControl__control39();
            __ctrl.Add(__control39);
            System.Web.UI.HtmlControls.HtmlTableRow __control47 = this.__BuildControl__control47();
            __ctrl.Add(__control47);
            System.Web.UI.HtmlControls.HtmlTableRow __control52 = this.__BuildControl__control52();
            __ctrl.Add(__control52);
        }
        
        /// <summary>
        /// Entry point for the form table. It creates the HtmlTable, stores it in tblAstEntry,
        /// gives it an ID and fills its rows, so page code can reach the whole form as one control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblAstEntry() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblAstEntry = @__ctrl;
            @__ctrl.ID = "tblAstEntry";
            // Rows go straight into the Rows collection, not through AddParsedSubObject. As a
            // result the table's children are rows only, with no whitespace literals between them.
            this.__BuildControl__control14(@__ctrl.Rows);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(15537)),
                    ((System.Int32)(4139)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal markup that opens a div with a left border, a left margin of 525px and a top
        /// margin of -280px. The div is left open, so content rendered after it lands inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <div style=\"border-left: 1px solid #bfbaba; margin-left: 525px; margin-top: -280px;\">\r\n                                                ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(19676)),
                    ((System.Int32)(181)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that opens a fieldset and its legend. The checkbox built next is rendered inside
        /// the legend, so it appears as the fieldset's caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <fieldset class=\"SpineTabBody\">\r\n                                                                <legend>\r\n                                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(20058)),
                    ((System.Int32)(237)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the booking availability checkbox and stores it in chkbkAval.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkbkAval() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkbkAval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkbkAval";
            @__ctrl.Text = "Booking Availability";
            // With AutoPostBack, each tick or untick submits the form at once. The server then
            // raises CheckedChanged, and chkbkAval_CheckedChanged runs during that request.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkbkAval_CheckedChanged);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(20295)),
                    ((System.Int32)(211)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the legend and opens a table, a row and a cell, then another row and
        /// cell inside that cell. All of it is plain text, so how the nested tags end up in the
        /// page is left to the browser's HTML parser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</legend>\r\n                                                                <table class=\"SpineTabBody\">\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(20506)),
                    ((System.Int32)(509)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption shown before the mode dropdown and keeps it in Label7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Type/Mode ";
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(21015)),
                    ((System.Int32)(68)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the Label7 caption and the mode dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(21083)),
                    ((System.Int32)(86)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the mode dropdown and stores it in drpMode. No items are added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpMode() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpMode";
            // AutoPostBack submits the form as soon as the selection changes. SelectedIndexChanged
            // is raised only when the posted selection differs from the one kept in view state, so
            // picking the item that is already selected runs nothing.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpMode_SelectedIndexChanged);
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(21169)),
                    ((System.Int32)(314)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that closes the mode cell, adds an empty second cell, ends the row and opens a
        /// new row and cell for the remark.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td></td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(21483)),
                    ((System.Int32)(515)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before the remark caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(22040)),
                    ((System.Int32)(90)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the remark caption and keeps it in Label14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: top;");
            @__ctrl.ID = "Label14";
            @__ctrl.Text = "Remark ";
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(22130)),
                    ((System.Int32)(95)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the remark caption and its box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(22225)),
                    ((System.Int32)(90)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multiline remark box and stores it in txtRemark. Unlike the two asset boxes,
        /// it gets no MaxLength, CssClass or onkeypress handler here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRemark";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 350px; height: 100px; margin-left: 25px;");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(22315)),
                    ((System.Int32)(134)),
                    ((System.Boolean)(false))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal after the remark box, ending the indentation before the closing
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            System.Object[] __PageInspector_Data = new System.Object[] {
                    @__ctrl,
                    null,
                    ((System.Int32)(22449)),
                    ((System.Int32)(86)),
                    ((System.Boolean)(true))};
            this.__PageInspector_SetTraceData(__PageInspector_Data);
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
