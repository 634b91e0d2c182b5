/*
 * Builds, in code, part of a page's control tree for editing normalization values: a list view
 * holding a note panel, an error-log row, a grid panel with GridView2 fed by SqlDataSource2, and
 * Save and Cancel buttons, plus the per-row template content for the grid's editable value and
 * percent columns. Each builder method creates one control, stores it in its page field where one
 * exists, applies the stylesheet skin, sets properties, wires event handlers and adds children
 * through IParserAccessor.AddParsedSubObject. The order of those calls in a parent builder is the
 * order the children render, and literal controls carry the raw HTML between server controls, so
 * moving a call moves markup. Template builders run once per grid row, and the matching extract
 * and data-binding methods move TotalNormVal and TotalNormPer between the row's data item and its
 * text boxes.
 */
using System;

namespace ASP {

    public partial class pms_norm_aspx : global::norm, System.Web.IHttpHandler {

        /// <summary>
        /// Creates GridView2 and stores it in the GridView2 field before configuring it, so the
        /// DataBound and RowDataBound handlers can reach it through the field. ApplyStyleSheetSkin
        /// runs before the property assignments, so every value set afterwards overrides what the
        /// stylesheet theme supplies for that property. Columns come only from
        /// __BuildControl__control80, because AutoGenerateColumns is false. Without that line the
        /// grid would also add a column for every field of the data source alongside the declared
        /// ones.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            this.GridView2.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            // The border colour 204,204,204 is the same grey as #cccccc in the inline Style
            // attribute below, so the BorderColor property and the CSS borders agree; change both
            // together.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.CellPadding = 6;
            // The grid finds its source by ID when data binding runs, not when this line executes,
            // so SqlDataSource2 can be built later in __BuildControllistView. It must keep this
            // exact ID and stay in the same naming container.
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(1);
            // The style string is split into two literals only for line length; the concatenation
            // yields one CSS declaration list, applied in addition to the tblGrid CssClass.
            @__ctrl.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccc" +
                "cc 1px solid; border-bottom: #cccccc 1px solid";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(730);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "tblGrid";
            // Each style builder receives the grid's own style or column collection and fills it
            // in place rather than returning a new object, so these calls must follow the creation
            // of the grid.
            this.__BuildControl__control80(@__ctrl.Columns);
            this.__BuildControl__control98(@__ctrl.FooterStyle);
            this.__BuildControl__control99(@__ctrl.RowStyle);
            this.__BuildControl__control100(@__ctrl.PagerStyle);
            this.__BuildControl__control101(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control102(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are bound and RowDataBound fires once per row,
            // so per-row formatting belongs in the second handler and whole-grid work in the
            // first.
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            // Builders finish the same way: a five-slot array holding the new control, an
            // evaluation value (null here), two integers and a flag is passed to
            // __PageInspector_SetTraceData, and then the control is returned.
            System.Object[] __trace = new object[5];
            __trace[0] = @__ctrl;
            __trace[1] = null;
            __trace[2] = 39333;
            __trace[3] = 4368;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return @__ctrl;
        }

        /// <summary>
        /// Literal holding closing div tags and indentation that render after the grid inside
        /// pnlGrid. Its tag count has to stay in step with the markup around it, or the page's HTML
        /// nesting breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 43701;
            __trace[3] = 210;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds pnlGrid, a Panel rendered as a div with class gridwidth1. It fills the panel with
        /// three children in render order: an opening literal, the grid from
        /// __BuildControlGridView2 and the closing literal from __BuildControl__control103.
        /// Swapping two AddParsedSubObject calls would move the grid outside its surrounding
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            this.pnlGrid.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlGridView2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control103();
            __parser.AddParsedSubObject(__ctrl3);
            System.Object[] __trace = new object[5];
            __trace[0] = @__ctrl;
            __trace[1] = null;
            __trace[2] = 38970;
            __trace[3] = 4953;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace-only literal separating pnlGrid from SqlDataSource2; it renders only as
        /// indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 43923;
            __trace[3] = 42;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource2 with only its ID assigned. GridView2 locates it through
        /// DataSourceID "SqlDataSource2", so renaming this ID without changing the grid breaks
        /// binding. __eval stays null because no expression is evaluated for this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            System.Object __eval = null;
            System.Object[] __trace = new object[5];
            __trace[0] = @__ctrl;
            __trace[1] = __eval;
            __trace[2] = 43965;
            __trace[3] = 74;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return @__ctrl;
        }

