/*
 * Builds the server controls and static HTML fragments for the lower part of the swipe-request
 * page: a panel with a status drop-down and a multi-line remark box, Save and Cancel buttons, a
 * bold "Swipe Details" heading over a scrolling grid, two more grids under "Previous Request"
 * style headings, and four hidden fields. Each builder creates one control, stores it in the page
 * field of the same name, applies the style sheet skin before its own settings, and returns it to
 * the caller that adds it to a parent. Panel1's builder shows the assembly pattern: it calls its
 * child builders in markup order and adds each result through IParserAccessor, so the call order
 * fixes the rendered HTML order. Each grid reads its rows from a SqlDataSource found by matching
 * its DataSourceID to that source's ID. Each grid also wires DataBound and RowDataBound to page
 * handlers.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using SPINECONTROLS;
    
    
    public partial class atten_addswiperequest_aspx : global::AddSwipeRequest, System.Web.IHttpHandler {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this builder under Just My Code. The
        /// fragment closes the label cell and opens the 80%-wide cell that txtRemark fills, because
        /// Panel1 adds txtRemark right after this literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td style=""width: 80%"">
                                                        ");
            // The last argument is true for every literal-markup fragment in this file and false
            // for every server control, with the control itself first, then null and two integers.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44364, 194, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the remark box, assigns it to the txtRemark field before configuring it so page
        /// code can reach it, and returns it for Panel1 to add.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // 
            // txtRemark
            // 
            this.txtRemark = @__ctrl;
            // The skin is applied before the explicit values below, so CssClass, size and TextMode
            // set here override anything the skin supplies for those properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtRemark";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            // MultiLine renders a textarea instead of a single-line input, which is why a 75-pixel
            // height is meaningful here.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44558, 185, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the remark cell, its row and the table inside Panel1. Panel1 adds it as its final
        /// child, so nothing else from Panel1 renders after the table ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44743, 210, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Panel1 and fills it with nine children in a fixed sequence, alternating static
        /// markup with server controls, so the panel renders a small table of labelled inputs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // 
            // Panel1
            // 
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            // The order is literal, Label7, literal, dpAppStatus, literal, Label11, literal,
            // txtRemark, literal. Each server control sits between the fragments that open and
            // close its table cell, so moving one call would put that control outside its cell.
            System.Web.UI.LiteralControl __control121 = this.__BuildControl__control121();
            // Children are added through the parser interface so the panel decides how each parsed
            // object joins its Controls collection, the same way markup children would.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__control121);
            System.Web.UI.WebControls.Label __control7 = this.__BuildControlLabel7();
            __parser.AddParsedSubObject(__control7);
            System.Web.UI.LiteralControl __control122 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__control122);
            System.Web.UI.WebControls.DropDownList __control9 = this.__BuildControldpAppStatus();
            __parser.AddParsedSubObject(__control9);
            System.Web.UI.LiteralControl __control123 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__control123);
            System.Web.UI.WebControls.Label __control11 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(__control11);
            System.Web.UI.LiteralControl __control124 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(__control124);
            System.Web.UI.WebControls.TextBox __control13 = this.__BuildControltxtRemark();
            __parser.AddParsedSubObject(__control13);
            System.Web.UI.LiteralControl __control125 = this.__BuildControl__control125();
            __parser.AddParsedSubObject(__control125);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43305, 1660, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current cell and row, then opens a new row and leaves its first cell open for
        /// whatever control the parent adds next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44965, 204, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button and hooks its server Click to btnSave_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // 
            // btnSave
            // 
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CssClass is assigned after ApplyStyleSheetSkin, so "input1" wins over any class the
            // skin gives buttons.
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSave";
            // The browser runs ValidateForm before submitting. If it returns false the submit is
            // cancelled, no postback happens and btnSave_Click never runs. If it returns true the
            // normal postback goes ahead.
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.Text = "Save";
            // Only validators in groupSave are checked for this button, both in the browser and on
            // the server before Click fires. Validators in any other group are ignored on a Save
            // click.
            @__ctrl.ValidationGroup = "groupSave";
            // This handler runs only on a postback caused by this button, after groupSave
            // validation has run, so the handler can consult Page.IsValid.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45169, 208, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45377, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button. No OnClientClick is set, so a click posts back without calling
        /// ValidateForm. With no ValidationGroup, only validators that have no group are checked
        /// before btnCancel_Click runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            // 
            // btnCancel
            // 
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45419, 147, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, its row, the inner table and the outer left cell. It then opens
        /// a top-aligned right-hand cell with 15px left padding for the swipe heading and grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        </td>
                        <td style=""padding-left: 15px; vertical-align: top"">
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45566, 259, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a fixed bold caption. Font.Bold is set after the skin, so the caption stays bold
        /// whatever the skin says.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSwipeDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // 
            // lblSwipeDisp
            // 
            this.lblSwipeDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSwipeDisp";
            @__ctrl.Text = "Swipe Details";
            @__ctrl.Font.Bold = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45825, 94, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Two line breaks put vertical space between the caption and Label2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <br />
                            <br />
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45919, 102, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Label2 gets no Text here, so it renders as an empty span until page code assigns text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // 
            // Label2
            // 
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            // FromArgb with three arguments builds an opaque color from red 0, green 0 and blue
            // 102, a dark navy.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0,0,102);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46021, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a div 400px high and 500px wide with overflow auto, so a longer or wider grid
        /// scrolls inside the box instead of stretching the page. Nowrap keeps cell text on one
        /// line, so long rows scroll sideways. The div stays open here; control135's text begins
        /// with the matching closing tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div style=""height: 400px; overflow: auto; width: 500px; white-space: nowrap;"">
                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46091, 143, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// These void helpers do not create styles. Each receives a style object the grid already
        /// owns and changes only the properties it names. Here rows get the tablerow class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control132(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // SelectedRowStyle affects only the row at the grid's SelectedIndex, so it has no
            // visible effect while no row is selected.
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Applies to every second data row (indexes 1, 3, 5…). GridView merges it over RowStyle,
        /// so those rows keep the tablerow class and add a light grey background and a 28px height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control133(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(247,247,247);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(28D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Header cells get bold white text, the SpineTDLight class and a 30px height, slightly
        /// taller than the data rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the swipe-details grid that sits inside the scrolling div and wires its two
        /// binding events.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // 
            // GridView2
            // 
            this.GridView2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CellPadding = 3;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204,204,204);
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            // The grid finds its data source by this ID string when it data-binds. If this string
            // and SqlDataSource2's ID stop matching, the error appears only at runtime.
            @__ctrl.DataSourceID = "SqlDataSource2";
            // A table's height works as a minimum, so a 1px height lets the grid grow to exactly
            // fit its rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // At 380px the grid fits inside the 500px scroll box, so only long unwrapped text
            // makes it scroll sideways.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
            // Each helper receives the grid's existing style object, so the calls must come after
            // the grid is created but can run in any order among themselves.
            this.__BuildControl__control131(@__ctrl.RowStyle);
            this.__BuildControl__control132(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control133(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control134(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are built. RowDataBound fires for each row,
            // header included, while the rows are created.
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46234, 1003, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the scrolling div opened by control130, ending the region that scrolls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47237, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the ID is set in this builder. GridView2 locates this control by the exact string
        /// "SqlDataSource2" at bind time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // 
            // SqlDataSource2
            // 
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47303, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the right-hand cell and its row, then opens a row whose single cell spans both
        /// columns, so what follows uses the full table width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"">
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47377, 156, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens another full-width row, this one with 5px padding, for the previous-request
        /// caption and GridView3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"" style=""padding: 5px;"">
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48025, 178, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption with fixed text. Its SwipePrevRequestDisp class is shared with
        /// lblAttenCyclemnth, so the two headings look alike.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPrevRequestDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // 
            // lblPrevRequestDisp
            // 
            this.lblPrevRequestDisp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPrevRequestDisp";
            @__ctrl.CssClass = "SwipePrevRequestDisp";
            @__ctrl.Text = "Previous Request";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48203, 151, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only, keeping the caption and GridView3 apart in the source layout. It adds
        /// no markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48354, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer styling for GridView3. It takes effect only when the grid shows a footer row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control139(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0,0,102);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control140(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager cells are white, navy and left-aligned. They are styled this way only when paging
        /// renders a pager row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control142(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0,0,102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Same header look as GridView2 but 25px high instead of 30px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control143(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the first previous-request grid. It follows GridView2's pattern but is 740px
        /// wide, has no CssClass and sets no AlternatingRowStyle, so every data row uses the plain
        /// tablerow style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView3() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // 
            // GridView3
            // 
            this.GridView3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView3";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204,204,204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // Bound by ID to SqlDataSource3; the two strings must stay identical.
            @__ctrl.DataSourceID = "SqlDataSource3";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            this.__BuildControl__control139(@__ctrl.FooterStyle);
            this.__BuildControl__control140(@__ctrl.RowStyle);
            this.__BuildControl__control141(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control142(@__ctrl.PagerStyle);
            this.__BuildControl__control143(@__ctrl.HeaderStyle);
            // These handlers are separate from GridView2's, so each grid's rows can be processed
            // independently during binding.
            @__ctrl.DataBound += new System.EventHandler(this.GridView3_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView3_RowDataBound);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48384, 1053, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49437, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the ID is set here. GridView3 finds this control through it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // 
            // SqlDataSource3
            // 
            this.SqlDataSource3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource3";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49467, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the previous-request row and opens another padded full-width row for the cycle
        /// caption and GridView4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>

                    <tr>
                        <td colspan=""2"" style=""padding: 5px;"">
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49541, 180, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption that starts with empty Text, so it renders an empty span with the shared caption
        /// class until page code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAttenCyclemnth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // 
            // lblAttenCyclemnth
            // 
            this.lblAttenCyclemnth = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAttenCyclemnth";
            @__ctrl.CssClass = "SwipePrevRequestDisp";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49721, 134, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49855, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// GridView4's style helpers match GridView3's value for value (white and navy footer and
        /// pager, tablerow rows, 25px SpineTDLight header). Changing one grid's look therefore
        /// means editing both sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control147(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0,0,102);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control148(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control149(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control150(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0,0,102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control151(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the second previous-request grid, with the same size, borders and styles as
        /// GridView3 but bound to SqlDataSource4 and wired to its own handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView4() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // 
            // GridView4
            // 
            this.GridView4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView4";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204,204,204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // The grid resolves this ID at bind time, so it must match SqlDataSource4's ID
            // exactly.
            @__ctrl.DataSourceID = "SqlDataSource4";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            this.__BuildControl__control147(@__ctrl.FooterStyle);
            this.__BuildControl__control148(@__ctrl.RowStyle);
            this.__BuildControl__control149(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control150(@__ctrl.PagerStyle);
            this.__BuildControl__control151(@__ctrl.HeaderStyle);
            // RowDataBound runs for each row of this grid only, followed by a single DataBound
            // once binding completes.
            @__ctrl.DataBound += new System.EventHandler(this.GridView4_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView4_RowDataBound);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49885, 1053, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50938, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the ID is set here. GridView4 locates this source through that string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource4() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // 
            // SqlDataSource4
            // 
            this.SqlDataSource4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource4";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50968, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cycle-grid row and opens a full-width row that holds the hidden fields below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"">
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51042, 156, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// A hidden input whose Value goes back with every postback and is restored into the field,
        /// so page code can carry a value between requests. No Value is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnTransNo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // 
            // hdnTransNo
            // 
            this.hdnTransNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTransNo";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51198, 50, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51248, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Another hidden input that round-trips with the form. It has no initial Value in this
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnIsEditable() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // 
            // hdnIsEditable
            // 
            this.hdnIsEditable = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsEditable";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51278, 53, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51331, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input kept across postbacks like the others. Nothing here sets its Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // 
            // hdnEmpCode
            // 
            this.hdnEmpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpCode";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51361, 50, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51411, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The last hidden input in this builder. Its Value, once page code sets it, survives
        /// postbacks the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSwipeCalledFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // 
            // hdnSwipeCalledFrom
            // 
            this.hdnSwipeCalledFrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSwipeCalledFrom";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51441, 58, false });
            return @__ctrl;
        }
    }
}
