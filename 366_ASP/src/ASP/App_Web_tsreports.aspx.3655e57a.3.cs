/*
 * Builds part of a report filter form as a tree of server controls, returned bottom-up. Each
 * builder creates one control, sets its ID and properties, and hands it to a parent builder, which
 * appends it to its own Controls or Cells collection. Web controls are also stored in page fields
 * such as pnlFilter, lProject, trInv or drpApplicationStatus, so later page code works on the same
 * instances. Fixed markup and whitespace between server controls become LiteralControl instances.
 * Children are appended in markup order, so the order of Add calls is the order in which the form
 * renders.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_timesheet_tsreports_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class atten_timesheet_tsreports_aspx : global::TSReports, System.Web.IHttpHandler {
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control96() {
            // Every literal builder below follows the same three steps: wrap a fixed string, pass
            // it with trace values, and return it to the caller that positions it.
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Emits closing td, tr and table tags as-is. LiteralControl does not check that tags
            // are balanced, so editing this string changes the rendered table nesting directly.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            
            // Literal builders pass true as the last array element, and server-control builders
            // pass false. The two numbers chain between siblings: the first plus the second gives
            // the next sibling's first number.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47614, 210, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlFilter() {
            // The panel is returned to the caller, which adds it to the tree. Its children come
            // from the builder calls below, in markup order.
            global::System.Web.UI.WebControls.Panel @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The panel is stored in the pnlFilter field before any children are added. The field
            // and the returned object are the same instance, so page code that reads pnlFilter
            // sees the finished panel.
            this.pnlFilter = @__ctrl;
            // The skin is applied before ID and other properties are set. Theme values land first,
            // so anything this method assigns afterwards overrides them.
            this.pnlFilter.ApplyStyleSheetSkin(this);
            
            this.pnlFilter.ID = "pnlFilter";
            
            // __ctrl1 and @__ctrl1 are one local variable. The @ prefix only marks a verbatim
            // identifier, so the mixed spellings throughout this method do not create separate
            // variables.
            global::System.Web.UI.LiteralControl __ctrl1;
            @__ctrl1 = this.__BuildControl__control86();
            
            // Controls.Add appends to the end of the collection. The sequence of Adds below fixes
            // the rendered order: a label, then the invoicable dropdown, then the date fields and
            // their calendar extenders, then two checkboxes.
            pnlFilter.Controls.Add(@__ctrl1);
            
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblDispInvoicable();
            
            pnlFilter.Controls.Add(@__ctrl2);
            
            global::System.Web.UI.LiteralControl __ctrl3;
            @__ctrl3 = this.__BuildControl__control87();
            
            pnlFilter.Controls.Add(@__ctrl3);
            
            // drpInvoicable is the only dropdown inside the panel. Its builder returns the
            // DropDownList that is appended here, right after the literal that follows
            // lblDispInvoicable.
            global::System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControldrpInvoicable();
            
            pnlFilter.Controls.Add(@__ctrl4);
            
            global::System.Web.UI.LiteralControl __ctrl5;
            @__ctrl5 = this.__BuildControl__control88();
            
            pnlFilter.Controls.Add(@__ctrl5);
            
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblEffFromDate();
            
            pnlFilter.Controls.Add(@__ctrl6);
            
            global::System.Web.UI.LiteralControl __ctrl7;
            @__ctrl7 = this.__BuildControl__control89();
            
            pnlFilter.Controls.Add(@__ctrl7);
            
            // txtEffectiveFromDate is added before CalendarExtender2, so in the panel's collection
            // each date text box is directly followed by its own AjaxControlToolkit extender.
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.__BuildControltxtEffectiveFromDate();
            
            pnlFilter.Controls.Add(@__ctrl8);
            
            global::System.Web.UI.LiteralControl __ctrl9;
            @__ctrl9 = this.__BuildControl__control90();
            
            pnlFilter.Controls.Add(@__ctrl9);
            
            // The extender is an AjaxControlToolkit control added as an ordinary child of the
            // panel. Its position right after txtEffectiveFromDate is only its place in the tree;
            // the code here does not link the two.
            global::AjaxControlToolkit.CalendarExtender @__ctrl10;
            @__ctrl10 = this.__BuildControlCalendarExtender2();
            
            pnlFilter.Controls.Add(@__ctrl10);
            
            global::System.Web.UI.LiteralControl __ctrl11;
            @__ctrl11 = this.__BuildControl__control91();
            
            pnlFilter.Controls.Add(@__ctrl11);
            
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControllblEffToDate();
            
            pnlFilter.Controls.Add(@__ctrl12);
            
            global::System.Web.UI.LiteralControl __ctrl13;
            @__ctrl13 = this.__BuildControl__control92();
            
            pnlFilter.Controls.Add(@__ctrl13);
            
            // The to-date pair repeats the from-date pattern: a label, a literal,
            // txtEffectiveToDate, another literal, then CalendarExtender3.
            global::System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.__BuildControltxtEffectiveToDate();
            
            pnlFilter.Controls.Add(@__ctrl14);
            
            global::System.Web.UI.LiteralControl __ctrl15;
            @__ctrl15 = this.__BuildControl__control93();
            
            pnlFilter.Controls.Add(@__ctrl15);
            
            global::AjaxControlToolkit.CalendarExtender @__ctrl16;
            @__ctrl16 = this.__BuildControlCalendarExtender3();
            
            pnlFilter.Controls.Add(@__ctrl16);
            
            global::System.Web.UI.LiteralControl __ctrl17;
            @__ctrl17 = this.__BuildControl__control94();
            
            pnlFilter.Controls.Add(@__ctrl17);
            
            // chkHideRemark and chkHideCost are appended with a literal between them, so they
            // render one after the other in the panel.
            global::System.Web.UI.WebControls.CheckBox @__ctrl18;
            @__ctrl18 = this.__BuildControlchkHideRemark();
            
            pnlFilter.Controls.Add(@__ctrl18);
            
            global::System.Web.UI.LiteralControl __ctrl19;
            @__ctrl19 = this.__BuildControl__control95();
            
            pnlFilter.Controls.Add(@__ctrl19);
            
            global::System.Web.UI.WebControls.CheckBox @__ctrl20;
            @__ctrl20 = this.__BuildControlchkHideCost();
            
            pnlFilter.Controls.Add(@__ctrl20);
            
            global::System.Web.UI.LiteralControl __ctrl21;
            // control96 is the last child. Its closing td, tr and table tags end the panel's inner
            // markup, so anything appended after this line would render outside that table.
            @__ctrl21 = this.__BuildControl__control96();
            
            pnlFilter.Controls.Add(@__ctrl21);
            
            // 43600 plus 4236 gives 47836, which is the first number passed by control97. This
            // shows the panel's span runs right up to the literal that follows it.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43600, 4236, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control97() {
            // Whitespace and closing tags placed after the filter panel in the parent's sequence.
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Closes a td and a tr. The matching opening tags are not produced by this builder, so
            // keep the two in step when editing the markup.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47836, 116, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Opens a row whose single cell spans three columns with class tdNoLeft. The nested
            // table started by control99 sits inside this cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td colspan=\"3\" class=\"tdNoLeft\">\r\n                                        ");
            
            // Only the literal and the trace values are passed on; like other literals, this
            // control has no ID and no page field.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47997, 151, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control99() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Opens the nested table that holds the trProjName, trInv, trAppStatus and
            // trConvertDataInTime rows. 48198 plus 103 gives 48301, the start passed for
            // trProjName, so this text directly precedes that row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48198, 103, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Leading whitespace inside the first cell of trProjName, placed before the Project
            // label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            // 48394 plus 58 gives 48452, the first number lblProjectName passes, so this
            // whitespace is immediately followed by that label.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48394, 58, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblProjectName() {
            // Builds the caption label for the project row and stores it in lblProjectName.
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblProjectName = @__ctrl;
            this.lblProjectName.ApplyStyleSheetSkin(this);
            
            this.lblProjectName.ID = "lblProjectName";
            
            // Text is set after ApplyStyleSheetSkin, so this caption replaces anything the theme
            // supplies for it.
            this.lblProjectName.Text = "Project";
            
            // 48452 plus 73 gives 48525, which control103 passes next, continuing the chain inside
            // the same cell.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48452, 73, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control103() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Trailing whitespace that closes out the label cell's content before the cell ends.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48525, 54, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control101() {
            // The first column of trProjName. It holds only the literal, lblProjectName and
            // literal sequence, with no attributes set on the td.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            // HtmlTableCell built with "td" renders as a data cell.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::System.Web.UI.LiteralControl @__ctrl0;
            // Children go in literal, label, literal order, matching the whitespace around the
            // label in markup.
            @__ctrl0 = this.__BuildControl__control102();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl0);
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblProjectName();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl1);
            
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control103();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl2);
            
            // The cell spans 48390 to 48584 (48390 plus 194). That encloses its children, which
            // run from 48394 to 48579 (48525 plus 54).
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48390, 194, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control105() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Leading whitespace in the second cell of trProjName, before the read-only project
            // text box.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48642, 58, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllProject() {
            // Builds the project display box and stores it in lProject.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lProject = @__ctrl;
            this.lProject.ApplyStyleSheetSkin(this);
            
            this.lProject.ID = "lProject";
            
            // With ReadOnly true, the browser shows the box as non-editable. ASP.NET also does not
            // apply posted changes to Text for a read-only TextBox, so a value written into it by
            // client script is not picked up as Text on postback.
            this.lProject.ReadOnly = true;
            
            // CssClass is set after the skin call, so TSlProject overrides any CssClass from the
            // theme.
            this.lProject.CssClass = "TSlProject";
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48700, 94, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // One of two whitespace literals placed between lProject and ImageButton2.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48794, 58, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control107() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // The second whitespace literal before the image button. Both are added in sequence
            // ahead of ImageButton2 by control104.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49052, 58, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            // Builds the image button that sits beside the project box and stores it in
            // ImageButton2.
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            this.ImageButton2.ApplyStyleSheetSkin(this);
            
            this.ImageButton2.ID = "ImageButton2";
            
            // The leading ~/ is resolved against the application root when the URL is rendered, so
            // the image path does not depend on the page's folder.
            this.ImageButton2.ImageUrl = "~/Images/emp1.gif";
            
            // The handler returns whatever openSearchSingle returns. A false result stops the
            // button's postback, and any other result lets it proceed. The three quoted names are
            // passed to the function as plain strings, and the \' escapes are just single quotes
            // inside the C# literal.
            this.ImageButton2.OnClientClick = "return openSearchSingle(\'HdnProject\',\'txtHFld\',\'TSEntryProject\');";
            
            // 49110 plus 163 gives 49273, the first number control108 passes, so the trailing
            // whitespace immediately follows the button.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49110, 163, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control108() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Trailing whitespace that ends the second cell of trProjName.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49273, 54, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control104() {
            // The second column of trProjName, holding the read-only project box and the search
            // image button.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control105();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl0);
            
            // The box comes first, so it renders to the left of the button.
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControllProject();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl1);
            
            // The locals are numbered differently from their order. @__ctrl3 and @__ctrl4 are
            // added before @__ctrl2, and render order follows the Add calls, not the names.
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control106();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl3);
            
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control107();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl4);
            
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            // ImageButton2 is added only after both whitespace literals, placing it last but one
            // in the cell, before control108.
            @__ctrl2 = this.__BuildControlImageButton2();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control108();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl5);
            
            // 48638 plus 694 gives 49332, which encloses the last child's end of 49327 (49273 plus
            // 54).
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48638, 694, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control100(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Fills a row's cell collection in column order: the caption cell from control101
            // first, then the input cell from control104. Swapping the two Add calls swaps the
            // columns.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control101();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control104();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrProjName() {
            // Builds the project row of the nested table. Because it is held in the trProjName
            // field, page code can show or hide the whole row, caption and input together, through
            // that one control.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trProjName = @__ctrl;
            this.trProjName.ID = "trProjName";
            
            // Cells are filled through the row's Cells collection rather than Controls.
            // HtmlTableRow accepts only HtmlTableCell children, and the helper adds them in column
            // order.
            this.__BuildControl__control100(@__ctrl.Cells);
            
            // The row spans 48301 to 49387 (48301 plus 1086). 49387 is the first number control109
            // passes, so the whitespace between rows starts exactly where this row ends.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 48301, 1086, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control109() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Whitespace between trProjName and trInv inside the nested table.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            
            // 49387 plus 50 gives 49437, the start passed for trInv.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49387, 50, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control112() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Leading whitespace inside the caption cell of trInv.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49542, 58, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblInvoiceable() {
            // Builds the caption label for the invoiceable row and stores it in lblInvoiceable.
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblInvoiceable = @__ctrl;
            this.lblInvoiceable.ApplyStyleSheetSkin(this);
            
            this.lblInvoiceable.ID = "lblInvoiceable";
            
            // Set after the skin call, so this caption wins over any theme value.
            this.lblInvoiceable.Text = "Invoiceable";
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49600, 77, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control113() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Trailing whitespace ending the caption cell of trInv.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49677, 54, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control111() {
            // Caption cell of trInv. It is the only cell built here that carries a class
            // attribute.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TSTDLeft");
            
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control112();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl0);
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblInvoiceable();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl1);
            
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control113();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl2);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49521, 215, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control115() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Leading whitespace inside the dropdown cell of trInv.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49794, 58, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpTSInvoiceable() {
            // Builds the invoiceable dropdown and stores it in drpTSInvoiceable.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpTSInvoiceable = @__ctrl;
            this.drpTSInvoiceable.ApplyStyleSheetSkin(this);
            
            // Only the skin and ID are set. The Items collection is empty when this method
            // returns, so the list shows no choices unless items are added after construction.
            this.drpTSInvoiceable.ID = "drpTSInvoiceable";
            
            // 49852 plus 132 gives 49984, the first number control116 passes.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49852, 132, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control116() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Trailing whitespace ending the dropdown cell of trInv.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49984, 54, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control114() {
            // Second column of trInv. It has no attributes, unlike the TSTDLeft caption cell
            // beside it.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control115();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl0);
            
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControldrpTSInvoiceable();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl1);
            
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control116();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl2);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49790, 253, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control110(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds trInv's two cells in column order: the caption from control111, then the
            // dropdown cell from control114.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control111();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control114();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrInv() {
            // Builds the invoiceable row. Holding it in trInv lets page code toggle the whole row
            // at once.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trInv = @__ctrl;
            this.trInv.ID = "trInv";
            
            // Cells are filled through the Cells collection, because an HtmlTableRow accepts only
            // HtmlTableCell children.
            this.__BuildControl__control110(@__ctrl.Cells);
            
            // 49437 plus 661 gives 50098, the first number control117 passes, so the next
            // inter-row whitespace begins where this row ends.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 49437, 661, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control117() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Whitespace between trInv and trAppStatus. 50098 plus 50 gives 50148, the start
            // passed for trAppStatus.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50098, 50, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control120() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Leading whitespace in the caption cell of trAppStatus.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50263, 58, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblApplicationStatus() {
            // Builds the caption label for the application status row and stores it in
            // lblApplicationStatus.
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblApplicationStatus = @__ctrl;
            this.lblApplicationStatus.ApplyStyleSheetSkin(this);
            
            this.lblApplicationStatus.ID = "lblApplicationStatus";
            
            // The caption is assigned after the skin call, so it overrides a themed value.
            this.lblApplicationStatus.Text = "Application Status";
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50321, 149, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control121() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Trailing whitespace ending the caption cell of trAppStatus.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50470, 54, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control119() {
            // Caption cell of trAppStatus, the only cell built here with an inline width.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Attributes.Add renders width: 130px as the td's style attribute. Adding a second
            // "style" entry would replace this one rather than combine with it.
            @__ctrl.Attributes.Add("style", "width: 130px");
            
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control120();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl0);
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblApplicationStatus();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl1);
            
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control121();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl2);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50238, 291, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control123() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Leading whitespace inside the dropdown cell of trAppStatus.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50587, 58, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpApplicationStatus() {
            // Builds the status dropdown and stores it in drpApplicationStatus.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpApplicationStatus = @__ctrl;
            this.drpApplicationStatus.ApplyStyleSheetSkin(this);
            
            // As with drpTSInvoiceable, only the ID and skin are set. The item list starts empty
            // here.
            this.drpApplicationStatus.ID = "drpApplicationStatus";
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50645, 136, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control124() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Trailing whitespace ending the dropdown cell of trAppStatus.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50781, 54, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control122() {
            // Second column of trAppStatus. It carries no width, so the 130px caption cell sets
            // the row's first column width.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control123();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl0);
            
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControldrpApplicationStatus();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl1);
            
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control124();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl2);
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50583, 257, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control118(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds trAppStatus's cells in column order: the width-styled caption cell, then the
            // dropdown cell.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control119();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control122();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAppStatus() {
            // Builds the application status row. Holding it in trAppStatus lets page code show or
            // hide it as one unit.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAppStatus = @__ctrl;
            this.trAppStatus.ID = "trAppStatus";
            
            this.__BuildControl__control118(@__ctrl.Cells);
            
            // 50148 plus 747 gives 50895, the first number control125 passes.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50148, 747, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control125() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Whitespace after trAppStatus. 50895 plus 52 gives 50947, the start passed for
            // trConvertDataInTime.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                  ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50895, 52, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control128() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Leading whitespace in the single cell of trConvertDataInTime.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51061, 54, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkConvertDataInTime() {
            // Builds the checkbox for the conversion option and stores it in chkConvertDataInTime.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkConvertDataInTime = @__ctrl;
            this.chkConvertDataInTime.ApplyStyleSheetSkin(this);
            
            this.chkConvertDataInTime.ID = "chkConvertDataInTime";
            
            // CheckBox.Text renders as a label tied to the box, so clicking the caption toggles
            // the checkbox.
            this.chkConvertDataInTime.Text = "Convert Data In Time";
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51115, 85, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control129() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Holds two line breaks with indentation. Like other literals, it renders only
            // whitespace after the checkbox.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        \r\n                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51200, 112, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control127() {
            // The only cell in trConvertDataInTime. The line after the constructor sets ColSpan to
            // 2, so this one cell spans the caption and input columns used by the two-cell rows
            // trProjName, trInv and trAppStatus.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
           ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).ColSpan = 2;

            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control128();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl0);
            
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            // The checkbox sits between two whitespace literals, so it is the only visible content
            // of the cell.
            @__ctrl1 = this.__BuildControlchkConvertDataInTime();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl1);
            
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control129();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl2);
            
            // 51045 plus 272 gives 51317, which encloses the checkbox's end at 51200 and the
            // trailing literal's end at 51312.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51045, 272, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control126(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds just one cell, unlike the row helpers above, which add two. The ColSpan set in
            // control127 keeps the table's column grid aligned.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control127();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrConvertDataInTime() {
            // Builds the conversion option row. Holding it in trConvertDataInTime lets page code
            // show or hide the checkbox row as a whole.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trConvertDataInTime = @__ctrl;
            this.trConvertDataInTime.ID = "trConvertDataInTime";
            
            this.__BuildControl__control126(@__ctrl.Cells);
            
            // 50947 plus 425 gives 51372, the first number control130 passes, so the following
            // whitespace starts where this row ends.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 50947, 425, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control130() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Whitespace after trConvertDataInTime in the nested table.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51372, 50, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control133() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Leading whitespace inside the caption cell that holds Label4.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51518, 58, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            // Builds a caption label and stores it in the Label4 field under the ID Label4, the
            // same name used for the field.
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            this.Label4.ApplyStyleSheetSkin(this);
            
            this.Label4.ID = "Label4";
            
            // The caption text is set after the skin call, so it overrides a themed Text.
            this.Label4.Text = "Actual From Date";
            
            // 51576 plus 74 gives 51650, the first number control134 passes, so the trailing
            // whitespace directly follows the label.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51576, 74, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control134() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Trailing whitespace ending the Label4 cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51650, 54, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control132() {
            // Caption cell holding Label4. It has no class, width or ColSpan, so it renders as a
            // plain td.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control133();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl0);
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel4();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl1);
            
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control134();
            
            ((global::System.Web.UI.HtmlControls.HtmlTableCell)(@__ctrl)).Controls.Add(@__ctrl2);
            
            // The cell spans 51514 to 51709 (51514 plus 195), enclosing its children from 51518 to
            // 51704 (51650 plus 54).
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51514, 195, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Control Tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control136() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Leading whitespace for the cell that follows the Label4 cell. 51779 plus 58 gives
            // the position where that cell's next child would start.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51779, 58, true });
            
            return @__ctrl;
        }
    }
}
