/*
 * Builds the server controls and fixed HTML text for one section of a page: a fieldset holding an
 * edit panel and a save panel, and a list panel with a one-item menu, a checkbox grid bound to a
 * SQL data source, a remark box, three buttons and two message labels. Each builder creates one
 * control or text fragment, sets its properties, stores named controls in page fields, wires
 * button, menu and grid events to page handlers, and returns it. Container builders call their
 * children's builders and add the results through IParserAccessor.AddParsedSubObject in render
 * order. Because of that order, a table tag opened in one literal is closed by a later one. The
 * grid's template builders run again each time the grid creates its header and rows.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {

public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler {
    
    /// <summary>
    /// Opens the table that lays out the save panel. The row has an empty 20% cell, then an 80%
    /// cell left open for the buttons and error label. __BuildControl__control421 closes both
    /// cells, the row and the table, so the two literals must stay paired around those controls.
    /// Every literal builder passes true as the last trace argument, while control builders pass
    /// false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control418() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <table width=\"100%\">\r\n                                                        <tr>\r\n                                                            <td style=\"width: 20%\"></td>\r\n                                                            <td style=\"width: 80%\">\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 157500, 377, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the Save button and stores it in btnDrvSave, so the page reaches this exact instance
    /// through the field. OnClientClick runs validateEntry in the browser first. Because the script
    /// starts with return, a false result cancels the postback and btnSave_Click never runs on the
    /// server. A true result lets the form post and the Click event fire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Button __BuildControlbtnDrvSave() {
        global::System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Button();
        this.btnDrvSave = @__ctrl;
        // ApplyStyleSheetSkin runs before any property is set, so Button values from the page's
        // stylesheet theme act only as defaults. The CssClass and Text assigned below override
        // them. Moving this call after the assignments would let the skin win.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnDrvSave";
        @__ctrl.CssClass = "input1";
        @__ctrl.Text = "Save";
        @__ctrl.OnClientClick = "return validateEntry()";
        // The handler is attached while the tree is built, so it is in place before postback
        // events are raised. Without this line the button would still post back, but nothing would
        // handle the save.
        @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 157877, 207, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace-only literal between the Save and Cancel buttons. It keeps the rendered markup
    /// spaced as in the page source, which also leaves a visible gap between the two inline
    /// buttons.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control419() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 158084, 66, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the Cancel button, stored in btnDrvCancel. Unlike Save it has no OnClientClick, so a
    /// click always posts back and raises btnCancel_Click without any browser-side check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Button __BuildControlbtnDrvCancel() {
        global::System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Button();
        this.btnDrvCancel = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnDrvCancel";
        @__ctrl.CssClass = "input1";
        @__ctrl.Text = "Cancel";
        @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 158150, 105, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Separator literal between the Cancel button and the error label.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control420() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 158255, 66, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the save panel's error label and stores it in lblDrvEditErrMsg. ForeColor is set
    /// after the skin and after CssClass, so red is written as an inline style, which normally
    /// beats a colour from the spnErrMsg class. Its Text starts empty, so the label shows nothing
    /// until the page assigns a message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControllblDrvEditErrMsg() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.lblDrvEditErrMsg = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblDrvEditErrMsg";
        @__ctrl.CssClass = "spnErrMsg";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 158321, 97, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the inner cell, row and table opened by __BuildControl__control418.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control421() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 158418, 242, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Assembles the save panel, stored in pnlDrvSave. Each child is built by its own builder and
    /// appended to the panel's Controls in call order, and that order is the render order. The
    /// opening table literal goes first, then Save, Cancel and the error label with separators
    /// between them, then the closing literal. Swapping the first and last additions, for example,
    /// would emit the closing tags before the opening ones and break the layout.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Panel __BuildControlpnlDrvSave() {
        global::System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Panel();
        this.pnlDrvSave = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "pnlDrvSave";
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control418();
        // The panel is cast to IParserAccessor once, and that reference is reused for all seven
        // children.
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.Button @__ctrl2;
        @__ctrl2 = this.__BuildControlbtnDrvSave();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control419();
        @__parser.AddParsedSubObject(@__ctrl3);
        global::System.Web.UI.WebControls.Button @__ctrl4;
        @__ctrl4 = this.__BuildControlbtnDrvCancel();
        @__parser.AddParsedSubObject(@__ctrl4);
        global::System.Web.UI.LiteralControl @__ctrl5;
        @__ctrl5 = this.__BuildControl__control420();
        @__parser.AddParsedSubObject(@__ctrl5);
        global::System.Web.UI.WebControls.Label @__ctrl6;
        @__ctrl6 = this.__BuildControllblDrvEditErrMsg();
        @__parser.AddParsedSubObject(@__ctrl6);
        global::System.Web.UI.LiteralControl @__ctrl7;
        @__ctrl7 = this.__BuildControl__control421();
        @__parser.AddParsedSubObject(@__ctrl7);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 157458, 1214, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace after the save panel inside the fieldset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control422() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 158672, 46, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds a server-side fieldset element, stored in fsDrivingLicenseDetails. HtmlGenericControl
    /// renders the tag name given to its constructor, so it emits a fieldset opening and closing
    /// tag around its children. The children are the panel from __BuildControlpnlDrvEdit and the
    /// panel from __BuildControlpnlDrvSave, each preceded by a literal. It is a server control with
    /// an ID, so the page can set its Visible property to hide the whole section, both panels
    /// included.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfsDrivingLicenseDetails() {
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
        this.fsDrivingLicenseDetails = @__ctrl;
        @__ctrl.ID = "fsDrivingLicenseDetails";
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control404();
        // Children are added as leading literal, edit panel, separator literal, save panel and
        // trailing whitespace. The edit panel therefore renders above the save panel.
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.Panel @__ctrl2;
        @__ctrl2 = this.__BuildControlpnlDrvEdit();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control417();
        @__parser.AddParsedSubObject(@__ctrl3);
        global::System.Web.UI.WebControls.Panel @__ctrl4;
        @__ctrl4 = this.__BuildControlpnlDrvSave();
        @__parser.AddParsedSubObject(@__ctrl4);
        global::System.Web.UI.LiteralControl @__ctrl5;
        @__ctrl5 = this.__BuildControl__control422();
        @__parser.AddParsedSubObject(@__ctrl5);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 151938, 6791, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Literal that ends a cell and row of an enclosing table and starts a new row and cell.
    /// Content placed after it lands in a separate row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control423() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 158729, 224, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens the list panel's layout table and a right-aligned first cell, which holds the menu.
    /// __BuildControl__control451 closes this table at the end of the panel.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control424() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td align=\"right\">\r\n                                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 158995, 253, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the single menu entry. Text and ToolTip start with a space, but Value does not. A
    /// click handler that tests the clicked item's Value must compare against "Remove Item" without
    /// the space, while a test on Text would need " Remove Item". MenuItem is not a Control, so it
    /// gets no skin, ID or trace call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.MenuItem __BuildControl__control426() {
        global::System.Web.UI.WebControls.MenuItem @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
        @__ctrl.Text = " Remove Item";
        @__ctrl.ToolTip = " Remove Item";
        @__ctrl.Value = "Remove Item";
        return @__ctrl;
    }

    /// <summary>
    /// Fills a menu's item collection. It receives the collection, not the menu, and adds exactly
    /// one item.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control425(global::System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
        global::System.Web.UI.WebControls.MenuItem @__ctrl1;
        @__ctrl1 = this.__BuildControl__control426();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Builds the horizontal menu stored in mnuDrv. It has a fixed 137-pixel width, an underlined
    /// non-bold font and a 16-pixel StaticSubMenuIndent. Items are added only after the styling is
    /// set. MenuItemClick is wired to Menu3_MenuItemClick, which the page raises on the postback
    /// from a click, passing the clicked MenuItem in the event arguments.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Menu __BuildControlmnuDrv() {
        global::System.Web.UI.WebControls.Menu @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Menu();
        this.mnuDrv = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "mnuDrv";
        @__ctrl.Font.Bold = false;
        @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
        @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(137D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Font.Underline = true;
        // The items builder gets this menu's live Items collection, so the item is appended in
        // place rather than returned.
        this.__BuildControl__control425(@__ctrl.Items);
        @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu3_MenuItemClick);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 159248, 789, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the menu's cell and row, inserts a 10-high spacer row with an empty cell, then opens
    /// the row and cell that hold the grid and its data source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control427() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr height=\"10\">\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 160037, 500, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Leading whitespace of the grid's row template. Template controls set TemplateControl to this
    /// page because they are created later, when the grid instantiates its templates, and must
    /// still name the page as their owning template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control431() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 161174, 78, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the per-row checkbox with ID chkItem. A new instance is made each time the row
    /// template runs, so every data row gets its own chkItem. The repeated ID does not clash
    /// because each GridViewRow is a naming container, and server code reads a row's box with
    /// FindControl("chkItem") on that row. It is not stored in a page field, since one field could
    /// not hold one box per row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.CheckBox __BuildControl__control432() {
        global::System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chkItem";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 161252, 44, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace after the row checkbox.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control433() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 161296, 74, true });
        return @__ctrl;
    }

    /// <summary>
    /// Build method for the row template. The grid calls it once for each data row, passing that
    /// row's cell as the container. It adds whitespace, the chkItem checkbox and whitespace, in
    /// that order. For a grid with five data rows it runs five times and yields five independent
    /// checkboxes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control430(global::System.Web.UI.Control @__ctrl) {
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control431();
        global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.CheckBox @__ctrl2;
        @__ctrl2 = this.__BuildControl__control432();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control433();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    
    /// <summary>
    /// Leading whitespace of the header template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control435() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 161475, 78, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the header checkbox with ID chkAll; the header template makes one per header row. The
    /// onclick attribute is set through IAttributeAccessor, which writes it as a raw HTML attribute
    /// rather than a server event. A click therefore runs the browser function chkAll with this
    /// element and the string 'gvDriving', and posts nothing back. The attribute text holds a
    /// carriage return and line feed between the two arguments, which the script parser treats as
    /// ordinary whitespace.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.CheckBox __BuildControl__control436() {
        global::System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chkAll";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "chkAll(this,\r\n\'gvDriving\')");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 161553, 161, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace of the header template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control437() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
        @__ctrl.TemplateControl = this;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 161714, 74, true });
        return @__ctrl;
    }

    /// <summary>
    /// Build method for the header template. It fills the header cell with whitespace, the chkAll
    /// checkbox and whitespace, in that order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control434(global::System.Web.UI.Control @__ctrl) {
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control435();
        global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.CheckBox @__ctrl2;
        @__ctrl2 = this.__BuildControl__control436();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control437();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    
    /// <summary>
    /// Builds the grid's declared column. The item template uses CompiledBindableTemplateBuilder
    /// with a null extract method, so no values are pulled back out of a row's controls by two-way
    /// binding; checkbox states are read only by finding the controls. The header uses a plain
    /// CompiledTemplateBuilder. Both hold delegates, so the checkboxes are built when the grid
    /// instantiates the templates, not here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TemplateField __BuildControl__control429() {
        global::System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control430), null);
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control434));
        return @__ctrl;
    }

    /// <summary>
    /// Appends the template column to the grid's Columns. AutoGenerateColumns is not set here, so
    /// it keeps its default of true. Declared columns render before any generated from the data,
    /// which puts the checkbox column first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control428(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
        global::System.Web.UI.WebControls.TemplateField @__ctrl1;
        @__ctrl1 = this.__BuildControl__control429();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Footer style: white background with dark blue text, RGB 0,0,102.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control438(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0,0,102);
    }
    
    /// <summary>
    /// Header style: class SpineTD, bold white text, 25-pixel row height. No background colour is
    /// set here, so the header background comes from the class, the skin or the grid's own white
    /// background.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control439(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "SpineTD";
        @__ctrl.Font.Bold = true;
        @__ctrl.ForeColor = System.Drawing.Color.White;
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
    }
    
    /// <summary>
    /// Pager style: white background, dark blue text and left-aligned pager links. It appears only
    /// when paging is turned on, which this builder does not do.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control440(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0,0,102);
        @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
    }
    
    /// <summary>
    /// Ordinary rows take their look only from the tablerow class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control441(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "tablerow";
    }
    
    /// <summary>
    /// A row uses SpineSelectorRowstyle only while the grid's SelectedIndex points at it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control442(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "SpineSelectorRowstyle";
    }
    
    /// <summary>
    /// Builds the grid stored in gvDriving. DataSourceID names SqlDataSource7 by ID rather than
    /// holding a reference. The grid looks that ID up when it binds, after the whole tree exists,
    /// so SqlDataSource7 can be built after the grid. Renaming either ID without the other makes
    /// binding throw, because the source can no longer be found.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.GridView __BuildControlgvDriving() {
        global::System.Web.UI.WebControls.GridView @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.GridView();
        this.gvDriving = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "gvDriving";
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204,204,204);
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.CellPadding = 3;
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(690D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.DataSourceID = "SqlDataSource7";
        // The helpers receive the grid's own column collection and style objects and change them
        // in place.
        this.__BuildControl__control428(@__ctrl.Columns);
        this.__BuildControl__control438(@__ctrl.FooterStyle);
        this.__BuildControl__control439(@__ctrl.HeaderStyle);
        this.__BuildControl__control440(@__ctrl.PagerStyle);
        this.__BuildControl__control441(@__ctrl.RowStyle);
        this.__BuildControl__control442(@__ctrl.SelectedRowStyle);
        // RowDataBound fires for each row as it is created and bound, header and footer included,
        // so gvDriving_RowDataBound sees every row. DataBound fires once after all rows exist, so
        // gvDriving_DataBound sees the finished grid.
        @__ctrl.DataBound += new System.EventHandler(this.gvDriving_DataBound);
        @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvDriving_RowDataBound);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 160537, 2137, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace between the grid and its data source. A SqlDataSource renders no markup, so only
    /// this text appears between the grid's table and the next literal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control443() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 162674, 62, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the data source stored in SqlDataSource7, which the grid names through DataSourceID.
    /// This builder assigns only its ID.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource7() {
        global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
        this.SqlDataSource7 = @__ctrl;
        @__ctrl.ID = "SqlDataSource7";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 162736, 74, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the grid's cell and row and opens a new row and cell. That cell holds the remark
    /// label and box, the three buttons and the two message labels.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control444() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 162810, 304, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Label stored in lblDrv with the fixed text "Manager Remark:", shown before the remark box.
    /// The text is set after the skin, so the skin cannot change it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControllblDrv() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.lblDrv = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblDrv";
        @__ctrl.Text = "Manager Remark:";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163114, 73, false });
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control445() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163187, 62, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the remark text box stored in txtDrvAppRemark, with class input350. No TextMode is
    /// set, so it renders as a single-line input. Its value comes back in Text on whichever
    /// postback the form submits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtDrvAppRemark() {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtDrvAppRemark = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "txtDrvAppRemark";
        @__ctrl.CssClass = "input350";
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163249, 83, false });
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control446() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163332, 62, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Accept button stored in btnDrvAccept and wired to btnAccept1_Click. It has no OnClientClick,
    /// so it posts at once. The form data sent includes the grid's checkbox states and the remark
    /// text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Button __BuildControlbtnDrvAccept() {
        global::System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Button();
        this.btnDrvAccept = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnDrvAccept";
        @__ctrl.CssClass = "input1";
        @__ctrl.Text = "Accept";
        @__ctrl.Click += new System.EventHandler(this.btnAccept1_Click);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163394, 106, false });
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control447() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163500, 62, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Reject button stored in btnDrvReject and wired to btnReject1_Click. Like Accept it posts
    /// without a browser check; the two differ only in text and handler.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Button __BuildControlbtnDrvReject() {
        global::System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Button();
        this.btnDrvReject = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnDrvReject";
        @__ctrl.CssClass = "input1";
        @__ctrl.Text = "Reject";
        @__ctrl.Click += new System.EventHandler(this.btnReject1_Click);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163562, 106, false });
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control448() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163668, 62, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Button stored in btnDrvViewCancel; it shows the text "Finish" and its click runs
    /// btnCancelView_Click. Text is set before CssClass here, and since both follow the skin, their
    /// order has no effect.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Button __BuildControlbtnDrvViewCancel() {
        global::System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Button();
        this.btnDrvViewCancel = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnDrvViewCancel";
        @__ctrl.Text = "Finish";
        @__ctrl.CssClass = "input1";
        @__ctrl.Click += new System.EventHandler(this.btnCancelView_Click);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163730, 178, false });
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control449() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163908, 62, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Error label for the list panel, stored in lblDrvListErrMsg. It uses the same class and
    /// inline red colour as lblDrvEditErrMsg.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControllblDrvListErrMsg() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.lblDrvListErrMsg = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblDrvListErrMsg";
        @__ctrl.CssClass = "spnErrMsg";
        @__ctrl.ForeColor = System.Drawing.Color.Red;
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 163970, 97, false });
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control450() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 164067, 62, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Message label stored in lblDrvListMsg, with class spnMsg and an inline text colour of RGB
    /// 0,102,153. That inline colour overrides any colour from the class or skin. It is a separate
    /// label from lblDrvListErrMsg, so a status message and an error can show at the same time.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControllblDrvListMsg() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.lblDrvListMsg = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblDrvListMsg";
        @__ctrl.CssClass = "spnMsg";
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0,102,153);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 164129, 95, false });
        return @__ctrl;
    }

    /// <summary>
    /// Closes the cell, row and table opened by __BuildControl__control424, ending the list panel's
    /// layout.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control451() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 164224, 226, true });
        return @__ctrl;
    }
    
    /// <summary>
    /// Assembles the list panel stored in pnlDrvList from 21 children added in render order. They
    /// are: the table-opening literal, the menu, the spacer literal, the grid, the data source, the
    /// row-changing literal, the remark label and box, the Accept, Reject and Finish buttons, the
    /// error and message labels, and the closing literal. Whitespace literals sit between them.
    /// Setting this panel's Visible to false stops all of them from rendering at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Panel __BuildControlpnlDrvList() {
        global::System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Panel();
        this.pnlDrvList = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "pnlDrvList";
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control424();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.Menu @__ctrl2;
        @__ctrl2 = this.__BuildControlmnuDrv();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control427();
        @__parser.AddParsedSubObject(@__ctrl3);
        global::System.Web.UI.WebControls.GridView @__ctrl4;
        @__ctrl4 = this.__BuildControlgvDriving();
        @__parser.AddParsedSubObject(@__ctrl4);
        global::System.Web.UI.LiteralControl @__ctrl5;
        @__ctrl5 = this.__BuildControl__control443();
        @__parser.AddParsedSubObject(@__ctrl5);
        // The data source joins the page tree like any other child, which is where the grid's
        // DataSourceID lookup searches for it.
        global::System.Web.UI.WebControls.SqlDataSource @__ctrl6;
        @__ctrl6 = this.__BuildControlSqlDataSource7();
        @__parser.AddParsedSubObject(@__ctrl6);
        global::System.Web.UI.LiteralControl @__ctrl7;
        @__ctrl7 = this.__BuildControl__control444();
        @__parser.AddParsedSubObject(@__ctrl7);
        global::System.Web.UI.WebControls.Label @__ctrl8;
        @__ctrl8 = this.__BuildControllblDrv();
        @__parser.AddParsedSubObject(@__ctrl8);
        global::System.Web.UI.LiteralControl @__ctrl9;
        @__ctrl9 = this.__BuildControl__control445();
        @__parser.AddParsedSubObject(@__ctrl9);
        global::System.Web.UI.WebControls.TextBox @__ctrl10;
        @__ctrl10 = this.__BuildControltxtDrvAppRemark();
        @__parser.AddParsedSubObject(@__ctrl10);
        global::System.Web.UI.LiteralControl @__ctrl11;
        @__ctrl11 = this.__BuildControl__control446();
        @__parser.AddParsedSubObject(@__ctrl11);
        global::System.Web.UI.WebControls.Button @__ctrl12;
        @__ctrl12 = this.__BuildControlbtnDrvAccept();
        @__parser.AddParsedSubObject(@__ctrl12);
        global::System.Web.UI.LiteralControl @__ctrl13;
        @__ctrl13 = this.__BuildControl__control447();
        @__parser.AddParsedSubObject(@__ctrl13);
        global::System.Web.UI.WebControls.Button @__ctrl14;
        @__ctrl14 = this.__BuildControlbtnDrvReject();
        @__parser.AddParsedSubObject(@__ctrl14);
        global::System.Web.UI.LiteralControl @__ctrl15;
        @__ctrl15 = this.__BuildControl__control448();
        @__parser.AddParsedSubObject(@__ctrl15);
        global::System.Web.UI.WebControls.Button @__ctrl16;
        @__ctrl16 = this.__BuildControlbtnDrvViewCancel();
        @__parser.AddParsedSubObject(@__ctrl16);
        global::System.Web.UI.LiteralControl @__ctrl17;
        @__ctrl17 = this.__BuildControl__control449();
        @__parser.AddParsedSubObject(@__ctrl17);
        global::System.Web.UI.WebControls.Label @__ctrl18;
        @__ctrl18 = this.__BuildControllblDrvListErrMsg();
        @__parser.AddParsedSubObject(@__ctrl18);
        global::System.Web.UI.LiteralControl @__ctrl19;
        @__ctrl19 = this.__BuildControl__control450();
        @__parser.AddParsedSubObject(@__ctrl19);
        global::System.Web.UI.WebControls.Label @__ctrl20;
        @__ctrl20 = this.__BuildControllblDrvListMsg();
        @__parser.AddParsedSubObject(@__ctrl20);
        global::System.Web.UI.LiteralControl @__ctrl21;
        @__ctrl21 = this.__BuildControl__control451();
        @__parser.AddParsedSubObject(@__ctrl21);
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 158953, 5509, false });
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes a cell, row and table that were opened by literal text earlier in the page's control
    /// tree.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control452() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
        this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 164462, 162, true });
        return @__ctrl;
    }
}

}
