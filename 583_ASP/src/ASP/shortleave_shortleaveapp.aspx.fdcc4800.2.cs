/*
 * Builds part of a page's control tree: a data grid bound to a SQL data source, and an employee
 * details table made of literal markup and labels. Each private builder creates one control,
 * stores named ones in page fields such as grdList, pnlGrid, SqlDataSource1 and lblEmpName,
 * configures it, and returns it to a parent builder. __BuildControlMainView attaches its children
 * in the order they must appear in the HTML. __BuildControlpnlGrid nests grdList between two
 * literal fragments, and grdList gets its pager and header styles from __BuildControl__control45
 * and __BuildControl__control46. In the details table, literal fragments alternate with labels, so
 * each fragment relies on the one before it to keep the tags balanced.
 */
namespace ASP {
    using System;
    using System.Text.RegularExpressions;
    using System.Diagnostics;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    public partial class shortleave_shortleaveapp_aspx : global::ShortLeave_ShortLeaveApp, System.Web.IHttpHandler {


        /// <summary>
        /// The DebuggerNonUserCode attribute makes debuggers step over this builder by default.
        /// __BuildControlgrdList passes in the grid's PagerStyle, and this method sets the look of
        /// the pager row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // White background, matching the grid's own BackColor so the pager row blends with the
            // body rows.
            __ctrl.BackColor = System.Drawing.Color.White;
            // FromArgb(0,0,102) means red 0, green 0, blue 102, which is a dark blue for the pager
            // text.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0,0,102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// __BuildControlgrdList passes in the grid's HeaderStyle. This method combines the
        /// SpineTDLight CSS class with explicit overrides.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            // Explicit style values render as inline style on the header row, and inline style
            // takes precedence over the same properties from the SpineTDLight class. Bold text and
            // white text therefore hold whatever that class declares.
            __ctrl.Font.Bold = true;
            // A Unit of 25 with UnitType.Pixel renders as a height of 25px, which gives the header
            // row a fixed minimum height.
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Creates the grid and stores it in the grdList field, so the page's event handlers refer
        /// to this same instance. It then sets appearance, the data source link, columns, row
        /// styles and event wiring before returning the grid to __BuildControlpnlGrid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdList() {
            System.Web.UI.WebControls.GridView __ctrl;
            this.grdList = new System.Web.UI.WebControls.GridView();
            __ctrl = this.grdList;
            // The page's style sheet skin is applied before the explicit assignments below. Each
            // later property write then replaces the skin's value, so these settings win over the
            // skin.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "grdList";
            __ctrl.BackColor = System.Drawing.Color.White;
            // The values 204,204,204 form the colour #cccccc, the same grey the inline border
            // declarations use a few lines below.
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204,204,204);
            // BorderStyle None removes the border that comes from the border properties. The
            // visible grey border comes from the inline Style attribute set below.
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            // CellPadding of 3 puts 3 pixels of space between each cell's border and its content.
            __ctrl.CellPadding = 3;
            // The grid finds its data by ID, not by reference. "SqlDataSource1" must match the ID
            // assigned in __BuildControlSqlDataSource1. The lookup happens when data binding runs,
            // so MainView can add the data source after the grid's panel.
            __ctrl.DataSourceID = "SqlDataSource1";
            // A 1-pixel height works as a minimum, because an HTML table grows to fit its rows.
            // The grid's real height therefore depends on how many rows are bound.
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "tblGrid";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px sol" +
                    "id; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // PageSize 10 would cap each page at ten rows. With AllowPaging false, though, the
            // grid renders every row the data source returns on a single page.
            __ctrl.PageSize = 10;
            __ctrl.AllowPaging = false;
            // __BuildControl__control31 fills the Columns collection. Each of the following calls
            // receives one style object of the grid to configure, in order: footer, row, selected
            // row, pager and header.
            __BuildControl__control31(__ctrl.Columns);
            __BuildControl__control42(__ctrl.FooterStyle);
            __BuildControl__control43(__ctrl.RowStyle);
            __BuildControl__control44(__ctrl.SelectedRowStyle);
            __BuildControl__control45(__ctrl.PagerStyle);
            __BuildControl__control46(__ctrl.HeaderStyle);
            // These handlers are methods of the page itself. During binding, RowDataBound fires
            // once for each row as it is created, and DataBound fires once after all rows exist.
            // grdList_RowDataBound sees single rows; grdList_DataBound sees the finished grid.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.grdList_SelectedIndexChanged);
            __ctrl.DataBound += new System.EventHandler(this.grdList_DataBound);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdList_RowDataBound);
            __ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.grdList_PageIndexChanging);
            // Each builder in this class hands its new control and a fixed set of values to
            // __PageInspector_SetTraceData just before returning it.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 8244, 2718, false });
            return __ctrl;
        }

        /// <summary>
        /// Literal holding three closing div tags. __BuildControlpnlGrid adds it after the grid to
        /// close div elements opened before the grid. It must stay after grdList for the markup to
        /// nest correctly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                </div>
                                            </div>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 10962, 210, true });
            return __ctrl;
        }

        /// <summary>
        /// Builds the panel that wraps the grid. It sets the pnlGrid field, the skin and the
        /// gridwidth1 class, then adds three children whose call order is their render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel __ctrl;
            this.pnlGrid = new System.Web.UI.WebControls.Panel();
            __ctrl = this.pnlGrid;
            // As with the grid, the skin goes on before CssClass is set, so the explicit class
            // value replaces any class coming from the skin.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "pnlGrid";
            // A Panel renders as a div, so gridwidth1 becomes the class of that div and can size
            // everything inside it.
            __ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control30();
            // AddParsedSubObject appends each child to the panel's child controls in call order.
            // The sequence must stay as opening literal, grid, closing literal, or the div tags
            // around the grid would no longer balance.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlgrdList();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            // __BuildControl__control47 supplies the closing div tags, so it is added last.
            __ctrl3 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 7881, 3303, false });
            return __ctrl;
        }

        /// <summary>
        /// A literal holding only a newline and indentation. MainView places it between the grid
        /// panel and the data source, where it only affects the whitespace of the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11184, 42, true });
            return __ctrl;
        }

        /// <summary>
        /// Creates the SqlDataSource and stores it in the SqlDataSource1 field. Only its ID is
        /// assigned in this method, and that ID is the key grdList uses through DataSourceID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            this.SqlDataSource1 = new System.Web.UI.WebControls.SqlDataSource();
            __ctrl = this.SqlDataSource1;
            // Changing this ID without changing grdList.DataSourceID leaves the grid unable to
            // find a control with that ID. The GridView then throws an exception when it binds.
            __ctrl.ID = "SqlDataSource1";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11226, 74, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes a td, a tr and a table. MainView adds it as its final child, so this markup ends
        /// the view's output after the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11300, 146, true });
            return __ctrl;
        }

        /// <summary>
        /// Builds the MainView View, which is shown inside a MultiView. It creates every child
        /// through its builder and appends each one with AddParsedSubObject in the exact order the
        /// HTML needs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlMainView() {
            System.Web.UI.WebControls.View __ctrl;
            // The view is stored in the MainView field before its children are attached. The page
            // can then refer to it, for example to make it the active view of its MultiView.
            this.MainView = new System.Web.UI.WebControls.View();
            __ctrl = this.MainView;
            __ctrl.ID = "MainView";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            // Children are appended in render order. First come the leading literals, then Menu1,
            // then the tdEmpSelect and tdReport cells with literals around them, then the grid
            // panel, a whitespace literal, SqlDataSource1, and the closing literal.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Menu __ctrl4;
            __ctrl4 = this.__BuildControlMenu1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            // tdEmpSelect and tdReport are server-side HtmlTableCell objects, so page code can
            // work with these cells directly. The literal fragments around them supply the row and
            // table markup the cells sit in.
            __ctrl6 = this.__BuildControltdEmpSelect();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControltdReport();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Panel __ctrl13;
            // The grid panel follows the __BuildControl__control29 literal, so it renders inside
            // whatever element that fragment leaves open.
            __ctrl13 = this.__BuildControlpnlGrid();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.SqlDataSource __ctrl15;
            // A data source control renders no visible markup of its own. Its position among the
            // children only decides where its whitespace neighbours fall; it does not affect
            // grdList finding it by ID.
            __ctrl15 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            // Appended last so its closing td, tr and table tags come after every other child of
            // the view.
            __ctrl16 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl16);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 3616, 7841, false });
            return __ctrl;
        }

        /// <summary>
        /// Whitespace-only literal: a blank line followed by indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"

                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11457, 28, true });
            return __ctrl;
        }

        /// <summary>
        /// Whitespace-only literal: a newline and indentation emitted between sibling controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11503, 26, true });
            return __ctrl;
        }

        /// <summary>
        /// Whitespace-only literal with slightly deeper indentation than __BuildControl__control51.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11568, 30, true });
            return __ctrl;
        }

        /// <summary>
        /// Whitespace-only literal: a newline and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11754, 42, true });
            return __ctrl;
        }

        /// <summary>
        /// Opens the employee details table with class empinfoviewclass and starts its header cell.
        /// Its colspan of 4 lets the header span the four cells of each data row: caption, value,
        /// caption, value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl __ctrl;
            // In a verbatim string, a doubled quote produces one double quote, so this renders
            // class="empinfoviewclass" and colspan="4". Later fragments use single quotes instead,
            // which HTML treats the same way.
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            <table class=""empinfoviewclass"">
                                                <tr>
                                                    <td class=""Cust_tdHeader"" colspan=""4"">
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 11855, 282, true });
            return __ctrl;
        }

        /// <summary>
        /// The heading label of the details table. It is placed inside the header cell that
        /// __BuildControl__control58 leaves open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel19() {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label19 = new System.Web.UI.WebControls.Label();
            __ctrl = this.Label19;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label19";
            // The text is fixed here, so the heading shows even if page code never touches this
            // label.
            __ctrl.Text = "Employee Details";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 12137, 75, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the header cell and header row, then opens the first data row and its first
        /// caption cell with class EmpInfo__Caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td class='EmpInfo__Caption'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 12212, 309, true });
            return __ctrl;
        }

        /// <summary>
        /// The caption for the name pair, the first of the four cells in the first data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel25() {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label25 = new System.Web.UI.WebControls.Label();
            __ctrl = this.Label25;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label25";
            __ctrl.Text = "Employee Name :";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 12521, 74, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the name caption cell and opens the matching value cell with class
        /// EmpInfo__Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"

                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 12595, 200, true });
            return __ctrl;
        }

        /// <summary>
        /// The value label for the employee name. No Text is set here, so it renders empty until
        /// page code assigns a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpName() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblEmpName = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblEmpName;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblEmpName";
            __ctrl.CssClass = "custCommon";
            // Bold is true here and for lblEmpCode2. The later value labels set Bold false, so
            // name and code stand out from the other details.
            __ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 12795, 93, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the name value cell and opens the row's second caption cell, the third of the
        /// row's four cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"

                                                    </td>
                                                    <td class='EmpInfo__Caption'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 12888, 202, true });
            return __ctrl;
        }

        /// <summary>
        /// The caption for the employee code pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel24() {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label24 = new System.Web.UI.WebControls.Label();
            __ctrl = this.Label24;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label24";
            __ctrl.Text = "Employee Code :";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13090, 74, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the code caption cell and opens the fourth cell of the row, which holds the code
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"

                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13164, 200, true });
            return __ctrl;
        }

        /// <summary>
        /// The value label for the employee code. It is empty until page code sets Text, and it has
        /// the same bold custCommon styling as lblEmpName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpCode2() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblEmpCode2 = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblEmpCode2;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblEmpCode2";
            __ctrl.CssClass = "custCommon";
            __ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13364, 94, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the first data row and opens the second. From here every row repeats caption
        /// cell, value cell, caption cell, value cell, which matches the header's colspan of 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"

                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td class='EmpInfo__Caption'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13458, 311, true });
            return __ctrl;
        }

        /// <summary>
        /// The date of birth caption, first cell of the second data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel20() {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label20 = new System.Web.UI.WebControls.Label();
            __ctrl = this.Label20;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label20";
            __ctrl.Text = "Date Of Birth :";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13769, 74, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the date of birth caption cell and opens its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 13843, 198, true });
            return __ctrl;
        }

        /// <summary>
        /// Holds the date of birth text set by page code. Bold is set to false explicitly after the
        /// skin is applied, so any bold from the skin is switched off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDob() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblDob = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblDob;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblDob";
            __ctrl.CssClass = "custCommon";
            __ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14041, 90, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the date of birth value cell and opens the gender caption cell, the third cell of
        /// the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Caption'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14131, 200, true });
            return __ctrl;
        }

        /// <summary>
        /// The gender caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel23() {
            System.Web.UI.WebControls.Label __ctrl;
            this.Label23 = new System.Web.UI.WebControls.Label();
            __ctrl = this.Label23;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label23";
            __ctrl.Text = "Gender :";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14331, 67, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the gender caption cell and opens its value cell, the last cell of the second
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14398, 198, true });
            return __ctrl;
        }

        /// <summary>
        /// The gender value label. It uses the same non-bold custCommon styling as lblDob and is
        /// empty until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGender() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblGender = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblGender;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblGender";
            __ctrl.CssClass = "custCommon";
            __ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14596, 93, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the second data row and opens the third, which pairs grade and group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td class='EmpInfo__Caption'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14689, 309, true });
            return __ctrl;
        }

        /// <summary>
        /// The grade caption, first cell of the third data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGradeCaption() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblGradeCaption = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblGradeCaption;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblGradeCaption";
            __ctrl.Text = "Grade :";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 14998, 74, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the grade caption cell and opens the grade value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15072, 198, true });
            return __ctrl;
        }

        /// <summary>
        /// The grade value label. It is empty until page code sets Text, and not bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblGrade = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblGrade;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblGrade";
            __ctrl.CssClass = "custCommon";
            __ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15270, 92, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the grade value cell and opens the group caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Caption'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15362, 200, true });
            return __ctrl;
        }

        /// <summary>
        /// The group caption, third cell of the third data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroupCaption() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblGroupCaption = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblGroupCaption;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblGroupCaption";
            __ctrl.Text = "Group :";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15562, 74, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the group caption cell and opens the group value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15636, 198, true });
            return __ctrl;
        }

        /// <summary>
        /// The group value label, styled like the other non-bold value labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblGroup = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblGroup;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblGroup";
            __ctrl.CssClass = "custCommon";
            __ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15834, 92, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the third data row and opens the fourth, which pairs branch and division.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td class='EmpInfo__Caption'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 15926, 309, true });
            return __ctrl;
        }

        /// <summary>
        /// The branch caption, first cell of the fourth data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranchCaption() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblBranchCaption = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblBranchCaption;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblBranchCaption";
            __ctrl.Text = "Branch :";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 16235, 76, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the branch caption cell and opens the branch value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 16311, 198, true });
            return __ctrl;
        }

        /// <summary>
        /// The branch value label. It stays empty until page code sets Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblBranch = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblBranch;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblBranch";
            __ctrl.CssClass = "custCommon";
            __ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 16509, 93, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the branch value cell and opens the division caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Caption'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 16602, 200, true });
            return __ctrl;
        }

        /// <summary>
        /// The division caption, third cell of the fourth data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDivCaption() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblDivCaption = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblDivCaption;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblDivCaption";
            __ctrl.Text = "Division :";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 16802, 75, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the division caption cell and opens the division value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 16877, 198, true });
            return __ctrl;
        }

        /// <summary>
        /// The division value label, non-bold with the custCommon class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblDivision = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblDivision;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblDivision";
            __ctrl.CssClass = "custCommon";
            __ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17075, 95, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the fourth data row and opens the fifth, beginning with the department caption
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td class='EmpInfo__Caption'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17170, 309, true });
            return __ctrl;
        }

        /// <summary>
        /// The department caption, first cell of the fifth data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDeptCaption() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblDeptCaption = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblDeptCaption;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblDeptCaption";
            __ctrl.Text = "Department :";
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17479, 78, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the department caption cell and opens the department value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17557, 198, true });
            return __ctrl;
        }

        /// <summary>
        /// The department value label. It is empty until page code sets Text and uses the shared
        /// non-bold styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDept() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblDept = new System.Web.UI.WebControls.Label();
            __ctrl = this.lblDept;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblDept";
            __ctrl.CssClass = "custCommon";
            __ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17755, 91, false });
            return __ctrl;
        }

        /// <summary>
        /// Closes the department value cell and opens the next caption cell. This keeps the fifth
        /// row on the same four-cell pattern as the rows above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class='EmpInfo__Caption'>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17846, 200, true });
            return __ctrl;
        }
    }
}
#pragma warning restore 1591
