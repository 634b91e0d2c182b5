/*
 * Builds the control tree for the shift-transfer page. It sets the master page and registers
 * content builders. The body builder creates labels, a three-view MultiView, a hidden field and an
 * inline jQuery script, and stores each named control in a page field as it is created. Every
 * builder returns its control to a parent, which appends it with AddParsedSubObject, so the order
 * of those calls is the render order. GridView2 and the two multi-transfer buttons are wired to
 * server handlers on the page, and the script adds client-side selection and validation before
 * postback.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Web;
    using System.Security.Principal;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    
    
    public partial class atten_attenshifttransfer_aspx : global::AttenShiftTransfer, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates GridView2, the paged grid in View3, and returns it to __BuildControlView3 for
        /// insertion. It is stored in the page field before it is configured, so page code and
        /// event handlers work with this same instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            // ApplyStyleSheetSkin runs before any property is set, so the values assigned below
            // override anything the stylesheet theme's skin supplies; moving it after them would
            // let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "tblGrid";
            // 204 is 0xCC, so this border colour is the same #cccccc grey used in the inline Style
            // attribute below.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 2;
            // DataKeyNames exposes each row's TransId, DayLock and emp_code values through
            // DataKeys by row index, and keeps them across postbacks, so handlers can read them
            // without visible columns; a result set lacking any of these three fields fails at
            // binding.
            @__ctrl.DataKeyNames = new string[] {
                    "TransId",
                    "DayLock",
                    "emp_code"};
            // The grid looks up its data source by this ID at binding time, which is why
            // SqlDataSource3 can be added after the grid in View3; renaming either side alone
            // breaks the link.
            @__ctrl.DataSourceID = "SqlDataSource3";
            // A 1px height does not clip the rendered table, because HTML tables grow to fit their
            // rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cc" +
                        "cccc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730D, System.Web.UI.WebControls.UnitType.Pixel);
            // With paging on, 25 rows show per page; for example, 60 result rows give three pages
            // of 25, 25 and 10, and moving between them raises PageIndexChanged.
            @__ctrl.PageSize = 25;
            // Automatic column generation is off, so only the columns filled in by
            // __BuildControl__control146 appear.
            @__ctrl.AutoGenerateColumns = false;
            // The footer, row, column, pager, selected-row and header builders write into the
            // grid's existing style and column objects rather than returning new ones.
            this.__BuildControl__control144(@__ctrl.FooterStyle);
            this.__BuildControl__control145(@__ctrl.RowStyle);
            this.__BuildControl__control146(@__ctrl.Columns);
            this.__BuildControl__control190(@__ctrl.PagerStyle);
            this.__BuildControl__control191(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control192(@__ctrl.HeaderStyle);
            // RowDataBound fires once per row as it is bound, DataBound once after the whole page
            // of rows, and PageIndexChanged after the page index changes; each is routed to this
            // page's GridView2 handler.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView2_PageIndexChanged);
            // Hands the finished control and fixed trace values to the page-inspector helper; each
            // builder here that returns a control ends with this same call.
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43772,
                        6409,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits closing tags for three div elements, placed straight after GridView2 in View3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </div>
                                            </div>
                                        </div>
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50181,
                        198,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource3, the control that GridView2 names in DataSourceID, and stores it
        /// in the page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource3() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource3 = @__ctrl;
            @__ctrl.ID = "SqlDataSource3";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50379,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that separates the two data sources in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control194() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50453,
                        42,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource4 and stores it in the page field; a data source control renders no
        /// markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource4() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource4 = @__ctrl;
            @__ctrl.ID = "SqlDataSource4";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50495,
                        74,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current table cell and row, then opens a new row and cell that will hold the
        /// Save and Cancel buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50569,
                        204,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Save button for the multi-transfer view; clicking it posts back and runs
        /// btnSaveMultiTransfer_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSaveMultiTransfer1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveMultiTransfer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveMultiTransfer1";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSaveMultiTransfer_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50773,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that keeps a gap between the Save and Cancel buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50878,
                        42,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button; clicking it posts back and runs btnCancelMultiTransfer_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancelMultiTransfer2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelMultiTransfer2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelMultiTransfer2";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancelMultiTransfer_Click);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50920,
                        111,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, its row and the table that the earlier literals opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51031,
                        146,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles View3 by building each child and appending it in sequence. The output runs:
        /// markup, panel pnlShiftApplyforEmp, more markup, GridView2, closing divs, the two data
        /// sources, then the button row. Reordering these calls reorders the HTML and can break
        /// tags that are split across literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView3() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            // Children go through the parser interface rather than Controls.Add, so View receives
            // them exactly as parsed markup would deliver them.
            System.Web.UI.IParserAccessor @__parser1 = @__ctrl;
            this.View3 = @__ctrl;
            @__ctrl.ID = "View3";
            System.Web.UI.LiteralControl @__control122;
            @__control122 = this.@__BuildControl__control122();
            @__parser1.AddParsedSubObject(@__control122);
            System.Web.UI.LiteralControl @__control123;
            @__control123 = this.@__BuildControl__control123();
            @__parser1.AddParsedSubObject(@__control123);
            System.Web.UI.WebControls.Panel @__control124;
            @__control124 = this.@__BuildControlpnlShiftApplyforEmp();
            @__parser1.AddParsedSubObject(@__control124);
            System.Web.UI.LiteralControl @__control143;
            @__control143 = this.@__BuildControl__control143();
            @__parser1.AddParsedSubObject(@__control143);
            System.Web.UI.WebControls.GridView @__control144;
            @__control144 = this.@__BuildControlGridView2();
            @__parser1.AddParsedSubObject(@__control144);
            System.Web.UI.LiteralControl @__control193;
            @__control193 = this.@__BuildControl__control193();
            @__parser1.AddParsedSubObject(@__control193);
            System.Web.UI.WebControls.SqlDataSource @__control3;
            @__control3 = this.@__BuildControlSqlDataSource3();
            @__parser1.AddParsedSubObject(@__control3);
            System.Web.UI.LiteralControl @__control194;
            @__control194 = this.@__BuildControl__control194();
            @__parser1.AddParsedSubObject(@__control194);
            System.Web.UI.WebControls.SqlDataSource @__control4;
            @__control4 = this.@__BuildControlSqlDataSource4();
            @__parser1.AddParsedSubObject(@__control4);
            System.Web.UI.LiteralControl @__control195;
            @__control195 = this.@__BuildControl__control195();
            @__parser1.AddParsedSubObject(@__control195);
            System.Web.UI.WebControls.Button @__control15;
            @__control15 = this.@__BuildControlbtnSaveMultiTransfer1();
            @__parser1.AddParsedSubObject(@__control15);
            System.Web.UI.LiteralControl @__control196;
            @__control196 = this.@__BuildControl__control196();
            @__parser1.AddParsedSubObject(@__control196);
            System.Web.UI.WebControls.Button @__control19;
            @__control19 = this.@__BuildControlbtnCancelMultiTransfer2();
            @__parser1.AddParsedSubObject(@__control19);
            System.Web.UI.LiteralControl @__control197;
            @__control197 = this.@__BuildControl__control197();
            @__parser1.AddParsedSubObject(@__control197);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37883,
                        13305,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows View3 inside MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51188,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView1 to hold View1, View2 and View3. Only the active view, if any, renders,
        /// so the grid and buttons in View3 appear only while that view is selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            System.Web.UI.IParserAccessor @__parser1 = @__ctrl;
            this.MultiView1 = @__ctrl;
            // MultiView1 sits directly in the body content, so its template control is set to the
            // page itself; nested controls resolve theirs through their parent.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            // MultiView accepts only View children, so the whitespace literals between views are
            // dropped rather than rendered. Adding any other control type here would throw.
            System.Web.UI.LiteralControl @__control8;
            @__control8 = this.@__BuildControl__control9();
            @__parser1.AddParsedSubObject(@__control8);
            System.Web.UI.WebControls.View @__control10;
            @__control10 = this.@__BuildControlView1();
            @__parser1.AddParsedSubObject(@__control10);
            System.Web.UI.LiteralControl @__control79;
            @__control79 = this.@__BuildControl__control79();
            @__parser1.AddParsedSubObject(@__control79);
            System.Web.UI.WebControls.View @__control80;
            @__control80 = this.@__BuildControlView2();
            @__parser1.AddParsedSubObject(@__control80);
            System.Web.UI.LiteralControl @__control121;
            @__control121 = this.@__BuildControl__control121();
            @__parser1.AddParsedSubObject(@__control121);
            System.Web.UI.WebControls.View @__control122;
            // Because the literals are dropped, View3 is the third view, at index 2, and it shows
            // when the active view index is 2.
            @__control122 = this.@__BuildControlView3();
            @__parser1.AddParsedSubObject(@__control122);
            System.Web.UI.LiteralControl @__control198;
            @__control198 = this.@__BuildControl__control198();
            @__parser1.AddParsedSubObject(@__control198);
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6807,
                        44419,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer layout cell, row and table after MultiView1, adding an empty 20px-high
        /// spacer row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 20px"">
                <td></td>
            </tr>
        </table>
        ");
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51226,
                        155,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnBackPageMnu, a hidden form field whose string value round-trips with each
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51381,
                        54,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the closing div and an inline jQuery script that runs once the DOM is ready. The
        /// script handles select-all and shows or hides the transfer report button. It also cancels
        /// the OK and Save clicks when client rules fail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control200() {
            // Checking #chkAll ticks every non-disabled checkbox in GridView1, while clearing it
            // unticks all of them, including disabled ones. Changing a select in a grid row ticks
            // that row's checkbox. The cboTransferType handler shows btnTransferEmpShiftReport
            // only when drpShiftTransferType is "shift" and cboTransferType is not '1', and it is
            // triggered once on load so the button starts in the right state.
            System.Web.UI.LiteralControl @__ctrl;
            // On #btnOK, ValidateForm runs first. In "shift" mode, lblOldShift, lblSShift,
            // lblNewShift and lblNewSShift must each be non-empty, and the first empty one stops
            // the click with an error. On #btnSave, at least one row must be ticked. When
            // HdnTransferType is "2", ticked rows with different codes in their second cell must
            // have different select values; for example, if rows E1 and E2 both choose X, both
            // rows get clsError and the postback is cancelled.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n    <script type=\"text/javascript\">\r\n        $(document).ready(function () {\r\n            $(\'#chkAll\').click(function () {\r\n                if ($(\'#chkAll\').is(\':checked\'))\r\n                    $(\'#GridView1\').find(\':checkbox\').each(function (i, v) {\r\n                        if (!($(v).attr(\'disabled\')))\r\n                            $(v).attr(\'checked\', true);\r\n                    });\r\n                else\r\n                    $(\'#GridView1\').find(\':checkbox\').attr(\'checked\', false);\r\n            });\r\n            //            $(\'#GridView1 td\').find(\':checkbox\').click(function () {\r\n            //                if ($(this).is(\':checked\')) {\r\n            //                    var dropDownHtml = $(\'#DropDownList1\').clone();\r\n            //                    $(this).parent().parent().find(\'td\').eq(4).find(\'Select\').html(dropDownHtml.html());\r\n            //                }\r\n            //            });\r\n\r\n            $(\'#ctl00_BodyContentPlaceHolder_cboTransferType\').change(function () {\r\n                if ($(\'#ctl00_BodyContentPlaceHolder_drpShiftTransferType\').val() == \"shift\") {\r\n                    if ($(\'#ctl00_BodyContentPlaceHolder_cboTransferType\').val() == \'1\') {\r\n                        $(\'#ctl00_BodyContentPlaceHolder_btnTransferEmpShiftReport\').hide();\r\n                    }\r\n                    else\r\n                        $(\'#ctl00_BodyContentPlaceHolder_btnTransferEmpShiftReport\').show();\r\n                }\r\n                else {\r\n                    $(\'#ctl00_BodyContentPlaceHolder_btnTransferEmpShiftReport\').hide();\r\n                }\r\n            });\r\n            $(\'#ctl00_BodyContentPlaceHolder_cboTransferType\').trigger(\'change\');\r\n\r\n            $(\'#btnOK\').click(function (e) {\r\n                if (!ValidateForm()) {\r\n                    return false;\r\n                }\r\n                //Commented by Alex on 15-Sep-2014 as per Morgan Sir\r\n                //                if (!ValidateDateGreaterThanToday(\'txtFromDate\')) {\r\n                //                    $(\'#lblErr\').text(\"Transfer Date should greater than Today\'s Date.\");\r\n                //                    return false;\r\n                //                }\r\n\r\n                if ($(\'#ctl00_BodyContentPlaceHolder_drpShiftTransferType\').val() == \"shift\") { //Added by Chris on 01-July-2017\r\n\r\n                    if ($(\'#lblOldShift\').val() == \'\') {\r\n                        //commented to add toaster on 12/11/2020 by Jordan for PMS Task 258\r\n                        //$(\'#lblErr\').text(\"* Existing shift can not be blank.\");\r\n                        //$(\'#lblErrF\').text(\"* Existing shift can not be blank.\");\r\n                        messageMgr.ShowError(\"* Existing Shift can not be blank.\");\r\n                        return false;\r\n                    }\r\n                    if ($(\'#lblSShift\').val() == \'\') {\r\n                        //commented to add toaster on 12/11/2020 by Jordan for PMS Task 258\r\n                        //$(\'#lblErr\').text(\"* Existing saturday shift can not be blank.\");\r\n                        //$(\'#lblErrF\').text(\"* Existing saturday shift can not be blank.\");\r\n                        messageMgr.ShowError(\"* Existing Saturday Shift can not be blank.\");\r\n                        return false;\r\n                    }\r\n                    if ($(\'#lblNewShift\').val() == \'\') {\r\n                        //commented to add toaster on 12/11/2020 by Jordan for PMS Task 258\r\n                        //$(\'#lblErr\').text(\"* New shift can not be blank.\");\r\n                        //$(\'#lblErrF\').text(\"* New shift can not be blank.\");\r\n                        messageMgr.ShowError(\"* New Shift can not be blank.\");\r\n                        return false;\r\n                    }\r\n                    if ($(\'#lblNewSShift\').val() == \'\') {\r\n                        //commented to add toaster on 12/11/2020 by Jordan for PMS Task 258\r\n                        //$(\'#lblErr\').text(\"* New saturday shift can not be blank.\");\r\n                        //$(\'#lblErrF\').text(\"* New saturday shift can not be blank.\");\r\n                        messageMgr.ShowError(\"* New Saturday Shift can not be blank.\");\r\n                        return false;\r\n                    }\r\n                }\r\n            });\r\n            $(\'#GridView1 td select\').change(function () {\r\n                $(this).parent().parent().find(\':checkbox\').attr(\'checked\', true);\r\n            });\r\n            $(\'#btnSave\').click(function (e) {\r\n                var bValid = true;\r\n                if ($(\'#GridView1 td\').find(\':checkbox:checked\').length == 0) {\r\n                    //commented to add toaster on 12/11/2020 by Jordan for PMS Task 258\r\n                    // $(\'#lblErr\').text(\"Select Atleast One Record\");\r\n                    // $(\'#lblErrF\').text(\"Select Atleast One Record\");\r\n                    messageMgr.ShowInfo(\"Please select a record\");\r\n                    e.preventDefault();\r\n                }\r\n                if ($(\'#HdnTransferType\').val() == \"2\") {\r\n                    $(\'#GridView1 td\').removeClass(\'clsError\');\r\n                    $(\'#GridView1 td\').find(\':checkbox\').each(function (index, value) {\r\n                        if ($(value).is(\':checked\') && bValid) {\r\n                            $(\'#GridView1 td\').find(\':checkbox\').each(function (i, v) {\r\n                                if ($(v).is(\':checked\')) {\r\n                                    var empCodeCheck = $(value).parent().parent().find(\'td\').eq(1).html();\r\n                                    var empCode = $(v).parent().parent().find(\'td\').eq(1).html();\r\n                                    if (empCodeCheck != empCode) {\r\n                                        if ($(value).parent().parent().find(\'select\').val() == $(v).parent().parent().find(\'select\').val()) {\r\n                                            //commented to add toaster on 12/11/2020 by Jordan for PMS Task 258\r\n                                            // $(\'#lblErr\').text(\"Select Unique Transfer Employee. Employee \" + empCodeCheck + \" and Employee \" + empCode + \" have same Transfer Employee \");\r\n                                            // $(\'#lblErrF\').text(\"Select Unique Transfer Employee. Employee \" + empCodeCheck + \" and Employee \" + empCode + \" have same Transfer Employee \");\r\n                                            messageMgr.ShowError(\"Select Unique Transfer Employee. Employee \" + empCodeCheck + \" and Employee \" + empCode + \" have same Transfer Employee \");\r\n                                            $(value).parent().parent().find(\'td\').addClass(\'clsError\');\r\n                                            $(v).parent().parent().find(\'td\').addClass(\'clsError\');;\r\n                                            bValid = false;\r\n                                        }\r\n                                    }\r\n                                }\r\n                            });\r\n                        }\r\n                    });\r\n                }\r\n                if (!bValid) e.preventDefault();\r\n            });\r\n\r\n        });\r\n    </script>\r\n");
            // Selectors with the ctl00_BodyContentPlaceHolder_ prefix depend on the rendered
            // client IDs of server controls in this content, while bare IDs such as #GridView1 and
            // #btnSave match only elements rendered with exactly that id; renaming a control or
            // the placeholder needs the same change in the script.
            @__ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51435,
                        7068,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body content in markup order: ScriptManager1, the header, error and message
        /// labels, MultiView1, the closing layout markup, hdnBackPageMnu, and finally the script
        /// literal. Each piece is appended to the content container it is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__control4;
            @__control4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__control4);
            System.Web.UI.ScriptManager @__control160;
            // ScriptManager1 is added first because ASP.NET AJAX requires the ScriptManager to
            // come before any control that depends on it.
            @__control160 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__control160);
            System.Web.UI.LiteralControl @__control5;
            @__control5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__control5);
            System.Web.UI.WebControls.Label @__control104;
            @__control104 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__control104);
            System.Web.UI.LiteralControl @__control6;
            @__control6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__control6);
            System.Web.UI.WebControls.Label @__control108;
            @__control108 = this.@__BuildControllblErr();
            @__parser.AddParsedSubObject(@__control108);
            System.Web.UI.LiteralControl @__control7;
            @__control7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__control7);
            System.Web.UI.WebControls.Label @__control110;
            @__control110 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__control110);
            System.Web.UI.LiteralControl @__control8;
            @__control8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__control8);
            System.Web.UI.WebControls.MultiView @__control167;
            @__control167 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__control167);
            System.Web.UI.LiteralControl @__control199;
            @__control199 = this.@__BuildControl__control199();
            @__parser.AddParsedSubObject(@__control199);
            System.Web.UI.WebControls.HiddenField @__control35;
            @__control35 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__control35);
            System.Web.UI.LiteralControl @__control200;
            // The script literal is appended last, so its markup follows every element it selects,
            // and its handlers also wait for document ready.
            @__control200 = this.@__BuildControl__control200();
            @__parser.AddParsedSubObject(@__control200);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates. The templates are only
        /// registered here; they are instantiated when the master page fills its
        /// HeadContentPlaceHolder and BodyContentPlaceHolder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.atten_attenshifttransfer_aspx @__ctrl) {
            // The master page is set during framework initialization, ahead of PreInit, while
            // changing MasterPageFile is still allowed.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always forces view state to be encrypted on every request, whether or not any
            // control asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the browser's scroll position after each postback, so paging the grid or
            // clicking Save does not jump back to the top.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            // The body builder method is passed as a method group matching BuildTemplateMethod,
            // which is the same as the explicit delegate used for the header content on the line
            // above.
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// The framework calls this to construct the page: the base class prepares first, then the
        /// control tree is built, then the file dependencies are attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the files listed in __fileDependencies as dependencies of this page.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // This runs after the tree is built, so it applies to the whole page. Input posted to
            // its controls is not checked by ASP.NET request validation unless a control turns it
            // back on.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type; the framework uses it when
        /// checking view state posted back to the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1848348169;
        }
        
        /// <summary>
        /// Delegates to the base Page implementation, which runs the full page lifecycle for the
        /// request; the override lets this class serve as the IHttpHandler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// The trace helper method is looked up once, when the type is first initialized, and that
        /// lookup is shared by every instance and every call.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Static factory for page instances; its private constructor keeps the factory itself from
    /// being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_attenshifttransfer_aspx_7e4ba3b5 {
        
        private FastObjectFactory_app_web_attenshifttransfer_aspx_7e4ba3b5() {
        }
        
        /// <summary>
        /// Each call returns a new page object, so no page state carries from one request to the
        /// next through this method.
        /// </summary>
        private static object Create_ASP_atten_attenshifttransfer_aspx() {
            return new ASP.atten_attenshifttransfer_aspx();
        }
    }
}
