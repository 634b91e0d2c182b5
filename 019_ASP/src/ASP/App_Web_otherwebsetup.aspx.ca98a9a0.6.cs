/*
 * Builds part of a page's control tree: four panels, each holding one table row with a caption
 * label, a drop-down list and a SqlDataSource, followed by a button row (Ok, Reset, a hidden
 * Cancel) and two message labels. Each builder method creates one control, stores server controls
 * in page fields, applies the stylesheet skin, sets properties and registers a five-slot trace
 * array through __PageInspector_SetTraceData before returning the control. The panel builders call
 * their child builders in a fixed order and append each result with
 * IParserAccessor.AddParsedSubObject, so the call order is the render order. LiteralControl
 * builders carry the fixed HTML and whitespace that sits between the server controls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP {
    
    public partial class adm_otherwebsetup_aspx : global::ADM_OtherWebSetup, 
    global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a whitespace-only literal that pnlPms places between ddlCategory and
        /// SqlDataSourceCategory. It is not stored in any field, so it can be reached only through
        /// the panel's Controls collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {

            System.Web.UI.LiteralControl @__ctrl;
            // The string is rendered verbatim, so editing it changes only the whitespace in the
            // emitted HTML, not how the page behaves.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            // The trace array has five slots. Slot 1 is never assigned and stays null, slots 2 and
            // 3 get integers, and slot 4 gets a flag. Slot 4 is true for every LiteralControl in
            // this class and false for every other kind of control. The array is handed over
            // before the control is returned, so the entry exists as soon as the control does.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 44074;
            @__traceData[3] = 70;
            @__traceData[4] = true;
            // The trace call runs inside the builder rather than in the panel, so every control,
            // nested or not, registers its own entry once per build.
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source that pnlPms appends right after ddlCategory. Unlike the visual
        /// controls, it gets no ApplyStyleSheetSkin call, and this method sets only its ID: no
        /// query, parameters or connection are assigned here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSourceCategory() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // The field is assigned before any property is set, so page code that uses
            // SqlDataSourceCategory after the tree is built works on exactly the instance the
            // panel holds.
            this.SqlDataSourceCategory = @__ctrl;
             // A bound control would name this data source through its DataSourceID. No builder in
             // this class sets such a link, so renaming the ID affects only code or markup that
             // looks it up by this string.
             @__ctrl.ID="SqlDataSourceCategory"; 
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 44144;
            @__traceData[3] = 63;
            // False in slot 4 follows the rule used for every non-literal control in this class.
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that closes the cell and row wrapping the category drop-down, plus
        /// the indentation before the next row. pnlPms appends it last, so the row's closing tags
        /// always follow the drop-down and the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {

            System.Web.UI.LiteralControl @__ctrl;
            // The text holds "</td>" and "</tr>". Moving this literal ahead of ddlCategory would
            // render the drop-down outside its cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 44207;
            @__traceData[3] = 196;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlPms and its seven children in a fixed order: literal, label, literal,
        /// ddlCategory, literal, SqlDataSourceCategory, literal. The order of the calls below
        /// decides the order of the rendered HTML. The panel's own trace entry is registered only
        /// after every child has been appended.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlPms() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Storing the panel in pnlPms before the children are added lets page code show or
            // hide the whole row group through one field.
            this.pnlPms = @__ctrl;
            // When the page has a StyleSheetTheme, its skin values are applied at this point.
            // Every property set later in this method, including ID, overrides the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="pnlPms";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control69();
            // The cast exposes AddParsedSubObject, which for a Panel adds the object to the
            // panel's Controls. One accessor serves all seven children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The first child is appended before the next one is built, so each control is fully
            // set up and traced before it enters the tree.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // ddlCategory and its data source become siblings inside the panel, not parent and
            // child. The data source is a non-visual control, so its place in the list affects no
            // layout.
            @__ctrl4 = this.__BuildControlddlCategory();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            @__ctrl6 = this.__BuildControlSqlDataSourceCategory();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The panel's trace array is built after its children, so the panel's entry comes
            // after theirs in call order.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 43420;
            @__traceData[3] = 995;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns indentation whitespace only. It is not referenced by any panel builder in this
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control74() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 44415;
            @__traceData[3] = 58;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a new table row and its first cell, where pnlTravel puts the travel request
        /// caption. The matching closing tags come from __BuildControl__control79, which the same
        /// panel appends last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control75() {

            System.Web.UI.LiteralControl @__ctrl;
            // The text ends inside an open "<td>", so the next child, the caption label, renders
            // inside that cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 44514;
            @__traceData[3] = 206;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Travel Request Group" caption. Unlike the other caption labels in this
        /// class, it gets no ID and is assigned to no field, so page code cannot reach it by name.
        /// ASP.NET gives it an automatic ID if one is needed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control76() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The skin is applied before Text is set, so this caption text wins over any Text that
            // the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.Text="Travel Request Group"; 
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 44720;
            @__traceData[3] = 56;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a cell spanning two columns. pnlTravel puts
        /// ddltravelgrp and its data source there, so each row reads as one caption column plus one
        /// wide input column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 44776;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the travel group drop-down and stores it in ddltravelgrp. This method adds no
        /// items and sets no DataSourceID, so without later population it renders a select element
        /// with no options.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddltravelgrp() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // The field is assigned before skinning and ID, matching the order used for every
            // stored control here. The reference is valid as soon as this line runs.
            this.ddltravelgrp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="ddltravelgrp";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 44999;
            @__traceData[3] = 140;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating ddltravelgrp from SqlDataSourceTrReqGrp inside the two-column
        /// cell. It carries no markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 45139;
            @__traceData[3] = 70;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source for the travel row and stores it in SqlDataSourceTrReqGrp. Only
        /// the ID is set, and no skin is applied, as with the other SqlDataSource builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSourceTrReqGrp() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // The field is set first so page code gets this same instance once pnlTravel has been
            // built.
            this.SqlDataSourceTrReqGrp = @__ctrl;
             @__ctrl.ID="SqlDataSourceTrReqGrp"; 
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 45209;
            @__traceData[3] = 63;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the closing "&lt;/td&gt;&lt;/tr&gt;" for the travel row. pnlTravel appends it
        /// last, which keeps the row's tags balanced inside the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 45272;
            @__traceData[3] = 196;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlTravel with the same seven-part shape as pnlPms: row-opening literal, caption,
        /// cell literal, ddltravelgrp, spacer, SqlDataSourceTrReqGrp, row-closing literal. Because
        /// the row's opening and closing tags are children of the panel, hiding the panel removes
        /// the whole row instead of leaving an empty one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlTravel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // The panel is stored in pnlTravel before its children exist. Page code should read
            // its Controls only after this method has returned.
            this.pnlTravel = @__ctrl;
            // The skin is applied before ID is set, so an ID value in a skin cannot override the
            // ID assigned here.
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="pnlTravel"; 
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control75();
            // As in pnlPms, one IParserAccessor reference collects all seven children into the
            // panel's Controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // The drop-down is appended between the two literals that open and pad the two-column
            // cell, so it renders inside that cell.
            @__ctrl4 = this.__BuildControlddltravelgrp();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            // The data source is appended inside the same panel as the drop-down it sits next to,
            // so hiding the panel hides both.
            @__ctrl6 = this.__BuildControlSqlDataSourceTrReqGrp();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The panel's own trace entry is written last, after all seven children have
            // registered theirs.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 44473;
            @__traceData[3] = 1007;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal with no tags. It is not referenced by any panel builder in this
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 45480;
            @__traceData[3] = 58;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row and first cell for the request desk caption inside pnlReqDesk.
        /// __BuildControl__control84 closes them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 45580;
            @__traceData[3] = 206;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the request desk caption label and stores it in Label1, so page code can change
        /// its text or visibility. The ID and Text are both set after the skin, so they override
        /// skin values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="Label1"; 
            // This caption text is the label's initial text. Any later assignment through Label1
            // replaces it.
            @__ctrl.Text="Request desk Group";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 45786;
            @__traceData[3] = 66;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the two-column cell that holds ddlReqGrp and
        /// SqlDataSourceReqGrp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 45852;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the request group drop-down and stores it in ddlReqGrp. As with the other
        /// drop-downs here, no items or data binding are set in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlReqGrp() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlReqGrp = @__ctrl;
            // The stylesheet skin applies before the ID, the same order used by every skinned
            // control in this class.
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="ddlReqGrp";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 46075;
            @__traceData[3] = 137;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacer between ddlReqGrp and its data source inside the two-column cell. It is
        /// whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 46212;
            @__traceData[3] = 70;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the request group data source, stores it in SqlDataSourceReqGrp and sets only
        /// its ID. No skin is applied to this non-visual control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSourceReqGrp() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // The field assignment comes before the ID, so the field holds the instance even while
            // its ID is still unset.
            this.SqlDataSourceReqGrp = @__ctrl;
             @__ctrl.ID="SqlDataSourceReqGrp"; 
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 46282;
            @__traceData[3] = 61;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the request desk row with "&lt;/td&gt;&lt;/tr&gt;" and adds trailing indentation.
        /// pnlReqDesk appends it after the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 46343;
            @__traceData[3] = 196;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlReqDesk from the same seven-part sequence as the other row panels, with
        /// Label1, ddlReqGrp and SqlDataSourceReqGrp as its server controls. Changing the call
        /// order below changes the rendered markup directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlReqDesk() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Storing the panel in pnlReqDesk lets one Visible switch hide or show the whole
            // request desk row.
            this.pnlReqDesk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="pnlReqDesk"; 
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control81();
            // AddParsedSubObject on the panel appends to its Controls in call order. The first
            // appended child renders first.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // The drop-down is appended fourth, after the cell-opening literal, which puts it
            // inside the two-column cell.
            @__ctrl4 = this.__BuildControlddlReqGrp();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            @__ctrl6 = this.__BuildControlSqlDataSourceReqGrp();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The panel registers its trace entry once all seven children are in place.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 45538;
            @__traceData[3] = 1013;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal. No panel builder in this class references it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control85() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 46551;
            @__traceData[3] = 58;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the training group row and its first cell. pnlTrnGroup appends it first and closes
        /// the row with __BuildControl__control89.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 46652;
            @__traceData[3] = 206;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Training Group" caption and stores it in lbltrnHead. Unlike the travel
        /// caption, it has an ID and a field, so page code can change it at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbltrnHead() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbltrnHead = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="lbltrnHead"; 
            // Text is set after ApplyStyleSheetSkin, so this caption overrides any skin-supplied
            // Text.
            @__ctrl.Text="Training Group";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 46858;
            @__traceData[3] = 66;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the two-column cell for ddltrnGrp and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 46924;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the training group drop-down and stores it in ddltrnGrp. It has an ID and a skin,
        /// but no items or data source are set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddltrnGrp() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // The field refers to this instance from here on, before the ID is set a few lines
            // below.
            this.ddltrnGrp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="ddltrnGrp";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 47147;
            @__traceData[3] = 137;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating ddltrnGrp from SqlDataSourcetrngrp in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 47284;
            @__traceData[3] = 70;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the training group data source and stores it in SqlDataSourcetrngrp. The ID
        /// keeps the lowercase "trngrp" spelling, which is the exact string any lookup by ID must
        /// use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSourcetrngrp() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSourcetrngrp = @__ctrl;
             // ID lookups such as FindControl are case-sensitive, so a reference spelled
             // SqlDataSourceTrnGrp would not find this control.
             @__ctrl.ID="SqlDataSourcetrngrp"; 
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 47354;
            @__traceData[3] = 61;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the training group cell and row. pnlTrnGroup appends it last so the row is
        /// balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 47415;
            @__traceData[3] = 196;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlTrnGroup with lbltrnHead, ddltrnGrp and SqlDataSourcetrngrp between its
        /// opening, spacer and closing literals. The seven-step order matches the other row panels,
        /// so the rendered row has the same layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlTrnGroup() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Stored in pnlTrnGroup so the whole training row can be shown or hidden through one
            // field.
            this.pnlTrnGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="pnlTrnGroup"; 
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control86();
            // One IParserAccessor reference appends every child into the panel's Controls, in the
            // order the builders are called.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbltrnHead();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlddltrnGrp();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            // The data source is appended after the spacer literal. Being non-visual, it adds no
            // markup between the spacer and the closing tags.
            @__ctrl6 = this.__BuildControlSqlDataSourcetrngrp();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The panel's trace entry follows those of its seven children.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 46609;
            @__traceData[3] = 1014;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal. It is not used by any panel builder in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 47623;
            @__traceData[3] = 58;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the fund group row and its first cell. pnlFundGroup closes them with
        /// __BuildControl__control94.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 47725;
            @__traceData[3] = 206;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Fund Group" caption and stores it in Label7. The ID and Text are set after
        /// the skin, so both override skin values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="Label7"; 
            @__ctrl.Text="Fund Group";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 47931;
            @__traceData[3] = 58;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the fund caption cell and opens the two-column cell for drpFundGroup and its data
        /// source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 47989;
            @__traceData[3] = 223;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fund group drop-down and stores it in drpFundGroup. Its name uses a drp
        /// prefix where the other drop-downs use ddl, so searches by prefix will miss it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpFundGroup() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpFundGroup = @__ctrl;
            // The skin is applied before the ID is set, so the ID below cannot be replaced by a
            // skin.
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="drpFundGroup";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 48212;
            @__traceData[3] = 140;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating drpFundGroup from SqlDataSourceFundGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 48352;
            @__traceData[3] = 70;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the fund group data source, stores it in SqlDataSourceFundGroup and sets only
        /// its ID. There is no skin and no query in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSourceFundGroup() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSourceFundGroup = @__ctrl;
             @__ctrl.ID="SqlDataSourceFundGroup"; 
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 48422;
            @__traceData[3] = 64;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the fund group cell and row. It is appended as pnlFundGroup's last child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control94() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 48486;
            @__traceData[3] = 196;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlFundGroup with Label7, drpFundGroup and SqlDataSourceFundGroup between its
        /// literals, in the same seven-step order as the other three row panels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlFundGroup() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // The panel is stored in pnlFundGroup before its children are built, so the field
            // exists even while the panel is still empty.
            this.pnlFundGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="pnlFundGroup"; 
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control91();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            // The drop-down goes in fourth, inside the two-column cell opened by the literal just
            // before it.
            @__ctrl4 = this.__BuildControldrpFundGroup();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            @__ctrl6 = this.__BuildControlSqlDataSourceFundGroup();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The panel's trace entry is registered after its children's entries.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 47681;
            @__traceData[3] = 1013;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table, the fieldset, its cell and its row, then opens a new row holding
        /// a full-width table and its first row. The tags it opens are closed by literals appended
        /// later, so it cannot be moved on its own without unbalancing the HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </table>\r\n                                                </fieldset>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                <table class=\"full-width\">\r\n                                                    <tr>\r\n                                                        ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 48694;
            @__traceData[3] = 509;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a cell spanning three columns that holds the Ok, Reset and Cancel buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control96() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <td colspan=\"3\">\r\n                                                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 49220;
            @__traceData[3] = 136;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Ok button, stores it in btnOk and wires its server Click to btnOk_Click. A
        /// client-side script runs first on each click and can stop the postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnOk() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="btnOk";  
            // The data-disable attribute is rendered into the HTML as written. This method gives
            // it no meaning of its own.
            @__ctrl.Attributes["data-disable"] = "default"; 
            @__ctrl.Text="Ok";
            // Because of the "return", a false result from gdvHeaderAll cancels the form
            // submission in the browser, so btnOk_Click is not raised for that click.
            @__ctrl.OnClientClick="return gdvHeaderAll()";
            // The handler is attached during building, so it is in place before postback events
            // are raised for this request.
            @__ctrl.Click += new System.EventHandler(this.btnOk_Click);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 49356;
            @__traceData[3] = 198;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Ok and Reset buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 49554;
            @__traceData[3] = 62;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Reset button, stores it in btnClear and wires Click to btnClear_Click. No
        /// OnClientClick is set, so a click posts back without a client-side check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="btnClear"; 
            @__ctrl.Text="Reset";
            // The attribute is set after Text here, while btnOk sets it first. The order makes no
            // difference because both are plain property writes.
            @__ctrl.Attributes["data-disable"] = "default";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 49616;
            @__traceData[3] = 104;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Reset and Cancel buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control98() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 49720;
            @__traceData[3] = 62;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button and stores it in btnCancel. It starts hidden, but its Click
        /// handler is wired anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             // Text is set before ID here, unlike the other builders. Both writes come after the
             // skin, so both override it.
             @__ctrl.Text="Cancel";  
             @__ctrl.ID="btnCancel";  
             // A control with Visible false is not rendered, so the browser has no Cancel button
             // to click until page code sets btnCancel.Visible to true.
             @__ctrl.Visible=false;  
            // Wiring the handler while the button is hidden means btnCancel_Click runs as soon as
            // a visible Cancel button is clicked, with no extra setup.
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 49782;
            @__traceData[3] = 100;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell and row, then opens a row whose single cell spans three columns
        /// with a fixed 40px height. The two message labels sit in that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control99() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"height: 40px\" colspan=\"3\">\r\n                                                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 49882;
            @__traceData[3] = 337;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the message label stored in lblMsgF. No Text is set, so it renders empty until
        /// page code assigns text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsgF() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="lblMsgF"; 
            // Color.FromArgb with three arguments gives an opaque color, here red 0, green 102,
            // blue 153. It is set after the skin, so it overrides any skin ForeColor.
            @__ctrl.ForeColor=System.Drawing.Color.FromArgb(((int)(0x00)), ((int)(0x66)), ((int)(0x99)));
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 50219;
            @__traceData[3] = 61;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblMsgF and lblErrMsgf in the same message cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control100() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 50280;
            @__traceData[3] = 62;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second message label, stored in lblErrMsgf. Only the skin and the ID are set,
        /// so its color comes from the skin alone, unlike lblMsgF's fixed color.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsgf() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsgf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
             @__ctrl.ID="lblErrMsgf"; 
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 50342;
            @__traceData[3] = 44;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a row with an empty first cell and a two-column second
        /// cell, which lines up with the caption-plus-input layout used by the row panels above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control101() {

            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td></td>\r\n                                                        <td colspan=\"2\">\r\n                                                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 50386;
            @__traceData[3] = 383;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
    }
}
