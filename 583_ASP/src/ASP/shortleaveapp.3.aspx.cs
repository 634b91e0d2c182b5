/*
 * Builds the approval screen of a leave page as a tree of web controls, along with the multi-view
 * switcher that holds it and the message labels beneath it. Each builder method creates one
 * control, stores it in a page field when code must reach it by name, and sets its properties. It
 * then attaches its children through IParserAccessor.AddParsedSubObject in markup order and
 * returns the control to its parent builder. Render order follows that add order, so moving a call
 * moves the HTML. The grid, grid row selection and save button raise events handled by the page's
 * own grdApprList_* and btnAprSave_Click methods.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Spine;
using Spine.BO.Common;
using Spine.Common;

namespace ASP
{
public partial class shortleave_shortleaveapp_aspx : global::ShortLeave_ShortLeaveApp, System.Web.IHttpHandler
{
    /// <summary>
    /// Creates the status label with empty text and publishes it through the lblStatusSelected
    /// field, so page code can write a status message into it later. ApplyStyleSheetSkin runs
    /// first, which lets the ID and Text set after it override any stylesheet-theme values for this
    /// label.
    /// </summary>
    protected System.Web.UI.WebControls.Label __BuildControllblStatusSelected() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblStatusSelected = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblStatusSelected";
        @__ctrl.Text = "";
        return @__ctrl;
    }
    
    /// <summary>
    /// Literal markup that closes the div, cell and row wrapping the status label. It must be added
    /// right after that label, or the table nesting rendered to the browser breaks.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control233() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    </td>\r\n                                " +
                "</tr>\r\n\r\n                                ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace-only literal that keeps the markup's line breaks and indentation between sibling
    /// elements. It has no visual effect inside a table.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control234() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Another whitespace literal between rows. It is kept so the rendered HTML matches the markup
    /// layout.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control235() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens a two-column row and four nested wrapper divs that hold the approval grid. The
    /// matching closing tags come from __BuildControl__control253, which is added after the grid,
    /// so these two literals must stay paired around it.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control236() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td colspan=\"2\">" +
                "\r\n                                        <div class=\"gridwidth1\">\r\n           " +
                "                                 <div class=\"container-table100" +
                " \">\r\n                                                <div class=\"wrap-tabl" +
                "e100\">\r\n                                                    <div class=\"table" +
                "100 ver1 m-b-110\">\r\n                                                        " +
                "");
        return @__ctrl;
    }
    
    /// <summary>
    /// Literal inside the grid's header template. TemplateControl is set to this page so that
    /// controls created each time the template is instantiated still resolve against this page.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control240() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    
    /// <summary>
    /// Header checkbox for the selection column. It is not stored in a page field, because a new
    /// instance is made each time the header template is instantiated, so server code must locate
    /// it through the header row. The onclick attribute is written as-is to the rendered input and
    /// passes the checkbox element to the client-side CheckUnCheck function.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBox __BuildControl__control241() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chkHeader";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this);");
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace literal of the header template. It mirrors the leading one so the
    /// checkbox sits on its own line in the output.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control242() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void __BuildControl__control239(System.Web.UI.Control __ctrl) {
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control240();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        System.Web.UI.WebControls.CheckBox __ctrl2;
        __ctrl2 = this.__BuildControl__control241();
        __parser.AddParsedSubObject(__ctrl2);
        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control242();
        __parser.AddParsedSubObject(__ctrl3);
    }
    
    /// <summary>
    /// Leading whitespace literal of the item template. It is created anew for every data row.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control244() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    
    /// <summary>
    /// Per-row checkbox. Every data row gets one with the same ID "chkDetail", which stays unique
    /// in the page because each GridViewRow is a naming container and prefixes its children's
    /// client IDs. The chkSelectChild class gives client script a way to select all row checkboxes
    /// at once.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBox __BuildControl__control245() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chkDetail";
        @__ctrl.CssClass = "chkSelectChild";
        return @__ctrl;
    }
    
    /// <summary>
    /// Closing whitespace literal of the item template. It is built once per row just like the
    /// checkbox before it.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control246() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void __BuildControl__control243(System.Web.UI.Control __ctrl) {
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control244();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        System.Web.UI.WebControls.CheckBox __ctrl2;
        __ctrl2 = this.__BuildControl__control245();
        __parser.AddParsedSubObject(__ctrl2);
        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control246();
        __parser.AddParsedSubObject(__ctrl3);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control238() {
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.HeaderTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control239))));
        @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control243), null)));
        return @__ctrl;
    }
    
    /// <summary>
    /// Edit column: an image button that issues the Select command. Clicking it sets the grid's
    /// SelectedIndex to that row and raises SelectedIndexChanged, which is wired to
    /// grdApprList_SelectedIndexChanged in the grid builder. The image path starts with ~ and is
    /// resolved relative to the application root.
    /// </summary>
    protected System.Web.UI.WebControls.CommandField __BuildControl__control247() {
        System.Web.UI.WebControls.CommandField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CommandField();
        @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
        @__ctrl.HeaderText = "Edit";
        @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
        @__ctrl.SelectText = " Edit ";
        @__ctrl.ShowSelectButton = true;
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void __BuildControl__control237(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
        System.Web.UI.WebControls.TemplateField __ctrl1;
        __ctrl1 = this.__BuildControl__control238();
        __ctrl.Add(__ctrl1);
        System.Web.UI.WebControls.CommandField __ctrl2;
        __ctrl2 = this.__BuildControl__control247();
        __ctrl.Add(__ctrl2);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void __BuildControl__control248(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        __ctrl.BackColor = System.Drawing.Color.White;
        __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void __BuildControl__control249(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        // Normal data rows take their look entirely from the tablerow CSS class, with no inline
        // colours.
        __ctrl.CssClass = "tablerow";
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void __BuildControl__control250(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        // Applies to the row chosen through the Edit button. Its look comes from the
        // SpineSelectorRowstyle class.
        __ctrl.CssClass = "SpineSelectorRowstyle";
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void __BuildControl__control251(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        // Pager style: the same white and navy as the footer, left aligned. It only matters if
        // paging is switched on, since the grid builder sets AllowPaging to false.
        __ctrl.BackColor = System.Drawing.Color.White;
        __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void __BuildControl__control252(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        // Header row: bold white text, a fixed 25-pixel height and the SpineTDLight class. The
        // class presumably supplies the dark background that the white text needs to stay
        // readable.
        __ctrl.CssClass = "SpineTDLight";
        __ctrl.Font.Bold = true;
        __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        __ctrl.ForeColor = System.Drawing.Color.White;
    }
    
    /// <summary>
    /// Builds the approval grid and publishes it as grdApprList. DataSourceID names SqlDataSource3
    /// only by ID; the source is looked up when the grid data-binds, not here. That is why it can
    /// be added to the view after the grid. The 1-pixel height acts only as a minimum, and the
    /// table grows with its rows.
    /// </summary>
    protected System.Web.UI.WebControls.GridView __BuildControlgrdApprList() {
        System.Web.UI.WebControls.GridView @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.GridView();
        this.grdApprList = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "grdApprList";
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.CellPadding = 3;
        @__ctrl.DataSourceID = "SqlDataSource3";
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.CssClass = "tblGrid";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px solid;" +
                " border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
        @__ctrl.PageSize = 10;
        @__ctrl.AllowPaging = false;
        // The column and style helpers receive the grid's own collections and style objects and
        // fill them in place. These helpers return nothing, so they must run after the grid is
        // created and before it is returned.
        this.__BuildControl__control237(@__ctrl.Columns);
        this.__BuildControl__control248(@__ctrl.FooterStyle);
        this.__BuildControl__control249(@__ctrl.RowStyle);
        this.__BuildControl__control250(@__ctrl.SelectedRowStyle);
        this.__BuildControl__control251(@__ctrl.PagerStyle);
        this.__BuildControl__control252(@__ctrl.HeaderStyle);
        // Event wiring: RowDataBound fires once per row while binding, then DataBound fires once
        // after every row exists. SelectedIndexChanged follows an Edit click. Handlers that
        // inspect chkDetail or cell values depend on that sequence.
        @__ctrl.SelectedIndexChanged += new System.EventHandler(this.grdApprList_SelectedIndexChanged);
        @__ctrl.DataBound += new System.EventHandler(this.grdApprList_DataBound);
        @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdApprList_RowDataBound);
        @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.grdApprList_PageIndexChanging);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the four wrapper divs that __BuildControl__control236 opened before the grid.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control253() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                         " +
                "       </div>\r\n                                                </div>\r\n         " +
                "                               </div>\r\n                                       " +
                " ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Creates the data source the grid points at and publishes it as SqlDataSource3. No connection
    /// string or command is set here, so those must be assigned before the grid binds if the grid
    /// is to receive rows.
    /// </summary>
    protected System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource3() {
        System.Web.UI.WebControls.SqlDataSource @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
        this.SqlDataSource3 = @__ctrl;
        @__ctrl.ID = "SqlDataSource3";
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the grid's cell and row, ending the table block that holds the grid.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control254() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n\r\n     " +
                "                           ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens the next row and a single cell for the approver panel. It has no colspan, unlike the
    /// two-column grid row above it.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control255() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td>\r\n           " +
                "                             ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens a nested one-row table inside the approver panel. It lays out the status label, status
    /// list, remark label, remark box and Save button side by side.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control256() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                          " +
                "      <tr>\r\n                                                    <td>\r\n        " +
                "                                                ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Caption for the status list. It has no ID and no page field, so code cannot change it; the
    /// asterisk is part of its fixed text.
    /// </summary>
    protected System.Web.UI.WebControls.Label __BuildControl__control257() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.Text = "Status *";
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the caption cell and opens the cell for the status drop-down.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control258() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                "                <td>\r\n                                                       " +
                " ");
        return @__ctrl;
    }
    
    /// <summary>
    /// First status option: it shows "Approved" and posts back the value "A". A DropDownList
    /// selects its first item when nothing else is chosen, so "A" is the value submitted by
    /// default.
    /// </summary>
    protected System.Web.UI.WebControls.ListItem __BuildControl__control260() {
        System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "Approved";
        @__ctrl.Value = "A";
        return @__ctrl;
    }
    
    /// <summary>
    /// Second status option: it shows "Rejected" and posts "R". Server code that compares
    /// ddlStatus.SelectedValue must use these single letters, not the display text.
    /// </summary>
    protected System.Web.UI.WebControls.ListItem __BuildControl__control261() {
        System.Web.UI.WebControls.ListItem @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ListItem();
        @__ctrl.Text = "Rejected";
        @__ctrl.Value = "R";
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void __BuildControl__control259(System.Web.UI.WebControls.ListItemCollection __ctrl) {
        System.Web.UI.WebControls.ListItem __ctrl1;
        __ctrl1 = this.__BuildControl__control260();
        __ctrl.Add(__ctrl1);
        System.Web.UI.WebControls.ListItem __ctrl2;
        __ctrl2 = this.__BuildControl__control261();
        __ctrl.Add(__ctrl2);
    }
    
    /// <summary>
    /// Builds the status drop-down and publishes it as ddlStatus, then fills its fixed item list.
    /// It has no AutoPostBack, so a status change reaches the server only with the Save postback.
    /// </summary>
    protected System.Web.UI.WebControls.DropDownList __BuildControlddlStatus() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
        this.ddlStatus = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "ddlStatus";
        this.__BuildControl__control259(@__ctrl.Items);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the status cell and opens the cell for the remark caption.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control262() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                "                <td>\r\n                                                       " +
                " ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Caption "Remark" has no asterisk and no ID. It is static text only.
    /// </summary>
    protected System.Web.UI.WebControls.Label __BuildControl__control263() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.Text = "Remark";
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the remark caption cell and opens the cell for the remark text box.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control264() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                "                <td>\r\n                                                       " +
                " ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Remark input, published as txtAprRemark. MultiLine mode renders a textarea three rows tall,
    /// and no MaxLength or validator is attached here.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox __BuildControltxtAprRemark() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtAprRemark = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtAprRemark";
        @__ctrl.CssClass = "input350";
        @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
        @__ctrl.Rows = 3;
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the remark cell and opens the cell for the Save button.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control265() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                "                <td>\r\n                                                       " +
                " ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Save button, published as btnAprSave. OnClientClick "return ApprClick();" runs in the
    /// browser first. If that function returns false, the form is not submitted and
    /// btnAprSave_Click never runs on the server, so client-side checks live there. The class name
    /// cIsDisable is applied as it stands.
    /// </summary>
    protected System.Web.UI.WebControls.Button __BuildControlbtnAprSave() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnAprSave = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.Text = "Save";
        @__ctrl.ID = "btnAprSave";
        @__ctrl.CssClass = "cIsDisable";
        @__ctrl.OnClientClick = "return ApprClick();";
        @__ctrl.Click += new System.EventHandler(this.btnAprSave_Click);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the Save button's cell, the row and the nested table opened by
    /// __BuildControl__control256.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control266() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                    " +
                "            </tr>\r\n                                            </table>\r\n       " +
                "                                 ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Wraps the status, remark and Save controls in pnlApprover. Hiding the panel removes all of
    /// them from the output together. The eleven children are added strictly in table order:
    /// opening markup, caption, list, caption, text box, button and closing markup. Reordering the
    /// calls would tangle the table tags.
    /// </summary>
    protected System.Web.UI.WebControls.Panel __BuildControlpnlApprover() {
        System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Panel();
        this.pnlApprover = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "pnlApprover";
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control256();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        System.Web.UI.WebControls.Label __ctrl2;
        __ctrl2 = this.__BuildControl__control257();
        __parser.AddParsedSubObject(__ctrl2);
        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control258();
        __parser.AddParsedSubObject(__ctrl3);
        System.Web.UI.WebControls.DropDownList __ctrl4;
        __ctrl4 = this.__BuildControlddlStatus();
        __parser.AddParsedSubObject(__ctrl4);
        System.Web.UI.LiteralControl __ctrl5;
        __ctrl5 = this.__BuildControl__control262();
        __parser.AddParsedSubObject(__ctrl5);
        System.Web.UI.WebControls.Label __ctrl6;
        __ctrl6 = this.__BuildControl__control263();
        __parser.AddParsedSubObject(__ctrl6);
        System.Web.UI.LiteralControl __ctrl7;
        __ctrl7 = this.__BuildControl__control264();
        __parser.AddParsedSubObject(__ctrl7);
        System.Web.UI.WebControls.TextBox __ctrl8;
        __ctrl8 = this.__BuildControltxtAprRemark();
        __parser.AddParsedSubObject(__ctrl8);
        System.Web.UI.LiteralControl __ctrl9;
        __ctrl9 = this.__BuildControl__control265();
        __parser.AddParsedSubObject(__ctrl9);
        System.Web.UI.WebControls.Button __ctrl10;
        __ctrl10 = this.__BuildControlbtnAprSave();
        __parser.AddParsedSubObject(__ctrl10);
        System.Web.UI.LiteralControl __ctrl11;
        __ctrl11 = this.__BuildControl__control266();
        __parser.AddParsedSubObject(__ctrl11);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the approver cell, its row and the outer table of the approval view.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control267() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n         " +
                "                   </table>\r\n                        ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the approval view and publishes it as AprView. The children go in page order: heading
    /// markup and Table1, then lblStatusSelected inside its div, then the grid wrapper with
    /// grdApprList and SqlDataSource3, and finally the approver panel. The grid comes before its
    /// data source in this list, which works because the DataSourceID lookup is deferred until
    /// binding.
    /// </summary>
    protected System.Web.UI.WebControls.View __BuildControlAprView() {
        System.Web.UI.WebControls.View @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.View();
        this.AprView = @__ctrl;
        @__ctrl.ID = "AprView";
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control197();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        System.Web.UI.LiteralControl __ctrl2;
        __ctrl2 = this.__BuildControl__control198();
        __parser.AddParsedSubObject(__ctrl2);
        System.Web.UI.HtmlControls.HtmlTable __ctrl3;
        __ctrl3 = this.__BuildControlTable1();
        __parser.AddParsedSubObject(__ctrl3);
        System.Web.UI.LiteralControl __ctrl4;
        __ctrl4 = this.__BuildControl__control232();
        __parser.AddParsedSubObject(__ctrl4);
        System.Web.UI.WebControls.Label __ctrl5;
        __ctrl5 = this.__BuildControllblStatusSelected();
        __parser.AddParsedSubObject(__ctrl5);
        System.Web.UI.LiteralControl __ctrl6;
        __ctrl6 = this.__BuildControl__control233();
        __parser.AddParsedSubObject(__ctrl6);
        System.Web.UI.LiteralControl __ctrl7;
        __ctrl7 = this.__BuildControl__control234();
        __parser.AddParsedSubObject(__ctrl7);
        System.Web.UI.LiteralControl __ctrl8;
        __ctrl8 = this.__BuildControl__control235();
        __parser.AddParsedSubObject(__ctrl8);
        System.Web.UI.LiteralControl __ctrl9;
        __ctrl9 = this.__BuildControl__control236();
        __parser.AddParsedSubObject(__ctrl9);
        System.Web.UI.WebControls.GridView __ctrl10;
        __ctrl10 = this.__BuildControlgrdApprList();
        __parser.AddParsedSubObject(__ctrl10);
        System.Web.UI.LiteralControl __ctrl11;
        __ctrl11 = this.__BuildControl__control253();
        __parser.AddParsedSubObject(__ctrl11);
        System.Web.UI.WebControls.SqlDataSource __ctrl12;
        __ctrl12 = this.__BuildControlSqlDataSource3();
        __parser.AddParsedSubObject(__ctrl12);
        System.Web.UI.LiteralControl __ctrl13;
        __ctrl13 = this.__BuildControl__control254();
        __parser.AddParsedSubObject(__ctrl13);
        System.Web.UI.LiteralControl __ctrl14;
        __ctrl14 = this.__BuildControl__control255();
        __parser.AddParsedSubObject(__ctrl14);
        System.Web.UI.WebControls.Panel __ctrl15;
        __ctrl15 = this.__BuildControlpnlApprover();
        __parser.AddParsedSubObject(__ctrl15);
        System.Web.UI.LiteralControl __ctrl16;
        __ctrl16 = this.__BuildControl__control267();
        __parser.AddParsedSubObject(__ctrl16);
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace after the last view inside the multi-view.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control268() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds MultiView1, which shows one view at a time. MultiView keeps only its View children,
    /// so they are numbered in the order added: MainView 0, EditView 1, AprView 2. ActiveViewIndex
    /// 0 makes MainView the first one shown, and page code switches to the approval screen by
    /// selecting index 2 or AprView.
    /// </summary>
    protected System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
        System.Web.UI.WebControls.MultiView @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.MultiView();
        this.MultiView1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "MultiView1";
        @__ctrl.ActiveViewIndex = 0;
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control9();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        __parser.AddParsedSubObject(__ctrl1);
        System.Web.UI.LiteralControl __ctrl2;
        __ctrl2 = this.__BuildControl__control10();
        __parser.AddParsedSubObject(__ctrl2);
        System.Web.UI.WebControls.View __ctrl3;
        __ctrl3 = this.__BuildControlMainView();
        __parser.AddParsedSubObject(__ctrl3);
        System.Web.UI.LiteralControl __ctrl4;
        __ctrl4 = this.__BuildControl__control50();
        __parser.AddParsedSubObject(__ctrl4);
        System.Web.UI.LiteralControl __ctrl5;
        __ctrl5 = this.__BuildControl__control51();
        __parser.AddParsedSubObject(__ctrl5);
        System.Web.UI.WebControls.View __ctrl6;
        __ctrl6 = this.__BuildControlEditView();
        __parser.AddParsedSubObject(__ctrl6);
        System.Web.UI.LiteralControl __ctrl7;
        __ctrl7 = this.__BuildControl__control195();
        __parser.AddParsedSubObject(__ctrl7);
        System.Web.UI.LiteralControl __ctrl8;
        __ctrl8 = this.__BuildControl__control196();
        __parser.AddParsedSubObject(__ctrl8);
        System.Web.UI.WebControls.View __ctrl9;
        __ctrl9 = this.__BuildControlAprView();
        __parser.AddParsedSubObject(__ctrl9);
        System.Web.UI.LiteralControl __ctrl10;
        __ctrl10 = this.__BuildControl__control268();
        __parser.AddParsedSubObject(__ctrl10);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the cell and row holding the multi-view. It then opens a message row with class
    /// tdInfo_ErrMsg for the two labels below.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control269() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr class=\"tdInfo_ErrMsg\">" +
                "\r\n                <td>\r\n                    ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    
    /// <summary>
    /// Error message label, published as lblErrMsg and coloured red. It starts empty, so it renders
    /// nothing until code sets its Text.
    /// </summary>
    protected System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblErrMsg = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblErrMsg";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace between the error and information labels. They share one cell, so both messages
    /// can appear at the same time.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control270() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    
    /// <summary>
    /// Information message label, published as lblMsg, in a blue tone (RGB 0,102,153) that sets it
    /// apart from the red error label.
    /// </summary>
    protected System.Web.UI.WebControls.Label __BuildControllblMsg() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblMsg = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblMsg";
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the message cell and row, the outer page table and its enclosing div.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control271() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n\r\n   " +
                " ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens the next div of the page body. The controls after it continue the same add sequence in
    /// the page builder.
    /// </summary>
    protected System.Web.UI.LiteralControl __BuildControl__control272() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
}
}
