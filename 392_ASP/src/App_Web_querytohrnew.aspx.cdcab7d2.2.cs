/*
 * Builds the server control tree for a query filter form on a page that derives from QueryToHR,
 * one control per private builder method. Each builder creates its control, sets its ID, text,
 * skin and event wiring, passes it to __PageInspector_SetTraceData and returns it. Parent builders
 * call their child builders in a fixed order and append the results, so the call order inside a
 * parent is the order the markup renders. Filter rows hold three cells: a caption label, an input
 * such as a drop-down, and an empty padded cell. The filter table and the Refresh and Reset
 * buttons go into View4, which sits inside MultiView2, and named controls are stored in page
 * fields so handlers such as btnRefresh_Click can read them on postback.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    public partial class querytohrnew_aspx : global::QueryToHR, System.Web.IHttpHandler {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the third cell of the row made by __BuildControl__control139: a td with zero
        /// inline padding that holds the imgEmp image button between two whitespace literals.
        /// DebuggerNonUserCode makes the debugger step over this method, as it does for every
        /// builder in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control147() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes the cell render as a data cell rather than a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0px");
            
            // Children are appended through IParserAccessor.AddParsedSubObject in the order
            // literal, image button, literal, so the button renders between the two text runs.
            // Reordering these three blocks changes the emitted HTML.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control148();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            // The image button comes fully configured from its own builder, including its ID,
            // field and any handler, so this cell only hosts it.
            System.Web.UI.WebControls.ImageButton __ctrl2 = this.__BuildControlimgEmp();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control149();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl3);
            
            // Every builder that returns a control hands it to __PageInspector_SetTraceData as an
            // object array that starts with the control, then returns it. Nothing is read back
            // from that call, so the returned control is the same one that was built above.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40671, 348, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Fills the cell collection of the row from __BuildControl__control139 with three cells,
        /// appended left to right in the order 141, 144, 147. It works on a collection passed in
        /// rather than returning a control, so unlike the control builders it makes no trace call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control140(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            // The first cell added becomes the leftmost column, so the order of these Add calls is
            // the column order on screen.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control141();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control144();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control147();
            __ctrl.Add(__ctrl3);
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the tenth row of TblGeneralFilter. It creates an empty row and then has
        /// __BuildControl__control140 fill its cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control139() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            // The row's own Cells collection is passed in so the three cells belong to this row.
            // They are added before the row itself joins the table.
            this.__BuildControl__control140(@__ctrl.Cells);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39896, 1206, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that keeps the markup's newline and indentation before the Category
        /// label. It has no behaviour and only affects the layout of the HTML source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41270, 86, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the caption "Category" that sits to the left of the category drop-down in the
        /// eleventh row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The instance is stored in the Label2 field first, so page code that reads Label2
            // later gets this exact control.
            this.Label2 = @__ctrl;
            // The stylesheet skin is applied before ID and Text are set. Properties the skin sets
            // come first, and values assigned below overwrite them, so the fixed caption text wins
            // over any skin value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID names the control inside its naming container. View state and postback data
            // are matched back to it by this name.
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Category";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41356, 66, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that follows the Category label and closes out cell 152's
        /// indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41422, 82, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the label cell of the eleventh row: whitespace, the Label2 caption, then
        /// whitespace, appended in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control152() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control153();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            // The label goes between the two literals so the caption renders inside the cell's
            // indentation.
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel2();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control154();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41266, 243, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that comes before the category drop-down inside cell 155.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41595, 86, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the category drop-down and stores it in dpfltrQueHRCategory. No items are added
        /// here, so its entries have to be filled in by page code before the user can choose one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldpfltrQueHRCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpfltrQueHRCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpfltrQueHRCategory";
            // With AutoPostBack on, changing the selection submits the form straight away instead
            // of waiting for a button.
            @__ctrl.AutoPostBack = true;
            // On that postback, ASP.NET raises SelectedIndexChanged during event processing, after
            // the posted value has been loaded, so dpfltrQueHRCategory_SelectedIndexChanged sees
            // the newly chosen item. The event fires only when the posted selection differs from
            // the one kept in view state.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dpfltrQueHRCategory_SelectedIndexChanged);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41681, 249, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that follows the category drop-down inside cell 155.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41930, 82, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the input cell of the eleventh row, which wraps the category drop-down in
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control155() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control156();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            // Building the drop-down here also assigns the page field and attaches its handler, so
            // both exist once this cell is built.
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControldpfltrQueHRCategory();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control157();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41591, 426, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Builds the empty third cell of the eleventh row. It has zero padding and no children,
        /// and it keeps the row at three columns to match the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control158() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0px");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42099, 30, false });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the eleventh row with its label cell, category input cell and empty padded cell,
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control151(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control152();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control155();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control158();
            __ctrl.Add(__ctrl3);
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the eleventh row of TblGeneralFilter, holding the Category label and drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control150() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            // The cells are added to this row's Cells collection before the row is returned to
            // __BuildControl__control45.
            this.__BuildControl__control151(@__ctrl.Cells);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41180, 1032, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that comes before the Sub Category label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42380, 86, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the caption "Sub Category" and stores it in the Label8 field. The skin is applied
        /// before Text is set, so the text below overrides any skin value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Sub Category";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42466, 70, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that follows the Sub Category label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42536, 82, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the label cell of the twelfth row: whitespace, the Label8 caption, then
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control161() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control162();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel8();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control163();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42376, 247, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that comes before the sub-category drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42709, 86, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the sub-category drop-down and stores it in dpfltrQueHRSubCategory. It has no
        /// AutoPostBack and no handler, so a new selection reaches the server only when something
        /// else posts the form, such as a category change, Refresh or Reset. As with the category
        /// list, no items are added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldpfltrQueHRSubCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dpfltrQueHRSubCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpfltrQueHRSubCategory";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42795, 166, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that follows the sub-category drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42961, 82, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the input cell of the twelfth row around the sub-category drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control164() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control165();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControldpfltrQueHRSubCategory();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control166();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42705, 343, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Builds the empty zero-padding third cell of the twelfth row, which keeps the
        /// three-column layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control167() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0px");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43130, 30, false });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the twelfth row's cells in the order label, drop-down, empty cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control160(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control161();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control164();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control167();
            __ctrl.Add(__ctrl3);
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the twelfth row of TblGeneralFilter, holding the Sub Category label and
        /// drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control159() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.__BuildControl__control160(@__ctrl.Cells);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42290, 953, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that comes before the Is Closed label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43413, 86, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the caption "Is Closed" and stores it in the Label9 field. The skin is applied
        /// first so the explicit text takes effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Is Closed";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43499, 67, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that follows the Is Closed label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43566, 82, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the label cell of the thirteenth row around Label9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control170() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control171();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel9();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control172();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43409, 244, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that comes before the Is Closed drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43739, 86, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the Is Closed drop-down and stores it in drpfltrIsClosed. It has no AutoPostBack
        /// and no handler, so its value is read only when another control posts back. No items are
        /// added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpfltrIsClosed() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpfltrIsClosed = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpfltrIsClosed";
            // The width is set after the skin is applied, so the fixed 73-pixel width replaces any
            // skin width. It renders as a 73px width on the select element.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(73D, System.Web.UI.WebControls.UnitType.Pixel);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43825, 172, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that follows the Is Closed drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43997, 82, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the input cell of the thirteenth row around drpfltrIsClosed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control173() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control174();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControldrpfltrIsClosed();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control175();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43735, 349, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Builds the empty zero-padding third cell of the thirteenth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control176() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0px");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44166, 30, false });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the thirteenth row's cells in the order label, drop-down, empty cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control169(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control170();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control173();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control176();
            __ctrl.Add(__ctrl3);
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the thirteenth and last row of TblGeneralFilter, holding the Is Closed filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control168() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.__BuildControl__control169(@__ctrl.Cells);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43323, 956, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Adds all thirteen rows to the filter table's Rows collection, top to bottom in call
        /// order. Each row comes from its own builder, and the last four are the image-button row,
        /// Category, Sub Category and Is Closed. Inserting a new filter row means adding a call
        /// here at the position where it should appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control56();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControl__control66();
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControl__control76();
            __ctrl.Add(__ctrl4);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5 = this.__BuildControl__control86();
            __ctrl.Add(__ctrl5);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6 = this.__BuildControl__control96();
            __ctrl.Add(__ctrl6);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7 = this.__BuildControl__control106();
            __ctrl.Add(__ctrl7);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8 = this.__BuildControl__control116();
            __ctrl.Add(__ctrl8);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl9 = this.__BuildControl__control126();
            __ctrl.Add(__ctrl9);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10 = this.__BuildControl__control139();
            __ctrl.Add(__ctrl10);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl11 = this.__BuildControl__control150();
            __ctrl.Add(__ctrl11);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl12 = this.__BuildControl__control159();
            __ctrl.Add(__ctrl12);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl13 = this.__BuildControl__control168();
            __ctrl.Add(__ctrl13);
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the server-side HTML table TblGeneralFilter and stores it in its page field so
        /// page code can reach the table and its rows. Unlike the web controls here, it gets no
        /// stylesheet skin applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTblGeneralFilter() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.TblGeneralFilter = @__ctrl;
            @__ctrl.ID = "TblGeneralFilter";
            
            // The rows are built into the table's own Rows collection, so the whole filter grid
            // exists before the table is returned to View4.
            this.__BuildControl__control45(@__ctrl.Rows);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25641, 18720, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Literal markup that closes the div around the filter table and opens a div padded 5px
        /// 5px 0px 20px. This div holds the Refresh and Reset buttons, and
        /// __BuildControl__control180 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                                                    </div>\r\n                                                                    <div style=\"padding: 5px 5px 0px 20px;\">\r\n                                                                        ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44361, 262, true });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal that comes before the Refresh button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44901, 74, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the Refresh button and stores it in btnRefresh. A click posts back to
        /// btnRefresh_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRefresh() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRefresh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRefresh";
            @__ctrl.Text = "Refresh";
            // The OnClientClick script runs in the browser before the form is submitted. If
            // ValidateFltrData returns false, the submit is cancelled and btnRefresh_Click does
            // not run. If it returns true, the postback goes ahead.
            @__ctrl.OnClientClick = "return ValidateFltrData()";
            @__ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44975, 206, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that sits between the Refresh and Reset buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45181, 74, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the Reset button and stores it in btnReset. It has no client-side script, so
        /// every click posts back and runs btnReset_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReset";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45255, 81, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Literal markup that closes the button div opened in __BuildControl__control177 and then
        /// one more enclosing div. The div structure stays balanced only if these two literals are
        /// edited together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </div>\r\n                                                            </div>\r\n                                                               \r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45336, 263, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds View4, the only View in MultiView2. It holds a leading literal, the filter table,
        /// the button div markup and the two buttons, and their rendering order follows the order
        /// of the append calls below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView4() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View4 = @__ctrl;
            @__ctrl.ID = "View4";
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control44();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            // The table is appended after the first literal, so any markup that literal opens
            // surrounds the table.
            System.Web.UI.HtmlControls.HtmlTable __ctrl2 = this.__BuildControlTblGeneralFilter();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control177();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control178();
            System.Web.UI.IParserAccessor __parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser3.AddParsedSubObject(__ctrl4);
            
            // The Refresh button has to come after literal 177 so that it renders inside the
            // padded div that literal opens.
            System.Web.UI.WebControls.Button __ctrl5 = this.__BuildControlbtnRefresh();
            System.Web.UI.IParserAccessor __parser4 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser4.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control179();
            System.Web.UI.IParserAccessor __parser5 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser5.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.WebControls.Button __ctrl7 = this.__BuildControlbtnReset();
            System.Web.UI.IParserAccessor __parser6 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser6.AddParsedSubObject(__ctrl7);
            
            System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control180();
            System.Web.UI.IParserAccessor __parser7 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser7.AddParsedSubObject(__ctrl8);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25222, 20388, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal that follows View4 inside MultiView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45610, 30, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds MultiView2 and stores it in its page field. MultiView keeps only View children,
        /// and the literal text passed to AddParsedSubObject here is dropped rather than rendered.
        /// No active view is set here, and with the default ActiveViewIndex of -1 nothing inside
        /// renders until page code selects View4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView2 = @__ctrl;
            @__ctrl.ID = "MultiView2";
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control43();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            // View4 is the only child that MultiView2 keeps, so it sits at view index 0.
            System.Web.UI.WebControls.View __ctrl2 = this.__BuildControlView4();
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control181();
            System.Web.UI.IParserAccessor __parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser2.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25122, 20534, false });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Literal markup that closes the cell and row holding MultiView2 and opens a new row whose
        /// cell has the id tdRepeater1. That id belongs to plain markup rather than a server
        /// control, so only client script or CSS can address the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td id=\"tdRepeater1\">\r\n                            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45656, 161, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Whitespace literal and the only literal here whose TemplateControl is set, which ties it
        /// to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45951, 38, true });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Literal markup that opens a full-width table with a thin light-grey bottom border, then
        /// a row and a first cell 3% wide, centered and aligned to the top. These tags are left
        /// open and are closed by later literals, so the markup stays balanced only when that
        /// literal sequence is kept intact.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <table width=\"100%\" cellpadding=\"0\" border=\"0\" cellspacing=\"0\" style=\"border-bottom-width: thin; border-bottom-style: solid; border-bottom-color: #E0E0E0;\">\r\n                                            <tr>\r\n                                                <td style=\"width: 3%; vertical-align: top; padding-top: 7px\" align=\"center\">\r\n                                                    ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46024, 428, true });
            return @__ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Whitespace literal that comes before the ltrPriority literal inside the narrow first
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46546, 58, true });
            return @__ctrl;
        }
        #pragma warning restore 1591

        /// <summary>
        /// Builds a Literal with ID ltrPriority that is not stored in any page field. Code can
        /// reach it only by looking it up by ID inside its naming container. Its Text is empty
        /// here, so it renders nothing until a value is assigned, and it adds no tag of its own
        /// around that text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control189() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ID = "ltrPriority";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46604, 59, false });
            return @__ctrl;
        }
    }
}
