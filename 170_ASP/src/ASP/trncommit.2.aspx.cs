#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///trncommit_aspx 的控制項包裝函式類別。
    ///</summary>
    public partial class training_trncommit_aspx : global::TrnCommit, System.Web.IHttpHandler {
        
        /// <summary>
        ///lblTrainingGroup 控制項。
        ///</summary>
        private global::System.Web.UI.WebControls.Label __BuildControllblTrainingGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Storing the new label in the page field before configuring it gives the page's own
            // code typed access to the same instance that is placed in the tree.
            this.lblTrainingGroup = @__ctrl;
            // Setting TemplateControl to this page ties the control to the page as its owning
            // template, which the framework consults for template-relative resolution.
            @__ctrl.TemplateControl = this;
            // The page's stylesheet skin is applied before the ID and Text assignments below, so
            // any property set in this method overrides the skin's value for that property.
            this.lblTrainingGroup.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTrainingGroup";
            // The trailing space is part of the rendered text and separates the caption from
            // whatever markup follows it.
            @__ctrl.Text = "Training Group ";
            
            #line 1201
            // Hands the finished control to the page's trace hook together with null, two integers
            // and a flag, all passed as they stand. In this file the flag is true for every
            // literal builder and false for every other control. The call comes after all
            // properties are set, just before the control is returned.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30953, 83, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control62 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1202
            // Raw markup that opens a top-aligned table row and its first cell. It carries no
            // closing tags, so the fragments placed after it must close them.
            @__ctrl.Text = @"
                                                                    <tr valign=""top"">
                                                                        <td>
                                                                            ";
            
            #line default
            #line 1202
            @__ctrl.TemplateControl = this;
            
            #line 1211
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 30710, 243, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control63 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1213
            // Closes the cell opened by the fragment from __BuildControl__control62 and opens the
            // second cell of the same row.
            @__ctrl.Text = @"
                                                                        </td>
                                                                        <td>
                                                                            ";
            
            #line default
            #line 1213
            @__ctrl.TemplateControl = this;
            
            #line 1223
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31036, 235, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///ddlTrainingGroup 控制項。
        ///</summary>
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlTrainingGroup() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // The dropdown is stored in its page field first, so page code holds the instance that
            // ends up in the tree.
            this.ddlTrainingGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            // As with the label, the skin is applied first, so the multiple attribute, CSS class,
            // data source and width set below take precedence over skin settings.
            this.ddlTrainingGroup.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTrainingGroup";
            // Adds a raw multiple attribute to the rendered select element so the browser lets the
            // user pick several groups. The server-side control is still a DropDownList, and none
            // of its own properties reflect this attribute.
            @__ctrl.Attributes.Add("multiple", "multiple");
            @__ctrl.CssClass = "TrGroupSelect2";
            // The dropdown finds its data by looking up a control whose ID is SqlDataSource2 when
            // it binds. This string must match the ID set in __BuildControlSqlDataSource2, or
            // binding throws an exception naming the ID it could not find.
            @__ctrl.DataSourceID = "SqlDataSource2";
            // 359 pixels is the same width given to the consent remark and video URL boxes, so
            // these inputs line up in the form.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(359);
            
            #line 1224
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31271, 242, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control64 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1228
            // Whitespace only: a newline and indentation that change spacing in the HTML text but
            // add no elements.
            @__ctrl.Text = @"
                                                                            ";
            
            #line default
            #line 1228
            @__ctrl.TemplateControl = this;
            
            #line 1233
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31513, 78, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///SqlDataSource2 控制項。
        ///</summary>
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // The field is set before the ID, so page code reading SqlDataSource2 gets this
            // instance. The ID assigned below is the string the training group dropdown's
            // DataSourceID refers to.
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource2";
            
            #line 1238
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31591, 74, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control65 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1240
            // Closes the second cell and the row opened by the fragments from
            // __BuildControl__control62 and __BuildControl__control63, then a table, cell and row
            // that enclose them. These closing tags must stay matched with the opening markup they
            // end, or the rendered table nesting breaks.
            @__ctrl.Text = @"
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                        </tr>
                                                        ";
            
            #line default
            #line 1240
            @__ctrl.TemplateControl = this;
            
            #line 1247
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 31665, 416, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control68 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1318
            // Header caption text with a trailing CRLF and indentation. It is the only child of
            // the header cell built by __BuildControl__control67.
            @__ctrl.Text = "Online Content Additional Information\r\n                                                            ";
            
            #line 1319
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32205, 99, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control67 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control67() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            // Written through the Attributes indexer, so the class value is rendered verbatim on
            // the td element.
            @__ctrl.Attributes["class"] = "canHeader";
            
            #line 1317
            global::System.Web.UI.LiteralControl __ctrl1;
            // The caption literal is built and then appended, making it the cell's single child.
            __ctrl1 = this.__BuildControl__control68();
            
            #line default
            #line 1317
            @__ctrl.Controls.Add(__ctrl1);
            
            #line 1320
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32183, 126, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control66 控制項。
        ///</summary>
        private void __BuildControl__control66(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 1316
            // Builds the one header cell and adds it to the Cells collection passed in by
            // __BuildControltrHeaderAddInfo. An HtmlTableRow holds HtmlTableCell children, which
            // it exposes through Cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control67();
            
            #line default
            #line 1316
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        ///trHeaderAddInfo 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHeaderAddInfo() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // Keeping the row in a page field lets page code act on the whole header row,
            // including its cell and caption, through one reference.
            this.trHeaderAddInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trHeaderAddInfo";
            
            #line 1315
            // The row passes its own Cells collection to the void helper, which fills it in place
            // instead of returning a cell.
            this.__BuildControl__control66(@__ctrl.Cells);
            
            #line default
            #line 1323
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32081, 291, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control69 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1325
            // Whitespace between rows; it contributes no tags.
            @__ctrl.Text = @"
                                                        ";
            
            #line default
            #line 1325
            @__ctrl.TemplateControl = this;
            
            #line 1328
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32372, 58, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control70 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1329
            // Opens a row, a cell and a nested table, then emits a one-row spacer whose single
            // empty cell is 160 pixels wide. That matches the 160-pixel caption cell of the
            // description row. The row, cell and table opened here are left open for later
            // fragments to close.
            @__ctrl.Text = @"
                                                        <tr>
                                                            <td>
                                                                <table>
                                                                    <tr>
                                                                        <td style=""width: 160px""></td>
                                                                    </tr>
                                                                    ";
            
            #line default
            #line 1329
            @__ctrl.TemplateControl = this;
            
            #line 1339
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32481, 524, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control73 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1350
            // A blank line plus indentation; no tags.
            @__ctrl.Text = @"

                                                                            ";
            
            #line 1353
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33133, 80, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control74 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1354
            // Indentation only, with no markup of its own.
            @__ctrl.Text = @"
                                                                            ";
            
            #line 1360
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33231, 78, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control75 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1362
            // Emits a line break and opens a table whose closing tag is produced by
            // __BuildControl__control105, so these two fragments must be edited together.
            @__ctrl.Text = @"
                                                                            <br />
                                                                            <table>
                                                                                ";
            
            #line 1368
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33691, 251, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control78 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1370
            // Plain caption text for the description row's first cell, with no surrounding
            // whitespace.
            @__ctrl.Text = "Training Description";
            
            #line 1370
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34107, 20, true });
            
            #line default
            return @__ctrl;
        }

        /// <summary>
        ///__control77 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control77() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            // Top alignment keeps the caption at the top of the cell beside the 120-pixel-high
            // editor, and the 160-pixel width sets the caption column.
            @__ctrl.Attributes["style"] = "vertical-align: top; width: 160px;";
            
            #line 1369
            global::System.Web.UI.LiteralControl __ctrl1;
            // The caption literal becomes the cell's only child.
            __ctrl1 = this.__BuildControl__control78();
            
            #line default
            #line 1369
            @__ctrl.Controls.Add(__ctrl1);
            
            #line 1371
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34060, 72, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control80 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1376
            // Newline and indentation placed before the editor inside its cell.
            @__ctrl.Text = @"
                                                                                        ";
            
            #line 1382
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34252, 90, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///txtTrainingDescp 控制項。
        ///</summary>
        private global::AjaxControlToolkit.HTMLEditor.Editor __BuildControltxtTrainingDescp() {
            global::AjaxControlToolkit.HTMLEditor.Editor @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.HTMLEditor.Editor();
            // The editor is stored in the page field so page code can reach this instance after
            // the tree is built.
            this.txtTrainingDescp = @__ctrl;
            // The skin is applied before the ID, Enabled and size settings, so those values
            // override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTrainingDescp";
            // Built disabled, so the editor starts out not accepting input; any code that should
            // allow editing must set Enabled back to true.
            @__ctrl.Enabled = false;
            // The editor is 120 by 540 pixels, wider than the 359-pixel inputs elsewhere in this
            // form.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(120);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(540);
            
            #line 1383
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34342, 96, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control81 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1385
            // Whitespace that follows the editor inside its cell.
            @__ctrl.Text = @"
                                                                                    ";
            
            #line 1388
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34438, 86, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control79 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control79() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            // Bottom padding of 12 pixels spaces the editor cell from the row below.
            @__ctrl.Attributes["style"] = "padding-bottom: 12px;";
            
            #line 1374
            global::System.Web.UI.LiteralControl __ctrl1;
            // Children are appended in the order whitespace, editor, whitespace. Controls.Add
            // appends at the end, so reordering these calls changes where the editor renders
            // inside the cell.
            __ctrl1 = this.__BuildControl__control80();
            
            #line default
            #line 1374
            @__ctrl.Controls.Add(__ctrl1);
            
            #line 1381
            global::System.Web.UI.Control __ctrl2;
            __ctrl2 = this.__BuildControltxtTrainingDescp();
            
            #line default
            #line 1381
            @__ctrl.Controls.Add(__ctrl2);
            
            #line 1387
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control81();
            
            #line default
            #line 1387
            @__ctrl.Controls.Add(__ctrl3);
            
            #line 1389
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34218, 311, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control76 控制項。
        ///</summary>
        private void __BuildControl__control76(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 1373
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            // Cells are added caption first, then the editor cell; their order in Cells is the
            // left-to-right column order in the rendered row.
            __ctrl1 = this.__BuildControl__control77();
            
            #line default
            #line 1373
            __ctrl.Add(__ctrl1);
            
            #line 1391
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control79();
            
            #line default
            #line 1391
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        ///trDescp 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDescp() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // Storing the row lets page code handle the caption cell and editor cell as one unit.
            this.trDescp = @__ctrl;
            @__ctrl.ID = "trDescp";
            
            #line 1372
            // Fills the row's two cells through __BuildControl__control76.
            this.__BuildControl__control76(@__ctrl.Cells);
            
            #line default
            #line 1395
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 33942, 674, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control82 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1397
            // Whitespace between rows; no tags.
            @__ctrl.Text = @"
                                                                                ";
            
            #line 1400
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34616, 82, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control85 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1402
            // Caption text for the consent remark row, with no surrounding whitespace.
            @__ctrl.Text = "Consent Remark";
            
            #line 1402
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34856, 14, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control84 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control84() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            // Top alignment keeps the caption at the top of the cell beside the 50-pixel-high
            // multiline box.
            @__ctrl.Attributes["style"] = "vertical-align: top";
            
            #line 1401
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control85();
            
            #line default
            #line 1401
            @__ctrl.Controls.Add(__ctrl1);
            
            #line 1403
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34824, 51, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control87 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1407
            // Newline and indentation placed before the text box.
            @__ctrl.Text = @"
                                                                                        ";
            
            #line 1417
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34965, 90, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///txtConsentRemark 控制項。
        ///</summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtConsentRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The text box is stored in its page field before any property is set, so page code
            // sees the configured instance.
            this.txtConsentRemark = @__ctrl;
            // The skin is applied first, so the width, class, font, height, length and mode set
            // below override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtConsentRemark";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(359);
            @__ctrl.CssClass = "input350";
            // FontUnit.Small is the named CSS size small, not a pixel value.
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            // 50 pixels tall, which together with MultiLine mode gives a box with room for a few
            // lines of text.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(50);
            @__ctrl.MaxLength = 200;
            // The onkeyup handler calls ValidLength with the literal string txtConsentRemark and
            // 255. The string is not derived from the control, so if the ID or the rendered id
            // changes, this argument must be updated by hand.
            @__ctrl.Attributes["onkeyup"] = "ValidLength(\'txtConsentRemark\',255)";
            // MultiLine mode renders the control as a textarea rather than a single-line input.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line 1419
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35055, 306, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control88 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1428
            // A blank line plus indentation after the text box.
            @__ctrl.Text = @"

                                                                                        ";
            
            #line 1434
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35361, 92, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control89 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1436
            // Trailing indentation that closes out the cell's content.
            @__ctrl.Text = @"
                                                                                    ";
            
            #line 1438
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35541, 86, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control86 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control86() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            
            #line 1406
            // Four children are appended in order: whitespace, the text box, then two whitespace
            // literals. Only the text box is a server control.
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control87();
            
            #line default
            #line 1406
            @__ctrl.Controls.Add(__ctrl1);
            
            #line 1418
            global::System.Web.UI.Control __ctrl2;
            __ctrl2 = this.__BuildControltxtConsentRemark();
            
            #line default
            #line 1418
            @__ctrl.Controls.Add(__ctrl2);
            
            #line 1427
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control88();
            
            #line default
            #line 1427
            @__ctrl.Controls.Add(__ctrl3);
            
            #line 1437
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control89();
            
            #line default
            #line 1437
            @__ctrl.Controls.Add(__ctrl4);
            
            #line 1439
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34961, 671, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control83 控制項。
        ///</summary>
        private void __BuildControl__control83(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 1400
            // Caption cell first, then the input cell, giving the row its two columns.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control84();
            
            #line default
            #line 1400
            __ctrl.Add(__ctrl1);
            
            #line 1441
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control86();
            
            #line default
            #line 1441
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        ///trConsentRemark 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrConsentRemark() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The consent remark row is kept in a page field so page code can act on the whole row
            // at once.
            this.trConsentRemark = @__ctrl;
            @__ctrl.ID = "trConsentRemark";
            
            #line 1399
            // Fills the row's cells through __BuildControl__control83.
            this.__BuildControl__control83(@__ctrl.Cells);
            
            #line default
            #line 1445
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 34698, 1021, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control90 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control90() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1447
            // Whitespace between rows; no tags.
            @__ctrl.Text = @"
                                                                                ";
            
            #line 1451
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35719, 82, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control93 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control93() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1459
            // Caption text followed by a newline and indentation; both are part of the cell's
            // content.
            @__ctrl.Text = @"Consent Agree
                                                                                    ";
            
            #line 1460
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35930, 99, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control92 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control92() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            
            #line 1458
            global::System.Web.UI.LiteralControl __ctrl1;
            // The caption literal is the cell's only child.
            __ctrl1 = this.__BuildControl__control93();
            
            #line default
            #line 1458
            @__ctrl.Controls.Add(__ctrl1);
            
            #line 1461
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35926, 108, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control95 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control95() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1465
            // Whitespace that comes first inside the dropdown's cell.
            @__ctrl.Text = @"
                                                                                        ";
            
            #line 1475
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36136, 90, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control96 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control96() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1479
            // A second whitespace literal placed right before the dropdown.
            @__ctrl.Text = @"
                                                                                        ";
            
            #line 1489
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36294, 90, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///ddlConsentAgree 控制項。
        ///</summary>
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlConsentAgree() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // The dropdown is stored in its page field before configuration.
            this.ddlConsentAgree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID forms the control's UniqueID, which names the posted form field; changing it
            // changes the field name sent on postback.
            @__ctrl.ID = "ddlConsentAgree";
            
            #line 1491
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36384, 73, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control97 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control97() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1492
            // Trailing whitespace after the dropdown.
            @__ctrl.Text = @"
                                                                                    ";
            
            #line 1494
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36457, 86, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control94 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control94() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            // Spans three columns, so with the one-column caption cell the row covers 1 + 3 = 4
            // columns.
            @__ctrl.ColSpan = 3;
            
            #line 1463
            global::System.Web.UI.LiteralControl __ctrl1;
            // Two whitespace literals precede the dropdown and one follows it, appended in that
            // order.
            __ctrl1 = this.__BuildControl__control95();
            
            #line default
            #line 1463
            @__ctrl.Controls.Add(__ctrl1);
            
            #line 1473
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control96();
            
            #line default
            #line 1473
            @__ctrl.Controls.Add(__ctrl2);
            
            #line 1490
            global::System.Web.UI.Control __ctrl3;
            __ctrl3 = this.__BuildControlddlConsentAgree();
            
            #line default
            #line 1490
            @__ctrl.Controls.Add(__ctrl3);
            
            #line 1493
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control97();
            
            #line default
            #line 1493
            @__ctrl.Controls.Add(__ctrl4);
            
            #line 1495
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36120, 428, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control91 控制項。
        ///</summary>
        private void __BuildControl__control91(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 1457
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            // Caption cell first, then the three-column dropdown cell.
            __ctrl1 = this.__BuildControl__control92();
            
            #line default
            #line 1457
            __ctrl.Add(__ctrl1);
            
            #line 1462
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control94();
            
            #line default
            #line 1462
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        ///trConsentAgree 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrConsentAgree() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The consent agree row is kept in a page field, giving page code one reference to the
            // whole row.
            this.trConsentAgree = @__ctrl;
            @__ctrl.ID = "trConsentAgree";
            
            #line 1456
            // Fills the row's cells through __BuildControl__control91.
            this.__BuildControl__control91(@__ctrl.Cells);
            
            #line default
            #line 1498
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 35801, 834, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control98 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1500
            // Whitespace between rows; no tags.
            @__ctrl.Text = @"
                                                                                ";
            
            #line 1504
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36635, 82, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control101 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control101() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1512
            // Caption text followed by a newline and indentation, both rendered inside the cell.
            @__ctrl.Text = @"Video Url
                                                                                    ";
            
            #line 1513
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36842, 95, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control100 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control100() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            
            #line 1511
            global::System.Web.UI.LiteralControl __ctrl1;
            // The caption literal is the cell's only child.
            __ctrl1 = this.__BuildControl__control101();
            
            #line default
            #line 1511
            @__ctrl.Controls.Add(__ctrl1);
            
            #line 1514
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36838, 104, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control103 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control103() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1518
            // Newline and indentation before the URL box.
            @__ctrl.Text = @"
                                                                                        ";
            
            #line 1528
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37044, 90, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///txtVideoUrl 控制項。
        ///</summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtVideoUrl() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The text box is stored in its page field before configuration.
            this.txtVideoUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtVideoUrl";
            // Same 359-pixel width as the training group dropdown and the consent remark box.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(359);
            // On a single-line TextBox, MaxLength is rendered as the input's maxlength attribute,
            // so the browser stops typing after 255 characters. The server does not enforce it on
            // postback.
            @__ctrl.MaxLength = 255;
            
            #line 1530
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37134, 89, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control104 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1532
            // Trailing whitespace after the URL box.
            @__ctrl.Text = @"
                                                                                    ";
            
            #line 1534
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37223, 86, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control102 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control102() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            // Three columns again; 1 + 3 = 4 with the caption cell, the same as the consent agree
            // row.
            @__ctrl.ColSpan = 3;
            
            #line 1517
            global::System.Web.UI.LiteralControl __ctrl1;
            // Children are whitespace, the URL box and whitespace, appended in that order.
            __ctrl1 = this.__BuildControl__control103();
            
            #line default
            #line 1517
            @__ctrl.Controls.Add(__ctrl1);
            
            #line 1529
            global::System.Web.UI.Control __ctrl2;
            __ctrl2 = this.__BuildControltxtVideoUrl();
            
            #line default
            #line 1529
            @__ctrl.Controls.Add(__ctrl2);
            
            #line 1533
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control104();
            
            #line default
            #line 1533
            @__ctrl.Controls.Add(__ctrl3);
            
            #line 1535
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37028, 286, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control99 控制項。
        ///</summary>
        private void __BuildControl__control99(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 1510
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            // Caption cell first, then the input cell.
            __ctrl1 = this.__BuildControl__control100();
            
            #line default
            #line 1510
            __ctrl.Add(__ctrl1);
            
            #line 1516
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control102();
            
            #line default
            #line 1516
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        ///trVideoUrl 控制項。
        ///</summary>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrVideoUrl() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The video URL row is kept in a page field, giving page code one reference to the
            // whole row.
            this.trVideoUrl = @__ctrl;
            @__ctrl.ID = "trVideoUrl";
            
            #line 1509
            // Fills the row's cells through __BuildControl__control99.
            this.__BuildControl__control99(@__ctrl.Cells);
            
            #line default
            #line 1539
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36717, 684, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control105 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control105() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1541
            // Closes the table opened by the fragment from __BuildControl__control75.
            @__ctrl.Text = @"
                                                                            </table>
                                                                            ";
            
            #line 1543
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37401, 164, true });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        ///__control106 控制項。
        ///</summary>
        private global::System.Web.UI.LiteralControl __BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            
            #line 1545
            // Final whitespace fragment; it adds no tags.
            @__ctrl.Text = @"
                                                                        ";
            
            #line 1550
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37584, 74, true });
            
            #line default
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