        /// <summary>
        /// Literal that ends the table row holding the grid and opens the next row and cell, which
        /// take the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 44039;
            __trace[3] = 204;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Save button and wires Click to btnSaveFormulaCalc_Click. The handler runs
        /// during postback event processing, after this tree has been rebuilt. Text is assigned
        /// after ApplyStyleSheetSkin, so a skin cannot replace the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveFormulaCalc() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveFormulaCalc = @__ctrl;
            this.btnSaveFormulaCalc.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveFormulaCalc";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSaveFormulaCalc_Click);
            System.Object[] __trace = new object[5];
            __trace[0] = @__ctrl;
            __trace[1] = null;
            __trace[2] = 44243;
            __trace[3] = 100;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the two buttons; it gives the browser a space between the
        /// inline buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 44343;
            __trace[3] = 42;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button in btnCancelFormulaCalc with Click wired to
        /// btnCancelFormulaCalc_Click. As with Save, its caption is set after the skin is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelFormulaCalc() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelFormulaCalc = @__ctrl;
            this.btnCancelFormulaCalc.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelFormulaCalc";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancelFormulaCalc_Click);
            System.Object[] __trace = new object[5];
            __trace[0] = @__ctrl;
            __trace[1] = null;
            __trace[2] = 44385;
            __trace[3] = 106;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return @__ctrl;
        }

