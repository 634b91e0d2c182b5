/*
 * Builds part of the server control tree for a timesheet page that lists projects and skills. Each
 * builder method creates one control, assigns it to the page field of the same name where one
 * exists, sets its properties, and returns it. Container builders such as pnlEmpWise, pnlGrid,
 * empView, tabProject1 and the repeater item template call their children's builders and append
 * the results through IParserAccessor, with LiteralControls carrying the raw HTML between them.
 * gvSkills gets its rows from SqlDataSource3 by ID, and each rptPager_gvGroupList item is filled
 * by __DataBinding__control99. Row events of gvSkills and the Click events of the two list buttons
 * are wired to handlers in the TSProjList base class.
 */
#region Directives
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web;
using System.Web.UI.HtmlControls;
using System.Globalization;
#endregion

namespace ASP
{
public partial class atten_timesheet_tsprojlist_aspx : global::TSProjList, System.Web.IHttpHandler
{

    /// <summary>
    /// Fills one LinkButton inside a rptPager_gvGroupList item from the data item being bound,
    /// which Eval reads from the page's data-binding context. Text becomes the caption and Value
    /// becomes CommandArgument, so a command handler can tell which entry was clicked. Enabled
    /// picks both the CSS class and the client script. Example: an item with Text "3", Value "3"
    /// and Enabled false renders with class "page_disabled btn btn-default" and onclick "return
    /// false;", so a click in the browser does not post back. With Enabled true, OnClientClick is
    /// empty and the button posts back normally.
    /// </summary>
    public void __DataBinding__control99(object sender, EventArgs e)
    {
        RepeaterItem container = (RepeaterItem)((LinkButton)sender).BindingContainer;
        ((LinkButton)sender).Text = Convert.ToString(this.Eval("Text"), CultureInfo.CurrentCulture);
        ((LinkButton)sender).CommandArgument = Convert.ToString(this.Eval("Value"), CultureInfo.CurrentCulture);
        ((LinkButton)sender).CssClass = Convert.ToString(Convert.ToBoolean(this.Eval("Enabled")) ? "page_enabled btn btn-default" : "page_disabled btn btn-default", CultureInfo.CurrentCulture);
        ((LinkButton)sender).OnClientClick = Convert.ToString(!Convert.ToBoolean(this.Eval("Enabled")) ? "return false;" : "", CultureInfo.CurrentCulture);
    }

    #pragma warning disable 1591

    /// <summary>
    /// DebuggerNonUserCode lets a debugger using Just My Code step over this builder and the ones
    /// like it. This one returns the whitespace literal that closes each repeater item.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control100() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");

        // The literal lives inside the item template rather than directly in the page, so it is
        // linked to this page as its owning TemplateControl.
        @__ctrl.TemplateControl = this;

