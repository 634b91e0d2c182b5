/*
 * Builds part of the leave application page's control tree in code. Each builder method creates
 * one control, markup fragment or style setting, sets its properties and, for server controls,
 * stores it in the page field of the same name. Controls are returned to a caller that attaches
 * them to a parent, and style helpers change an object the caller passes in. Literal controls
 * carry the raw HTML between server controls, so the order in which a parent adds children is the
 * order they render. The Save and Past History buttons carry browser script that names other
 * controls by ID. The history grid binds to SqlDataSource1 by ID, that source takes the employee
 * code from session state, and the grid sits inside an UpdatePanel whose content is built only
 * when its template is instantiated.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class leave_empleaveapp_aspx : global::EmpLeaveApp {
        
        /// <summary>
        /// Raw HTML that closes the nested cells, rows and table of the preceding section, then
        /// opens a padded row and cell for the next content. The DebuggerNonUserCode attribute on
        /// this and every builder in the class makes the debugger step over these methods.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-top: 15px; padding-bottom: 5px;\">\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            // Hands the new control to the page inspector trace hook just before returning it. The
            // array's first element is the control itself, and the same call pattern ends most
            // builders in this class.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 102895, 248, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that keeps the markup's line break and indentation in the
        /// rendered output. Each one is still a child control, so removing one shifts the positions
        /// of later siblings in the parent's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 103244, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current cell and row, then opens a cell with class lblco_Count styled
        /// display: none and leaves it open. Anything the parent adds after this fragment is sent
        /// to the browser but stays hidden until a later fragment closes the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"lblco_Count\" style=\"display: none;\">");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 103332, 125, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 103563, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lblCoCount label and stores it in the page field so page code can set its
        /// text after the tree is built. The theme skin is applied before the ID and other
        /// properties are set, so values set explicitly afterwards take precedence over the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCoCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCoCount = @__ctrl;
            ((System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lblCoCount";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 103585, 54, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a cell and opens a visible one with the same lblco_Count class as the hidden cell
        /// opened earlier. Content placed in either cell gets the same class styling and differs
        /// only in whether it is displayed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"lblco_Count\">\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 103639, 87, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second count label, stored in lblCoCount1. It is built exactly like lblCoCount apart
        /// from its ID, so the two can be told apart only by where the parent places them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCoCount1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCoCount1 = @__ctrl;
            ((System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lblCoCount1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 103726, 55, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count row and opens a 580px-wide table with zero cell padding and spacing. It
        /// leaves the first cell, class tdNoLeft, open for the controls added after it, and
        /// control108 supplies the matching closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <table style=\"width: 580px\" cellpadding=\"0\" cellspacing=\"0\">\r\n                        <tr>\r\n                            <td class=\"tdNoLeft\">\r\n                                ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 103781, 279, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button. Its OnClientClick script runs when the button is clicked. First
        /// CalcLeaveDays receives the IDs txtFromDate, txtToDate, lblDays, dpType1, dpType2,
        /// hdnWeeklyOff, hdnPH and hdnWeeklyOffDays as strings. Next SetLeaveType receives lblDays.
        /// Last, the form posts back only if ValidateForm does not return false. Renaming any of
        /// those controls breaks this script unless the strings here change too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            ((System.Web.UI.WebControls.Button)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ID = "btnSave";
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Text = "Save";
            ((System.Web.UI.WebControls.Button)(@__ctrl)).OnClientClick = "CalcLeaveDays(\'txtFromDate\',\'txtToDate\',\'lblDays\',\'dpType1\',\'dpType2\',\'hdnWeeklyOff\',\'" +
                "hdnPH\',\'hdnWeeklyOffDays\'); SetLeaveType(\'lblDays\'); return ValidateForm(); ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 104060, 233, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between the Save and Cancel buttons inside the button cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 104293, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button stored in btnClear, whose visible text is Cancel. No client script is
        /// set on it here, so a click goes straight to a postback without any browser-side check
        /// from this button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            ((System.Web.UI.WebControls.Button)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ID = "btnClear";
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Text = "Cancel";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 104327, 57, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 104384, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Past History button. Because its OnClientClick returns the result of
        /// showPastHistory, the browser submits the form only when that function does not return
        /// false, and it can show the history panel without a round trip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnLeave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnLeave = @__ctrl;
            ((System.Web.UI.WebControls.Button)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.WebControls.Button)(@__ctrl)).ID = "btnLeave";
            ((System.Web.UI.WebControls.Button)(@__ctrl)).OnClientClick = "return showPastHistory()";
            ((System.Web.UI.WebControls.Button)(@__ctrl)).Text = "Past History";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 104418, 141, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, its row and the 580px table opened by control105, and leaves the
        /// outer cell open for the controls that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 104559, 118, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal emitted before the next server control in the outer cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 104911, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the outer row and opens a full-width, left-aligned, vertically centred cell with
        /// zero top and left border widths. UpdatePanel3 and its history content render inside this
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"vertical-align: middle; text-align: left; width: 100%; border-top-width: 0; border-left-width: 0\">\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 105558, 209, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening tag of the HisPanel div. It is the first child control111 adds to the
        /// UpdatePanel's content, and control121 supplies its closing tag, so these two fragments
        /// must stay paired around Panel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <div id=\'HisPanel\'>\r\n                                ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 105860, 83, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation placed before the history heading, as Panel2's first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 106009, 38, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the history panel: bold, 18px tall, full width, on a white background. The
        /// text colour has equal red, green and blue components of 64, which gives a dark gray. The
        /// inline Style attribute adds vertical and horizontal alignment on top of these typed
        /// properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ID = "Label2";
            ((System.Web.UI.WebControls.Label)(@__ctrl)).Text = "Past Leave History";
            ((System.Web.UI.WebControls.Label)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.WebControls.Label)(@__ctrl)).Attributes["Style"] = "vertical-align: middle; text-align: left";
            ((System.Web.UI.WebControls.Label)(@__ctrl)).BackColor = System.Drawing.Color.White;
            ((System.Web.UI.WebControls.Label)(@__ctrl)).Font.Bold = true;
            ((System.Web.UI.WebControls.Label)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 106047, 248, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between the heading label and the grid inside Panel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 106295, 38, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Style helpers: each receives a style object the grid already owns and changes it in
        /// place instead of returning a new one. This one is applied to the footer and sets a white
        /// background with text colour 0, 0, 102 in RGB.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control115(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Applied to the grid's data rows. Only a CSS class is set, so the row appearance comes
        /// entirely from the tablerow rule in the stylesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control116(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Applied to the pager. It uses the same colours as the footer and also left-aligns the
        /// page links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control117(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Applied to the selected row. Like the row style it only sets a class, so highlighting
        /// depends on the stylesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control118(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Applied to the header row: the SpineTDLight class plus bold white text set directly on
        /// the style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control119(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the history grid: 750px wide, 103px tall, 3px cell padding, no border style, and
        /// a background of 223, 228, 244 in RGB. DataSourceID links it by ID to SqlDataSource1, so
        /// the grid shows whatever rows that source selects, and the two IDs must stay in step or
        /// binding fails to find the source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).ID = "GridView1";
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).CellPadding = 3;
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(103, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(750, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).DataSourceID = "SqlDataSource1";
            // Each sub-style is set up by passing the grid's existing style object to one of the
            // helpers above. The five calls touch different styles, so their order does not
            // matter.
            this.__BuildControl__control115(((System.Web.UI.WebControls.TableItemStyle)(((System.Web.UI.WebControls.GridView)(@__ctrl)).FooterStyle)));
            this.__BuildControl__control116(((System.Web.UI.WebControls.TableItemStyle)(((System.Web.UI.WebControls.GridView)(@__ctrl)).RowStyle)));
            this.__BuildControl__control117(((System.Web.UI.WebControls.TableItemStyle)(((System.Web.UI.WebControls.GridView)(@__ctrl)).PagerStyle)));
            this.__BuildControl__control118(((System.Web.UI.WebControls.TableItemStyle)(((System.Web.UI.WebControls.GridView)(@__ctrl)).SelectedRowStyle)));
            this.__BuildControl__control119(((System.Web.UI.WebControls.TableItemStyle)(((System.Web.UI.WebControls.GridView)(@__ctrl)).HeaderStyle)));
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 106333, 771, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing indentation after the grid, the last child of Panel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107104, 34, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the history heading and grid in a panel 180px tall and full width. The returned
        /// panel becomes the middle child of the UpdatePanel's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            ((System.Web.UI.WebControls.Panel)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.Panel)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.WebControls.Panel)(@__ctrl)).ID = "Panel2";
            ((System.Web.UI.WebControls.Panel)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.Panel)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // All five children are created before any is attached. They are then added in this
            // exact sequence, which is also their render order: indentation, Label2, indentation,
            // GridView1, indentation.
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control113();
            System.Web.UI.WebControls.Label __parser2 = this.__BuildControlLabel2();
            System.Web.UI.LiteralControl __parser3 = this.__BuildControl__control114();
            System.Web.UI.WebControls.GridView __parser4 = this.__BuildControlGridView1();
            System.Web.UI.LiteralControl __parser5 = this.__BuildControl__control120();
            // Panel implements IParserAccessor, so this cast exposes AddParsedSubObject. That call
            // adds each child the same way a tag parsed from markup would be added.
            System.Web.UI.IParserAccessor __parser0 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser0.AddParsedSubObject(__parser1);

            __parser0.AddParsedSubObject(__parser2);

            __parser0.AddParsedSubObject(__parser3);

            __parser0.AddParsedSubObject(__parser4);

            __parser0.AddParsedSubObject(__parser5);

            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 105943, 1207, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing tag of the HisPanel div opened by control112, followed by indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107150, 62, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdatePanel3. The UpdatePanel calls this through its
        /// CompiledTemplateBuilder when it instantiates ContentTemplate and passes its content
        /// container as __ctrl. The div opening, Panel2 and the div closing are therefore created
        /// at that moment rather than when UpdatePanel3 itself is built, and they are added in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control111(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control112();
            System.Web.UI.WebControls.Panel __parser2 = this.__BuildControlPanel2();
            System.Web.UI.LiteralControl __parser3 = this.__BuildControl__control121();
            System.Web.UI.IParserAccessor __parser0 = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser0.AddParsedSubObject(__parser1);

            __parser0.AddParsedSubObject(__parser2);

            __parser0.AddParsedSubObject(__parser3);

        }
        
        /// <summary>
        /// Creates UpdatePanel3 and wires control111 as its content template, so the history div,
        /// heading and grid sit inside a region that can be refreshed by partial postbacks without
        /// redrawing the rest of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            ((System.Web.UI.UpdatePanel)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.UpdatePanel)(@__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control111));
            ((System.Web.UI.UpdatePanel)(@__ctrl)).ID = "UpdatePanel3";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 105767, 1503, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the history cell with a line break, adds a 13px spacer row and an empty unpadded
        /// row, then opens a full-width cell with id hdn and leaves it open for the hidden fields
        /// and data source that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 13px; width: 100%;\">&nbsp;\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding: 0px\"></td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"width: 100%\" id=\"hdn\">\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107270, 369, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field stored in empCode. It renders with "1" on the first request. On a postback
        /// it takes whatever value the browser posts back, so script or page code that changes it
        /// overrides the default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlempCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.empCode = @__ctrl;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).ID = "empCode";
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).Value = "1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107639, 57, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107696, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden employee field, stored in hdnempCode, with the same initial value "1". It
        /// posts back independently of empCode, so the two can hold different values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnempCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnempCode = @__ctrl;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).ID = "hdnempCode";
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).Value = "1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107718, 60, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107778, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field txtHFld, which starts empty and is filled only by script or page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).ID = "txtHFld";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107800, 47, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107847, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field HdnTransNo, which also starts empty. It is a second hidden slot whose value
        /// travels with each postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnTransNo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnTransNo = @__ctrl;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).ID = "HdnTransNo";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107869, 50, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107919, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Select parameter named Emp_Code, read from Session["EmpCode"] and converted to Int32.
        /// The session value is read when the data source runs its select, not when this parameter
        /// is built, so setting the session entry any time before the grid binds is enough.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control128() {
            System.Web.UI.WebControls.SessionParameter @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            @__ctrl.Name = "Emp_Code";
            @__ctrl.SessionField = "EmpCode";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the data source's existing SelectParameters collection in place with the single
        /// Emp_Code parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control127(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.SessionParameter __parser1 = this.__BuildControl__control128();
            __ctrl.Add(__parser1);
        }
        
        /// <summary>
        /// Data source that GridView1 binds to through the ID SqlDataSource1. Only its ID and its
        /// Emp_Code select parameter are set in this method, so each history query is scoped to the
        /// employee code held in session.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).ID = "SqlDataSource1";
            this.__BuildControl__control127(((System.Web.UI.WebControls.ParameterCollection)(((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).SelectParameters)));
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 107941, 291, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between the data source and the next hidden field inside the hdn cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 108232, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnLeaveAppType, which starts empty and posts back whatever value script or
        /// page code places in it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLeaveAppType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLeaveAppType = @__ctrl;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).ID = "hdnLeaveAppType";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 108254, 55, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between hidden fields in the hdn cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 108309, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnWeeklyOff, which starts empty. Its ID is one of the strings btnSave's
        /// click script passes to CalcLeaveDays, so changing the ID without editing that script
        /// breaks the leave-day calculation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnWeeklyOff() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnWeeklyOff = @__ctrl;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.WebControls.HiddenField)(@__ctrl)).ID = "hdnWeeklyOff";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 108331, 52, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation after hdnWeeklyOff, added as the next child of the hdn cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            ((System.Web.UI.LiteralControl)@__ctrl).TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 108383, 22, true});
            return @__ctrl;
        }
    }
}