        /// <summary>
        /// Literal closing the buttons' cell, row and table, followed by indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 44491;
            __trace[3] = 146;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds listView, a View control, and appends fourteen children in render order. Literals
        /// of HTML are interleaved with pnlNote, the trErrorLog row, pnlGrid, SqlDataSource2 and
        /// the two buttons. A View renders its children only while it is the active view of its
        /// parent, so the grid and buttons are hidden whenever another view is active. Neither View
        /// nor Panel is a naming container, so GridView2 and SqlDataSource2 resolve IDs in the same
        /// container, and the DataSourceID lookup relies on that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControllistView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.listView = @__ctrl;
            @__ctrl.ID = "listView";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control66();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlpnlNote();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControltrErrorLog();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control78();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Panel __ctrl7;
            __ctrl7 = this.__BuildControlpnlGrid();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl8);
            // The data source is added as a child so it runs through the control lifecycle with
            // the grid; data source controls render no visible markup.
            System.Web.UI.WebControls.SqlDataSource __ctrl9;
            __ctrl9 = this.__BuildControlSqlDataSource2();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Button __ctrl11;
            __ctrl11 = this.__BuildControlbtnSaveFormulaCalc();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control106();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Button __ctrl13;
            __ctrl13 = this.__BuildControlbtnCancelFormulaCalc();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control107();
            __parser.AddParsedSubObject(__ctrl14);
            System.Object[] __trace = new object[5];
            __trace[0] = @__ctrl;
            __trace[1] = null;
            __trace[2] = 36223;
            __trace[3] = 8425;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return @__ctrl;
        }

        /// <summary>
        /// Indentation-only literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 44648;
            __trace[3] = 26;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }

        /// <summary>
        /// Opens a full-width table with its first row and cell; later literals close the cell and
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 44714;
            __trace[3] = 172;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }

        /// <summary>
        /// Literal with the note heading text. The span is empty and carries only a data-newfeature
        /// attribute, so it adds no visible text of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            Note * <span data-newfeature=\"407_459_297\"></span>\r\n                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 44936;
            __trace[3] = 138;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds divHead, an HtmlGenericControl rendered as a div with class NoteHead, holding the
        /// heading literal. The class goes through Attributes, so it is written into the tag as
        /// given. The field gives page code access to the element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivHead() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divHead = @__ctrl;
            @__ctrl.Attributes["class"] = "NoteHead";
            @__ctrl.ID = "divHead";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control110();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Object[] __trace = new object[5];
            __trace[0] = @__ctrl;
            __trace[1] = null;
            __trace[2] = 44886;
            __trace[3] = 194;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return @__ctrl;
        }

        /// <summary>
        /// Indentation-only literal between the note header and the note body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 45080;
            __trace[3] = 42;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }

        /// <summary>
        /// Literal with the explanation of the two bulk options. It is emitted as raw HTML, so the
        /// b and br tags inside take effect, and any text added here must be HTML-encoded by hand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            <b>Set Normalize value as zero :</b> This option will replace the existing normalize\r\n                                            value with 0\r\n                                            <br />\r\n                                            <b>Copy HR Rating where Normalize value is zero :</b> On click of the button it\r\n                                            will perform the operation with the selected operator and the value entered in the\r\n                                            Input box.<br />\r\n                                            The resultant value will be updated to the normalize value.\r\n                                            <br />\r\n                                            (e.g for Employee A [HR Rating : 4.5, Operator selected : “+”, Input value : 0.5]\r\n                                            Normalization Value will be 5.0\r\n                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 45172;
            __trace[3] = 958;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds divNote, a div with class NoteBody that holds the explanation literal; it follows
        /// the same pattern as divHead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNote() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNote = @__ctrl;
            @__ctrl.Attributes["class"] = "NoteBody";
            @__ctrl.ID = "divNote";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control112();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Object[] __trace = new object[5];
            __trace[0] = @__ctrl;
            __trace[1] = null;
            __trace[2] = 45122;
            __trace[3] = 1014;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return @__ctrl;
        }

        /// <summary>
        /// Literal closing the note cell and row and opening a new row whose cell has 10px vertical
        /// padding, 4px left padding and 12px text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"padding: 10px 0 10px 4px; font-size: 12px;\">\r\n                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 46136;
            __trace[3] = 255;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lblAppraisalPeriodDisp without any Text, so it renders as an empty span unless
        /// page code assigns one through the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAppraisalPeriodDisp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAppraisalPeriodDisp = @__ctrl;
            this.lblAppraisalPeriodDisp.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAppraisalPeriodDisp";
            System.Object[] __trace = new object[5];
            __trace[0] = @__ctrl;
            __trace[1] = null;
            __trace[2] = 46391;
            __trace[3] = 66;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return @__ctrl;
        }

        /// <summary>
        /// Literal closing the previous cell and row and opening three nested divs
        /// (container-table100, wrap-table100, table100 ver1 m-b-110); a later literal must close
        /// all three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <div class=\"container-table100\">\r\n                                            <div class=\"wrap-table100\">\r\n                                                <div class=\"table100 ver1 m-b-110\">\r\n                                                    ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 46457;
            __trace[3] = 448;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the template column headed "Normalization Value", with a line-break tag between
        /// the words. CompiledBindableTemplateBuilder pairs __BuildControl__control118, which
        /// creates the controls in each cell, with __ExtractValues__control118, which reads them
        /// back. That pairing makes the column two-way bound on TotalNormVal: values go out to the
        /// text box on binding and come back as a dictionary on update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control117() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control118), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control118));
            __ctrl.HeaderText = "Normalization<br/>Value";
            this.__BuildControl__control126(__ctrl.HeaderStyle);
            this.__BuildControl__control127(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Applies a white background and a dark blue foreground (0,0,102) to whatever table item
        /// style it is given, changing that object in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control115(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Creates one row's cell content for the TotalNormVal column inside the container it is
        /// given: a whitespace literal, the txtVal box, a range validator, a required-field
        /// validator and a trailing literal. Each GridViewRow is a naming container, so every row
        /// gets its own txtVal. The validators' ControlToValidate "txtVal" therefore resolves to
        /// the box in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control118(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control119();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.RangeValidator __ctrl3;
            __ctrl3 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control125();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// TemplateControl = this marks this page as the owner of a control created inside a
        /// template, whose direct parent is a grid cell rather than the page; the same assignment
        /// appears on every template child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            __ctrl.TemplateControl = this;
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 48114;
            __trace[3] = 70;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the per-row txtVal box: right-aligned, 50 by 28 pixels, at most 10 characters,
        /// and in validation group grpSave with both of its validators. MaxLength limits typing in
        /// the browser; for example "10000000.5" is exactly 10 characters and fits, but it fails
        /// the range check. The DataBinding handler fills the box from the row's TotalNormVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control120() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtVal";
            __ctrl.CssClass = "input1";
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(28);
            __ctrl.MaxLength = 10;
            __ctrl.Attributes["Style"] = "text-align: right";
            __ctrl.ValidationGroup = "grpSave";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control120);
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 48184;
            __trace[3] = 346;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Called when the grid gathers a row's values for an update. It looks up txtVal in the row
        /// container and returns the raw Text under the key TotalNormVal. The value stays a string
        /// such as "4.5", so any numeric conversion happens where the dictionary is consumed. If
        /// the box is not found, the dictionary comes back empty rather than holding a null entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control118(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary __ctrl;
            System.Web.UI.WebControls.TextBox __ctrl1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("txtVal")));
            __ctrl = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null)) {
                // The key matches the field that __DataBinding__control120 evaluates, so an edited
                // value is read back under the same name it was bound from.
                __ctrl["TotalNormVal"] = __ctrl1.Text;
            }
            return __ctrl;
        }
        
        /// <summary>
        /// Runs when txtVal data-binds inside a row. It evaluates TotalNormVal on the current data
        /// item and formats the result with the current culture. For example, 4.5 becomes "4.5"
        /// under en-US but "4,5" under de-DE. A database null formats as an empty string, which
        /// RequiredVal then rejects on save.
        /// </summary>
        public void __DataBinding__control120(object sender, EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // A null data item leaves the box's Text untouched instead of overwriting it with an
            // empty string.
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("TotalNormVal"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Red asterisk markup, added as the range validator's content, that is displayed in place
        /// of its ErrorMessage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <span style=\"color:Red; font-size:25px; display:inline\">*</span>\r\n                                                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 48931;
            __trace[3] = 204;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates ValidateVal, which checks txtVal as a Double from 0 to 10000000 inclusive within
        /// group grpSave. A range validator skips an empty box, so "" passes here and only
        /// RequiredVal catches it. "-0.5", "10000001" and non-numeric text such as "abc" fail.
        /// Dynamic display means the asterisk takes no space until the value is invalid;
        /// ErrorMessage and ToolTip carry the message text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RangeValidator __BuildControl__control121() {
            System.Web.UI.WebControls.RangeValidator __ctrl = new System.Web.UI.WebControls.RangeValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ValidateVal";
            __ctrl.ControlToValidate = "txtVal";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ErrorMessage = "Invalid range value !";
            // The bounds contain no decimal or group separators, so they parse to the same numbers
            // under any culture.
            __ctrl.MaximumValue = "10000000";
            __ctrl.MinimumValue = "0";
            __ctrl.ToolTip = "Invalid range value !";
            // Comparing as Double makes "9" lower than "10"; compared as strings, "9" would sort
            // after "10".
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            __ctrl.ValidationGroup = "grpSave";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control122();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 48530;
            __trace[3] = 626;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Asterisk for RequiredVal, with the same markup as the range validator's, so either
        /// failure looks the same in the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <span style=\"color:Red; font-size:25px; display:inline\">*</span>\r\n                                                                        ");
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 49522;
            __trace[3] = 204;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates RequiredVal, which fails when txtVal is empty or holds only spaces, because the
        /// trimmed value is compared with the validator's initial value, which is empty by default.
        /// Display keeps its static default, so unlike ValidateVal its asterisk's space is reserved
        /// in the layout even while the value is valid. The box and both validators share grpSave,
        /// so they are all checked together when that group is validated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control123() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RequiredVal";
            __ctrl.ControlToValidate = "txtVal";
            __ctrl.ErrorMessage = "Normalzation value can not be empty.";
            __ctrl.ToolTip = "Normalzation value can not be empty.";
            __ctrl.ValidationGroup = "grpSave";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control124();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 49156;
            __trace[3] = 599;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation literal that ends the cell content after the validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            __ctrl.TemplateControl = this;
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 49755;
            __trace[3] = 66;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }

        /// <summary>
        /// Aligns the TotalNormVal column header to the top left; it changes the header style
        /// passed in by __BuildControl__control117.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control126(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }

        /// <summary>
        /// Sets the column's item cells to 80 pixels wide; the 50-pixel text box and the validator
        /// asterisks share that width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control127(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        /// <summary>
        /// Creates one row's cell content for the percent column, with the same structure as
        /// __BuildControl__control118: whitespace, the txtPer box, its range and required
        /// validators, then whitespace, all added to the given container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control129(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control130();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.RangeValidator __ctrl3;
            __ctrl3 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        /// <summary>
        /// Leading indentation literal for the percent cell, owned by this page like the other
        /// template children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            __ctrl.TemplateControl = this;
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 50336;
            __trace[3] = 70;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the per-row txtPer box, which matches txtVal except that it is 18 pixels tall:
        /// right-aligned, 10 characters at most, in group grpSave, and filled from TotalNormPer
        /// when it data-binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control131() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtPer";
            __ctrl.CssClass = "input1";
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(18);
            __ctrl.MaxLength = 10;
            __ctrl.Attributes["Style"] = "text-align: right";
            __ctrl.ValidationGroup = "grpSave";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control131);
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 50406;
            __trace[3] = 346;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Extract method for the percent column. It returns txtPer's raw text under TotalNormPer,
        /// or an empty dictionary when the container holds no txtPer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control129(System.Web.UI.Control __container) {
            System.Collections.Specialized.OrderedDictionary __ctrl;
            System.Web.UI.WebControls.TextBox __ctrl1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("txtPer")));
            __ctrl = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null)) {
                __ctrl["TotalNormPer"] = __ctrl1.Text;
            }
            return __ctrl;
        }
        
        /// <summary>
        /// Binds TotalNormPer into txtPer under the same rules as __DataBinding__control120: only
        /// when a data item exists, and formatted with the current culture. For example, 12.5 shows
        /// as "12,5" under fr-FR.
        /// </summary>
        public void __DataBinding__control131(object sender, EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("TotalNormPer"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// The asterisk text is set through the Text property rather than the constructor. It
        /// becomes the range validator's visible marker, without the red styling used in the txtVal
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "*";
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 51149;
            __trace[3] = 1;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates ValidateVal1, which checks txtPer as a Double from 0 to 100 inclusive. "100"
        /// passes, while "100.01" and "-1" fail. An empty box passes here and is left to
        /// RequiredVal1. If both columns' templates fill cells of the same row, the row is their
        /// shared naming container, so this ID must stay distinct from ValidateVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RangeValidator __BuildControl__control132() {
            System.Web.UI.WebControls.RangeValidator __ctrl = new System.Web.UI.WebControls.RangeValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ValidateVal1";
            __ctrl.ControlToValidate = "txtPer";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ErrorMessage = "Invalid range value !";
            __ctrl.MaximumValue = "100";
            __ctrl.MinimumValue = "0";
            __ctrl.ToolTip = "Invalid range value !";
            __ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Double;
            __ctrl.ValidationGroup = "grpSave";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control133();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 50752;
            __trace[3] = 419;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Plain asterisk shown by RequiredVal1 when txtPer is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = "*";
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 51550;
            __trace[3] = 1;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates RequiredVal1, which rejects an empty or whitespace-only txtPer. Like RequiredVal
        /// it keeps static display, so its space is reserved in the layout, and it is checked with
        /// the rest of grpSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control134() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RequiredVal1";
            __ctrl.ControlToValidate = "txtPer";
            __ctrl.ErrorMessage = "Normalzation percent can not be empty.";
            __ctrl.ToolTip = "Normalzation percent can not be empty.";
            __ctrl.ValidationGroup = "grpSave";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control135();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 51171;
            __trace[3] = 409;
            __trace[4] = false;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing indentation literal that ends the percent cell content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            __ctrl.TemplateControl = this;
            System.Object[] __trace = new object[5];
            __trace[0] = __ctrl;
            __trace[1] = null;
            __trace[2] = 51580;
            __trace[3] = 66;
            __trace[4] = true;
            __PageInspector_SetTraceData(__trace);
            return __ctrl;
        }
        
        /// <summary>
        /// Applies top-left alignment to whatever table item style it is given, the same settings
        /// as __BuildControl__control126.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control137(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
    }
}