        // Every builder passes its finished control to __PageInspector_SetTraceData just before
        // returning. The numeric entries in the array are handed on as they are.
        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38895, 98, true });
        return @__ctrl;
    }

    /// <summary>
    /// Item template body for rptPager_gvGroupList. It runs once for each item the repeater
    /// creates, so every item gets its own LinkButton between a leading and a trailing literal.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control97(System.Web.UI.Control @__ctrl) {

        // Children are added through IParserAccessor, as parsed markup would add them. The order
        // of these calls is the order in which the item renders.
        System.Web.UI.IParserAccessor parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));

        parserAccessor.AddParsedSubObject(this.__BuildControl__control98());

        System.Web.UI.WebControls.LinkButton @__ctrl1 = this.__BuildControl__control99();

        // The LinkButton is placed between the two literals. Reordering these calls moves it
        // relative to the surrounding whitespace.
        parserAccessor.AddParsedSubObject(@__ctrl1);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control100());
    }

    #pragma warning restore 1591

    #pragma warning disable 1591

    /// <summary>
    /// Creates the repeater that sits under gvGroupList inside pnlGrid. It is assigned to the page
    /// field first, so page code works with the same instance that is added to the tree.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Repeater __BuildControlrptPager_gvGroupList() {

        System.Web.UI.WebControls.Repeater @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.Repeater();

        this.rptPager_gvGroupList = @__ctrl;
        // The template is not built here. CompiledTemplateBuilder calls __BuildControl__control97
        // each time an item is created, which happens when the repeater is data bound or rebuilds
        // its items from view state on postback.
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control97));
        @__ctrl.ID = "rptPager_gvGroupList";

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38065, 1054, false });
        return @__ctrl;
    }

    /// <summary>
    /// Literal with a line break, placed between the repeater and lblInst in pnlGrid.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control101() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            <br />\r\n                                                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39119, 194, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates lblInst with a fixed RGB(0,102,153) fore color and no starting text. It shows
    /// nothing until its Text is assigned.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblInst() {

        System.Web.UI.WebControls.Label @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.Label();

        this.lblInst = @__ctrl;
        // The page's style sheet theme skin is applied before the assignments below, so the
        // ForeColor and Text set here take precedence over any skin values. The other builders
        // calling ApplyStyleSheetSkin follow the same order.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblInst";
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
        @__ctrl.Text = @"";

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39313, 79, false });
        return @__ctrl;
    }

    /// <summary>
    /// Literal that closes three divs and opens the container-table100, wrap-table100 and table100
    /// divs around gvSkills. __BuildControl__control109 closes them, so these two literals must
    /// stay on either side of the grid.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control102() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </div>\r\n                                                                                    </div>\r\n                                                                                </div>\r\n                                                                                <div class=\"container-table100\">\r\n                                                                                    <div class=\"wrap-table100\">\r\n                                                                                        <div class=\"table100 ver1 m-b-110\">\r\n                                                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39392, 722, true });
        return @__ctrl;
    }

    /// <summary>
    /// Applied to gvSkills.FooterStyle: RGB(93,123,157) background with bold white text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control103(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

        @__ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
        @__ctrl.Font.Bold = true;
        @__ctrl.ForeColor = System.Drawing.Color.White;
    }

    /// <summary>
    /// Applied to gvSkills.RowStyle: only the "tablerow" CSS class, so the look of ordinary rows
    /// comes from the style sheet.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control104(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

        @__ctrl.CssClass = "tablerow";
    }

    /// <summary>
    /// Applied to gvSkills.PagerStyle: RGB(206,206,206) background, white text, right-aligned.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control105(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

        @__ctrl.BackColor = System.Drawing.Color.FromArgb(206, 206, 206);
        @__ctrl.ForeColor = System.Drawing.Color.White;
        @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
    }

    /// <summary>
    /// Applied to gvSkills.HeaderStyle: SpineTDLight class, bold white text and a fixed 25-pixel
    /// row height.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control106(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

        @__ctrl.CssClass = "SpineTDLight";
        @__ctrl.Font.Bold = true;
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.ForeColor = System.Drawing.Color.White;
    }

    /// <summary>
    /// Applied to gvSkills.EditRowStyle: RGB(153,153,153) background.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control107(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

        @__ctrl.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
    }

    /// <summary>
    /// Applied to gvSkills.AlternatingRowStyle: white background.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control108(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

        @__ctrl.BackColor = System.Drawing.Color.White;
    }

    /// <summary>
    /// Creates gvSkills inside pnlGrid. It binds to SqlDataSource3, is styled by the six style
    /// helpers above, and reports row and completion events to the base class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.GridView __BuildControlgvSkills() {

        System.Web.UI.WebControls.GridView @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.GridView();

        this.gvSkills = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "gvSkills";
        // The CSS classes are set here. The inline margin-top that follows is written through
        // IAttributeAccessor, which emits the attribute as given on the rendered table tag.
        @__ctrl.CssClass = "SpineGrid tblGrid1";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-top: 17px;");
        // Rows come from the control whose ID is "SqlDataSource3". The lookup is done by ID when
        // the grid binds, so it finds the data source built later in pnlEmpWise. Renaming either
        // side makes binding throw because the ID is not found.
        @__ctrl.DataSourceID = "SqlDataSource3";
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
        @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        @__ctrl.CellPadding = 5;

        // Each helper receives the grid's existing style object and changes it in place. Which
        // style gets which settings is fixed only by the pairing in these calls.
        this.__BuildControl__control103(@__ctrl.FooterStyle);
        this.__BuildControl__control104(@__ctrl.RowStyle);
        this.__BuildControl__control105(@__ctrl.PagerStyle);
        this.__BuildControl__control106(@__ctrl.HeaderStyle);
        this.__BuildControl__control107(@__ctrl.EditRowStyle);
        this.__BuildControl__control108(@__ctrl.AlternatingRowStyle);

        // RowDataBound fires once for every row, including header and footer rows, as it is bound.
        // DataBound fires once after all rows are bound. Both go to handlers in the base class.
        @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvSkills_RowDataBound);
        @__ctrl.DataBound += new System.EventHandler(this.gvSkills_DataBound);

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40114, 1653, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control109() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </div>\r\n                                                                                    </div>\r\n                                                                                </div>\r\n                                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41767, 354, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates pnlGrid, a 450-pixel-high panel. ScrollBars.Auto lets the browser show scrollbars
    /// only when the grids and labels inside it overflow that height.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {

        System.Web.UI.WebControls.Panel @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.Panel();

        this.pnlGrid = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "pnlGrid";
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;

        // The children below render in the order they are appended. The literal strings open and
        // close HTML elements across several calls, so moving one call can break the nesting of
        // the markup.
        System.Web.UI.IParserAccessor parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));

        parserAccessor.AddParsedSubObject(this.__BuildControl__control66());

        parserAccessor.AddParsedSubObject(this.__BuildControl__control67());

        // The grids, the repeater and the label are held in locals only to be added. Their page
        // fields are set inside their own builders.
        var @__ctrl1 = this.__BuildControlgvGroupList();
        parserAccessor.AddParsedSubObject(@__ctrl1);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control96());

        var @__ctrl2 = this.__BuildControlrptPager_gvGroupList();
        parserAccessor.AddParsedSubObject(@__ctrl2);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control101());

        var @__ctrl3 = this.__BuildControllblInst();
        parserAccessor.AddParsedSubObject(@__ctrl3);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control102());

        // gvSkills follows the literal that opens its wrapper divs and precedes the literal that
        // closes them.
        var @__ctrl4 = this.__BuildControlgvSkills();
        parserAccessor.AddParsedSubObject(@__ctrl4);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control109());

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30047, 12086, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control110() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42133, 78, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates SqlDataSource1 with only its ID set. No connection string or command is assigned in
    /// this method.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {

        System.Web.UI.WebControls.SqlDataSource @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

        this.SqlDataSource1 = @__ctrl;
        @__ctrl.ID = "SqlDataSource1";

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42211, 74, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control111() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42285, 78, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates SqlDataSource3, the source named by gvSkills.DataSourceID. Its ID must change
    /// together with that reference. Only the ID is set here.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3() {

        System.Web.UI.WebControls.SqlDataSource @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

        this.SqlDataSource3 = @__ctrl;
        @__ctrl.ID = "SqlDataSource3";

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42363, 74, false });
        return @__ctrl;
    }

    /// <summary>
    /// Literal that closes the cells, rows and two nested tables around the employee-wise content,
    /// with a spacer row padded 10 pixels on top.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control112() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td style=\"padding-top: 10px;\"></td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 42437, 729, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates pnlEmpWise, which groups tab1 to tab3, tdFilter, MultiView2, pnlGrid and both data
    /// sources. Literal markup between them supplies the table layout.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Panel __BuildControlpnlEmpWise() {

        System.Web.UI.WebControls.Panel @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.Panel();

        this.pnlEmpWise = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "pnlEmpWise";

        System.Web.UI.IParserAccessor parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));

        parserAccessor.AddParsedSubObject(this.__BuildControl__control36());

        var @__ctrl1 = this.__BuildControltab1();
        parserAccessor.AddParsedSubObject(@__ctrl1);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control39());

        var @__ctrl2 = this.__BuildControltab2();
        parserAccessor.AddParsedSubObject(@__ctrl2);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control42());

        var @__ctrl3 = this.__BuildControltab3();
        parserAccessor.AddParsedSubObject(@__ctrl3);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control45());

        var @__ctrl4 = this.__BuildControltdFilter();
        parserAccessor.AddParsedSubObject(@__ctrl4);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control55());

        var @__ctrl5 = this.__BuildControlMultiView2();
        parserAccessor.AddParsedSubObject(@__ctrl5);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control65());

        var @__ctrl6 = this.__BuildControlpnlGrid();
        parserAccessor.AddParsedSubObject(@__ctrl6);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control110());

        // Both data sources are added after pnlGrid. gvSkills still finds SqlDataSource3 because
        // its DataSourceID is resolved at binding time, not when the grid is built.
        var @__ctrl7 = this.__BuildControlSqlDataSource1();
        parserAccessor.AddParsedSubObject(@__ctrl7);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control111());

        var @__ctrl8 = this.__BuildControlSqlDataSource3();
        parserAccessor.AddParsedSubObject(@__ctrl8);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control112());

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18891, 24287, false });
        return @__ctrl;
    }

    /// <summary>
    /// Literal that closes the cell, row and table after pnlEmpWise inside empView.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control113() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43178, 178, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates empView, a View holding the employee name controls, ImageButton1, tblGrpMaster and
    /// pnlEmpWise. As a View, its content renders only while it is the active view of its
    /// MultiView.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.View __BuildControlempView() {

        System.Web.UI.WebControls.View @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.View();

        this.empView = @__ctrl;
        @__ctrl.ID = "empView";

        System.Web.UI.IParserAccessor parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));

        // The literals between these children carry the surrounding table markup, so their
        // positions relative to the controls must be kept.
        parserAccessor.AddParsedSubObject(this.__BuildControl__control16());

        var @__ctrl1 = this.__BuildControllblEmpName();
        parserAccessor.AddParsedSubObject(@__ctrl1);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control17());

        var @__ctrl2 = this.__BuildControllEmpName();
        parserAccessor.AddParsedSubObject(@__ctrl2);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control18());

        var @__ctrl3 = this.__BuildControlImageButton1();
        parserAccessor.AddParsedSubObject(@__ctrl3);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control19());

        parserAccessor.AddParsedSubObject(this.__BuildControl__control20());

        parserAccessor.AddParsedSubObject(this.__BuildControl__control21());

        var @__ctrl4 = this.__BuildControltblGrpMaster();
        parserAccessor.AddParsedSubObject(@__ctrl4);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control35());

        var @__ctrl5 = this.__BuildControlpnlEmpWise();
        parserAccessor.AddParsedSubObject(@__ctrl5);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control113());

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11199, 32168, false });
        return @__ctrl;
    }

    /// <summary>
    /// Whitespace literal.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control114() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43367, 34, true });
        return @__ctrl;
    }

    /// <summary>
    /// Literal that opens the outer table and the nested table holding the project and skill
    /// pickers.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control115() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table border=\"0\" width=\"100%\">\r\n                                        <tr>\r\n                                            <td style=\"padding-left: 0px; padding-bottom: 8px;\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43443, 452, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates Label1 with the static caption for the project picker row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControlLabel1() {

        System.Web.UI.WebControls.Label @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.Label();

        this.Label1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label1";
        @__ctrl.Text = "Select Project *";

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43895, 74, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control116() {

        System.Web.UI.LiteralControl @__ctrl;

        // Literal that ends the caption cell and opens the cell holding lProject.
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43969, 187, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates lProject, a 350-pixel text box. Because ReadOnly is true, the TextBox does not take
    /// its value from posted form data, so text placed in it in the browser does not reach the
    /// server through Text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControllProject() {

        System.Web.UI.WebControls.TextBox @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.TextBox();

        this.lProject = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lProject";
        @__ctrl.ReadOnly = true;
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44156, 86, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control117() {

        System.Web.UI.LiteralControl @__ctrl;

        // Literal that ends the text box cell and opens a tdNoLeft cell for the picker button.
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td class=\"tdNoLeft\">\r\n                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44242, 204, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates ImageButton2, whose image path starts with "~" and is resolved against the
    /// application root. Its client click calls openSearch with three string arguments. The script
    /// does not return false, so the image still submits the form after it runs.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {

        System.Web.UI.WebControls.ImageButton @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.ImageButton();

        this.ImageButton2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "ImageButton2";
        @__ctrl.ImageUrl = "~/Images/emp1.gif";
        @__ctrl.OnClientClick = "openSearch(\'HdnProject\',\'txtHFld\',\'TimeSheetProject\')";

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44446, 151, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control118() {

        System.Web.UI.LiteralControl @__ctrl;

        // Literal that ends the project row and starts the skill row.
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44597, 304, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates Label2 with the static caption for the skill picker row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControlLabel2() {

        System.Web.UI.WebControls.Label @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.Label();

        this.Label2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label2";
        @__ctrl.Text = "Select Skill ";

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44901, 71, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control119() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44972, 187, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates lSkill, set up like lProject: 350 pixels wide and read-only, so values posted for it
    /// are not taken into Text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControllSkill() {

        System.Web.UI.WebControls.TextBox @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.TextBox();

        this.lSkill = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lSkill";
        @__ctrl.ReadOnly = true;
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45159, 84, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control120() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td class=\"tdNoLeft\">\r\n                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45243, 204, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates ImageButton5, which works like ImageButton2 but calls openSkillSearch with its own
    /// three string arguments. It also submits the form after the script runs.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ImageButton __BuildControlImageButton5() {

        System.Web.UI.WebControls.ImageButton @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.ImageButton();

        this.ImageButton5 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "ImageButton5";
        @__ctrl.ImageUrl = "~/Images/emp1.gif";
        @__ctrl.OnClientClick = "openSkillSearch(\'HdnSkill\',\'txtHFld\',\'SkillMaster\')";

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45447, 149, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control121() {

        System.Web.UI.LiteralControl @__ctrl;

        // Literal that closes the picker tables and opens the row that holds the tab table.
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 45596, 424, true });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control122() {

        System.Web.UI.LiteralControl @__ctrl;

        // Literal that opens the tabTable with zero cell spacing and its first row.
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <table class=\"tabTable\" cellspacing=\"0\">\r\n                                                        <tr>\r\n                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46066, 218, true });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control123() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46352, 66, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates btnProjectAssigned. Its inline style sets a white background marked !important, so
    /// the TSbutton class cannot override that color.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControlbtnProjectAssigned() {

        System.Web.UI.WebControls.Button @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.Button();

        this.btnProjectAssigned = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnProjectAssigned";
        @__ctrl.Text = "Assigned List";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background-color: #ffffff !important;");
        @__ctrl.CssClass = "TSbutton";
        // The browser runs Validate first, and returning false cancels the submit. The postback,
        // and with it btnProjectAssigned_Click, happens only when Validate returns true.
        @__ctrl.OnClientClick = "return Validate();";

        // The server-side Click handler is btnProjectAssigned_Click in the base class. It is
        // raised only after a postback from this button.
        @__ctrl.Click += new System.EventHandler(this.btnProjectAssigned_Click);

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46418, 279, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control124() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46697, 62, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates tabProject1, a server-side table cell holding btnProjectAssigned between two
    /// whitespace literals. Its class attribute is set as a raw attribute, so "tabHeader
    /// tabHeaderShow" renders exactly as written.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltabProject1() {

        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

        this.tabProject1 = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tabHeader tabHeaderShow");
        @__ctrl.ID = "tabProject1";

        System.Web.UI.IParserAccessor parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));

        parserAccessor.AddParsedSubObject(this.__BuildControl__control123());

        var @__ctrl1 = this.__BuildControlbtnProjectAssigned();
        parserAccessor.AddParsedSubObject(@__ctrl1);

        parserAccessor.AddParsedSubObject(this.__BuildControl__control124());

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46284, 480, false });
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control125() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46764, 62, true });
        return @__ctrl;
    }

    /// <summary>
    /// Whitespace literal that starts the content of the next tab cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control126() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46894, 66, true });
        return @__ctrl;
    }

    /// <summary>
    /// Creates btnProjectUnAssigned with the same white inline style, TSbutton class and Validate
    /// gate as btnProjectAssigned.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControlbtnProjectUnAssigned() {

        System.Web.UI.WebControls.Button @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.Button();

        this.btnProjectUnAssigned = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnProjectUnAssigned";
        @__ctrl.Text = "Un Assigned List";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background-color: #ffffff !important;");
        @__ctrl.CssClass = "TSbutton";
        @__ctrl.OnClientClick = "return Validate();";

        // Only the server handler differs from btnProjectAssigned. A click that passes Validate
        // raises btnProjectUnAssigned_Click.
        @__ctrl.Click += new System.EventHandler(this.btnProjectUnAssigned_Click);

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46960, 286, false });
        return @__ctrl;
    }

    /// <summary>
    /// Whitespace literal that follows btnProjectUnAssigned inside its cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.LiteralControl __BuildControl__control127() {

        System.Web.UI.LiteralControl @__ctrl;

        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");

        __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47246, 62, true });
        return @__ctrl;
    }

    #pragma warning restore 1591
}
}
