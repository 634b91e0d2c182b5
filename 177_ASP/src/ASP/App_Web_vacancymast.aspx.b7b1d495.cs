/*
 * Builds part of the control tree for the recruitment vacancy page. Each private builder creates
 * one control or one fragment of literal HTML, sets its properties and hands it to a parent
 * builder, which appends it to a container in document order. The chain starts at the tab panel
 * tpnlVacancyDetail. Its content template (__BuildControl__control126) lays out menus, buttons,
 * filters, messages, the grid panel, a hidden field and SqlDataSource1, down to GridView1's
 * columns, styles and the per-row sort-list drop-down. Named controls are stored in page fields as
 * they are built, so those fields stay null until the enclosing template runs. A second layout
 * (__BuildControl__control217) places two labels above GridView4 inside Panel1.
 */
namespace ASP {
    
    
    public partial class recr_vacancymast_aspx : global::vacancyMast, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the "View" column of GridView1. The column's cells come from
        /// __BuildControl__control189, wrapped in a CompiledBindableTemplateBuilder. The null
        /// second argument means no extract-values method is supplied, so two-way bound values are
        /// not read back from these cells. Like every builder here, this method carries
        /// DebuggerNonUserCode, so a debugger set to Just My Code steps over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control188() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            #line 2 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            #line default
            #line hidden
            #line 286 "..\..\recruitment\vacancymast.aspx"
            // The builder is only a factory at this point. Nothing inside the template is created
            // until the grid binds and instantiates ItemTemplate, which it does once per data row,
            // so each row gets its own fresh copies.
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control189), null);
            
            #line default
            #line hidden
            #line 286 "..\..\recruitment\vacancymast.aspx"
            // ItemTemplate is the only template set, so header, footer and edit cells of this
            // column fall back to the field's defaults: the header shows HeaderText and no edit
            // template exists.
            __ctrl.ItemTemplate = __tb;
            
            #line default
            #line hidden
            #line 287 "..\..\recruitment\vacancymast.aspx"
            // HeaderText only labels the header row. It has no effect on the cells produced by the
            // item template.
            __ctrl.HeaderText = "View";
            
            #line default
            #line hidden
            #line 285 "..\..\recruitment\vacancymast.aspx"
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal placed before the sort-list drop-down in each "Shortlisted by" cell.
        /// Setting TemplateControl to this page makes the page the template context the literal
        /// belongs to. The five-slot array is then handed to __PageInspector_SetTraceData. Slot 0
        /// holds the control itself and slot 1 is left null. The flag in slot 4 is true for every
        /// literal built in these builders and false for every server control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl __ctrl;
            #line 91979 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 91979 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            
            #line default
            #line hidden
            
            #line 98 "..\..\recruitment\vacancymast.aspx"
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            // Slots 2 and 3 receive fixed integers that nothing in this class reads again. They
            // are passed through unchanged with the control in slot 0.
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 91979;
            dataBindingParams[3] = 98;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// First option of ddlSortListType, with empty text and empty value. A DropDownList with no
        /// explicit selection shows its first item. So a freshly created row starts on this blank
        /// entry, and SelectedValue reads as empty until the user picks another option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control200() {
            System.Web.UI.WebControls.ListItem __ctrl;
            #line 92077 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            #line 652 "..\..\recruitment\vacancymast.aspx"
            // Text is what the browser shows and Value is what is posted back. Both are set here,
            // so neither falls back to the other.
            __ctrl.Text = "";
            
            #line default
            #line hidden
            #line 652 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Value = "";
            
            #line default
            #line hidden
            #line 650 "..\..\recruitment\vacancymast.aspx"
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Second option. Its displayed Text differs from its posted Value: the list shows "HR",
        /// but SelectedValue returns "Selected Candidates by HR". Any comparison against
        /// SelectedValue sees the long string, while SelectedItem.Text gives the short one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control201() {
            System.Web.UI.WebControls.ListItem __ctrl;
            #line 92077 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            #line 654 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Text = "HR";
            
            #line default
            #line hidden
            #line 654 "..\..\recruitment\vacancymast.aspx"
            // When Value is set explicitly, ListItem stops mirroring Text. Changing the label "HR"
            // therefore leaves this posted value untouched, and the reverse also holds.
            __ctrl.Value = "Selected Candidates by HR";
            
            #line default
            #line hidden
            #line 650 "..\..\recruitment\vacancymast.aspx"
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Third option, with the same split: "Requester" is displayed and "Selected Candidates by
        /// HOD" is the value posted back. Editing either string changes only that side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control202() {
            System.Web.UI.WebControls.ListItem __ctrl;
            #line 92077 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            #line 655 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Text = "Requester";
            
            #line default
            #line hidden
            #line 655 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Value = "Selected Candidates by HOD";
            
            #line default
            #line hidden
            #line 650 "..\..\recruitment\vacancymast.aspx"
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills the drop-down's Items collection in a fixed order, and that order fixes the
        /// indexes: 0 is the blank entry, 1 is "HR" and 2 is "Requester". SelectedIndex maps to
        /// these positions, so inserting or reordering items here shifts every later index. For
        /// example, adding an item before "HR" would make SelectedIndex 1 mean that new item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control199(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            #line 92077 "..\..\recruitment\vacancymast.aspx"
            __ctrl1 = this.__BuildControl__control200();
            
            #line default
            #line hidden
            #line 649 "..\..\recruitment\vacancymast.aspx"
            // Add appends at the end of the collection. It does not check for duplicate text or
            // values, so calling this method twice on the same collection would list each option
            // twice.
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ListItem __ctrl2;
            #line 92077 "..\..\recruitment\vacancymast.aspx"
            __ctrl2 = this.__BuildControl__control201();
            
            #line default
            #line hidden
            #line 649 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ListItem __ctrl3;
            #line 92077 "..\..\recruitment\vacancymast.aspx"
            __ctrl3 = this.__BuildControl__control202();
            
            #line default
            #line hidden
            #line 649 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the per-row ddlSortListType drop-down. Unlike GridView1 or pnlGrid, it is not
        /// stored in a page field, because it lives inside an item template. One instance exists
        /// per grid row, each under that row's naming container, and it is reached through its row,
        /// for example row.FindControl("ddlSortListType").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control198() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 92077 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 92077 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 638 "..\..\recruitment\vacancymast.aspx"
            // The skin is applied before ID and Items are set, so anything this method assigns
            // afterwards replaces what the skin set for the same property.
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 638 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 653 "..\..\recruitment\vacancymast.aspx"
            // The same ID repeats in every row. GridViewRow is a naming container, so each
            // instance still gets a distinct client id built from the grid's and the row's ids.
            __ctrl.ID = "ddlSortListType";
            
            #line default
            #line hidden
            // __ctrl2 is a second reference to the same drop-down. Items added through it land on
            // the control that is returned.
            System.Web.UI.WebControls.DropDownList __ctrl2 = __ctrl;
            
            #line 649 "..\..\recruitment\vacancymast.aspx"
            // The three options are added while the control is being built, before any posted
            // value is applied. So after a postback the selected option can be restored by
            // matching the posted value against these items.
            this.__BuildControl__control199(__ctrl2.Items);
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 92077;
            dataBindingParams[3] = 638;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the drop-down inside the same cell. It keeps the
        /// rendered markup laid out as in the page's source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl __ctrl;
            #line 92715 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 92715 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            
            #line default
            #line hidden
            
            #line 658 "..\..\recruitment\vacancymast.aspx"
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 92715;
            dataBindingParams[3] = 94;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Item-template body for the "Shortlisted by" column. Each time a row is created, GridView
        /// passes that row's cell in as __ctrl. Children are appended in the order whitespace,
        /// drop-down, whitespace, which is both the render order and the index order in the cell's
        /// Controls. Each call builds brand-new instances, so the selection in one row's drop-down
        /// never affects another row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control196(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            #line 91979 "..\..\recruitment\vacancymast.aspx"
            __ctrl1 = this.__BuildControl__control197();
            
            #line default
            #line hidden
            // The cast works because every Control implements IParserAccessor. AddParsedSubObject
            // is the hook that places each child into the container's Controls collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 91979 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 649 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl2;
            
            #line 92077 "..\..\recruitment\vacancymast.aspx"
            // The drop-down is built completely, with its ID and three items, before it joins the
            // cell. It is therefore already populated when it enters the row's lifecycle.
            __ctrl2 = this.__BuildControl__control198();
            
            #line default
            #line hidden
            
            #line 649 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3;
            #line 92715 "..\..\recruitment\vacancymast.aspx"
            __ctrl3 = this.__BuildControl__control203();
            
            #line default
            #line hidden
            #line 649 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the "Shortlisted by" column of GridView1, whose item template
        /// (__BuildControl__control196) places a ddlSortListType drop-down in every row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control195() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            #line 93341 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder __tb;
            #line default
            #line hidden
            #line 648 "..\..\recruitment\vacancymast.aspx"
            // The bindable builder is used so the column behaves like any TemplateField. The null
            // extract method means no values are read back out of the drop-down automatically on
            // update.
            __tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control196), null);
            
            #line default
            #line hidden
            #line 648 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ItemTemplate = __tb;
            
            #line default
            #line hidden
            #line 662 "..\..\recruitment\vacancymast.aspx"
            __ctrl.HeaderText = "Shortlisted by";
            
            #line default
            #line hidden
            #line 663 "..\..\recruitment\vacancymast.aspx"
            // Visible is false, so neither the header nor the cells of this column render unless
            // Visible is set to true at run time. The column still holds its place in Columns, so
            // the other columns keep their indexes.
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            #line 647 "..\..\recruitment\vacancymast.aspx"
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills GridView1.Columns. Fields are added one after another, and that sequence fixes
        /// both the on-screen column order and each Columns index. Index 0 is the TemplateField
        /// from __BuildControl__control178 and 1 is the CommandField from
        /// __BuildControl__control187. Index 2 is the "View" column and 3 is the hidden
        /// "Shortlisted by" column. Code that addresses cells as row.Cells[n] or Columns[n] depends
        /// on these positions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control177(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __ctrl1;
            #line 75025 "..\..\recruitment\vacancymast.aspx"
            __ctrl1 = this.__BuildControl__control178();
            
            #line default
            #line hidden
            #line 285 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 285 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.CommandField __ctrl2;
            
            #line 75852 "..\..\recruitment\vacancymast.aspx"
            // The CommandField sits between two TemplateFields. Its command buttons, such as
            // Select, raise the grid commands that drive SelectedIndexChanged.
            __ctrl2 = this.__BuildControl__control187();
            
            #line default
            #line hidden
            #line 285 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 285 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.TemplateField __ctrl3;
            
            #line 89533 "..\..\recruitment\vacancymast.aspx"
            __ctrl3 = this.__BuildControl__control188();
            
            #line default
            #line hidden
            #line 285 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 285 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.TemplateField __ctrl4;
            
            #line 92979 "..\..\recruitment\vacancymast.aspx"
            // Added last, so the hidden "Shortlisted by" column occupies the right-most position
            // whenever it is made visible.
            __ctrl4 = this.__BuildControl__control195();
            
            #line default
            #line hidden
            #line 285 "..\..\recruitment\vacancymast.aspx"
            // Declared fields are added before any binding happens. With AutoGenerateColumns at
            // its default of true, any generated columns would appear after these four.
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Footer style for GridView1: white background and dark blue text. FromArgb(0, 0, 102)
        /// means red 0, green 0, blue 102. The method returns nothing, because it edits the style
        /// object it is handed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control204(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 610 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 610 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Header style for GridView1. CssClass holds two class names separated by a space, so both
        /// "SpineTDLight" and "GridHeader" apply to the header row. The bold weight and white text
        /// are written as inline style, which normally wins over class rules for the same
        /// properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control205(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 609 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "SpineTDLight GridHeader";
            
            #line default
            #line hidden
            #line 609 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 609 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pager row style: white background, dark blue text, the Cust-Pager class and left
        /// alignment. The page links therefore sit at the left edge instead of the centre. The
        /// pager row only appears when paging is on and there are more rows than one page holds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control206(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 613 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 613 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
            #line 613 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "Cust-Pager";
            
            #line default
            #line hidden
            #line 613 "..\..\recruitment\vacancymast.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Every data row takes the tablerow class. No AlternatingRowStyle is set here, so
        /// alternate rows look the same unless CSS or a skin makes them differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control207(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 608 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Applied to the row whose index equals SelectedIndex, for example after a select command.
        /// A value of -1 means no row is selected and none gets this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control208(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 612 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates GridView1, the paged vacancy grid inside pnlGrid. The control is stored in the
        /// page field first, then the theme skin is applied, then explicit properties are set, so
        /// values written here override the skin. Rows come from SqlDataSource1 by ID and columns
        /// from __BuildControl__control177. Five style builders shape the footer, header, pager,
        /// rows and selected row. Four page handlers are attached last, and since they are wired
        /// while the tree is built, they are in place on every request, postbacks included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView __ctrl;
            #line 86941 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            #line 283 "..\..\recruitment\vacancymast.aspx"
            this.GridView1 = __ctrl;
            
            #line default
            #line hidden
            #line 283 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 284 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ID = "GridView1";
            
            #line default
            #line hidden
            #line 590 "..\..\recruitment\vacancymast.aspx"
            // PageSize is not set here, so the default of 10 rows per page applies unless a skin
            // changes it. For example, 25 vacancies give pages of 10, 10 and 5 rows. With
            // SqlDataSource in its default DataSet mode, the full query runs on each bind and the
            // grid keeps only the current page's slice.
            __ctrl.AllowPaging = true;
            
            #line default
            #line hidden
            #line 591 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 592 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
            #line default
            #line hidden
            #line 593 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            #line 594 "..\..\recruitment\vacancymast.aspx"
            // Unit(1D, Pixel) renders as 1px. The silver border itself is written out separately
            // in the inline style attribute set below.
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 595 "..\..\recruitment\vacancymast.aspx"
            // CellPadding 1 adds one pixel of space inside every cell. GridView4 uses 3, so the
            // two grids look different in density.
            __ctrl.CellPadding = 1;
            
            #line default
            #line hidden
            #line 602 "..\..\recruitment\vacancymast.aspx"
            // For every bound row, the VacancyId value is kept in DataKeys and in view state.
            // Handlers can read GridView1.DataKeys[rowIndex].Value or SelectedDataKey.Value
            // without the id being shown in a column. The name must match a column returned by
            // SqlDataSource1's query, or binding throws.
            __ctrl.DataKeyNames = new string[] {
                    "VacancyId"};

            #line default
            #line hidden
            #line 284 "..\..\recruitment\vacancymast.aspx"
            // The ID is looked up when the grid binds, not now, so SqlDataSource1 can be built
            // after the grid. It is found because __BuildControl__control126 adds it to the same
            // template container as pnlGrid. With DataSourceID set, the grid binds and pages
            // itself, and assigning DataSource as well makes binding throw.
            __ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            #line 603 "..\..\recruitment\vacancymast.aspx"
            // An HTML table's height acts as a minimum, so a 1px height still lets the grid grow
            // to fit its rows.
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 607 "..\..\recruitment\vacancymast.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silv" +
                    "er 1px solid; border-bottom: silver 1px solid");
            
            #line default
            #line hidden
            #line 605 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "tblGrid1";
            
            #line default
            #line hidden
            System.Web.UI.WebControls.GridView __ctrl2 = __ctrl;
            // __ctrl2 aliases the grid and __ctrl1 aliases its Columns collection. Fields added
            // through __ctrl1 become GridView1's columns.
            System.Web.UI.WebControls.DataControlFieldCollection __ctrl1 = __ctrl2.Columns;
            
            #line 285 "..\..\recruitment\vacancymast.aspx"
            this.__BuildControl__control177(__ctrl1);
            
            #line default
            #line hidden
            #line 610 "..\..\recruitment\vacancymast.aspx"
            // Each style builder receives one of the grid's own style objects. They touch
            // different styles, so the order of these five calls does not change the result.
            this.__BuildControl__control204(__ctrl2.FooterStyle);
            
            #line default
            #line hidden
            #line 609 "..\..\recruitment\vacancymast.aspx"
            this.__BuildControl__control205(__ctrl2.HeaderStyle);
            
            #line default
            #line hidden
            #line 613 "..\..\recruitment\vacancymast.aspx"
            this.__BuildControl__control206(__ctrl2.PagerStyle);
            
            #line default
            #line hidden
            #line 608 "..\..\recruitment\vacancymast.aspx"
            this.__BuildControl__control207(__ctrl2.RowStyle);
            
            #line default
            #line hidden
            #line 612 "..\..\recruitment\vacancymast.aspx"
            this.__BuildControl__control208(__ctrl2.SelectedRowStyle);
            
            #line default
            #line hidden
            
            #line 601 "..\..\recruitment\vacancymast.aspx"
            // DataBound fires once, after every row of the current page has been bound, and so
            // after the last RowDataBound.
            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            #line 278 "..\..\recruitment\vacancymast.aspx"
            // RowDataBound fires for header, data and footer rows alike. A handler needs to check
            // e.Row.RowType before reaching for row-specific controls such as ddlSortListType,
            // which exist only in data rows.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            #line default
            #line hidden
            #line 604 "..\..\recruitment\vacancymast.aspx"
            // SelectedIndexChanged fires after a select command has changed SelectedIndex. At that
            // point SelectedDataKey returns the chosen row's VacancyId.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            
            #line default
            #line hidden
            #line 616 "..\..\recruitment\vacancymast.aspx"
            // PageIndexChanged runs after the new PageIndex is already in place. Because
            // SqlDataSource1 supplies the rows, the grid pages itself and this handler is not
            // needed to move to the new page.
            __ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            
            #line default
            #line hidden
            // Trace entry for the grid itself, with the same slot layout as the literals and the
            // flag false.
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 88033;
            dataBindingParams[3] = 5844;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes three div elements whose opening tags come before the grid. Since this literal is
        /// added after GridView1, the grid's table renders inside those divs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl __ctrl;
            #line 93877 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 93877 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                ");
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 93877;
            dataBindingParams[3] = 306;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds pnlGrid, the Panel that wraps GridView1, and stores it in the page field. A Panel
        /// renders as a div, here with two CSS classes and a fixed width. Its children are added as
        /// literal, grid, literal, so the grid sits between the fragments from
        /// __BuildControl__control176 and __BuildControl__control209. Setting pnlGrid.Visible to
        /// false hides the grid along with it, because an invisible container skips rendering its
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel __ctrl;
            #line 87551 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            #line 89 "..\..\recruitment\vacancymast.aspx"
            this.pnlGrid = __ctrl;
            
            #line default
            #line hidden
            #line 89 "..\..\recruitment\vacancymast.aspx"
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            #line 89 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 279 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ID = "pnlGrid";
            
            #line default
            #line hidden
            #line 597 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "gridWidth1 tblGrid";
            
            #line default
            #line hidden
            #line 598 "..\..\recruitment\vacancymast.aspx"
            // Unit(1100D, Pixel) renders as width:1100px. That is wider than GridView4's 750px
            // setting.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(1100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            #line 92077 "..\..\recruitment\vacancymast.aspx"
            __ctrl1 = this.__BuildControl__control176();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 90 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 90 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.GridView __ctrl2;
            
            #line 90 "..\..\recruitment\vacancymast.aspx"
            // GridView1 and its page field are created during this call. Anything that reads
            // this.GridView1 before pnlGrid is built sees null.
            __ctrl2 = this.__BuildControlGridView1();
            
            #line default
            #line hidden
            
            #line 90 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3;
            #line 93877 "..\..\recruitment\vacancymast.aspx"
            __ctrl3 = this.__BuildControl__control209();
            
            #line default
            #line hidden
            #line 90 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 87551;
            dataBindingParams[3] = 6644;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between pnlGrid and hdnGridIndex in the tab's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control210() {
            System.Web.UI.LiteralControl __ctrl;
            #line 94195 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 94195 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line default
            #line hidden
            
            #line 280 "..\..\recruitment\vacancymast.aspx"
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 94195;
            dataBindingParams[3] = 66;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds hdnGridIndex, a HiddenField stored in the page field. It renders as a hidden
        /// input, so its Value goes to the browser and returns with each postback. Browser script
        /// can change it before the form is posted, and the server reads back the posted string
        /// through Value and ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnGridIndex() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            #line 94261 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            #line 108 "..\..\recruitment\vacancymast.aspx"
            this.hdnGridIndex = __ctrl;
            
            #line default
            #line hidden
            #line 108 "..\..\recruitment\vacancymast.aspx"
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            #line 281 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ID = "hdnGridIndex";
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 94261;
            dataBindingParams[3] = 52;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Ends the grid's cell and row, inserts a 12-pixel empty spacer row, then opens the row
        /// and cell that hold pnlVacancyStatus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control211() {
            System.Web.UI.LiteralControl __ctrl;
            #line 94313 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 94313 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"height: 12px\">\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 94313;
            dataBindingParams[3] = 577;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that opens pnlVacancyStatus's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control212() {
            System.Web.UI.LiteralControl __ctrl;
            #line 94938 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 94938 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 94938;
            dataBindingParams[3] = 66;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes pnlVacancyStatus's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control213() {
            System.Web.UI.LiteralControl __ctrl;
            #line 98970 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 98970 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 98970;
            dataBindingParams[3] = 62;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds pnlVacancyStatus and stores it in the page field. In this builder its children
        /// are two whitespace literals, added in order. The panel renders as a div and can be
        /// hidden or shown as a unit through Visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlVacancyStatus() {
            System.Web.UI.WebControls.Panel __ctrl;
            #line 94890 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            #line 107 "..\..\recruitment\vacancymast.aspx"
            this.pnlVacancyStatus = __ctrl;
            
            #line default
            #line hidden
            #line 107 "..\..\recruitment\vacancymast.aspx"
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            #line 107 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 282 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ID = "pnlVacancyStatus";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            #line 94938 "..\..\recruitment\vacancymast.aspx"
            __ctrl1 = this.__BuildControl__control212();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 107 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl2;
            #line 98970 "..\..\recruitment\vacancymast.aspx"
            __ctrl2 = this.__BuildControl__control213();
            
            #line default
            #line hidden
            #line 107 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 94890;
            dataBindingParams[3] = 4154;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding pnlVacancyStatus and opens the row and cell for SqlDataSource1.
        /// A data source control writes no markup, so that cell renders with only whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            System.Web.UI.LiteralControl __ctrl;
            #line 99044 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 99044 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 99044;
            dataBindingParams[3] = 304;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource1 and stores it in the page field. GridView1 finds it through
        /// DataSourceID = "SqlDataSource1", so changing this ID breaks that link. Only the ID and
        /// template control are set in this builder, and ConnectionString and SelectCommand need
        /// values before GridView1 binds. No skin is applied to it, unlike the visual controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            #line 99348 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line default
            #line hidden
            #line 283 "..\..\recruitment\vacancymast.aspx"
            this.SqlDataSource1 = __ctrl;
            
            #line default
            #line hidden
            #line 283 "..\..\recruitment\vacancymast.aspx"
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            #line 283 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 99348;
            dataBindingParams[3] = 74;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, its row and the layout table begun earlier in the tab content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control215() {
            System.Web.UI.LiteralControl __ctrl;
            #line 99422 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 99422 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 99422;
            dataBindingParams[3] = 226;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Content template of tpnlVacancyDetail. It appends literal HTML alternating with server
        /// controls: menus, action buttons, report and status filters, MultiView2, message labels,
        /// pnlGrid, hdnGridIndex, pnlVacancyStatus and SqlDataSource1. The order is both the render
        /// order and the index order in Controls. View state is restored to children by index, so
        /// reordering or inserting controls here changes which saved state each child receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control126(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            #line 23699 "..\..\recruitment\vacancymast.aspx"
            __ctrl1 = this.__BuildControl__control127();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Menu __ctrl2;
            
            #line 69 "..\..\recruitment\vacancymast.aspx"
            // Menu1 is added first, right after the opening literal, so it renders at the top of
            // the tab's content.
            __ctrl2 = this.__BuildControlMenu1();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3;
            #line 25695 "..\..\recruitment\vacancymast.aspx"
            __ctrl3 = this.__BuildControl__control133();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Menu __ctrl4;
            
            #line 72 "..\..\recruitment\vacancymast.aspx"
            // Menu2 follows, separated from Menu1 only by the literal from
            // __BuildControl__control133.
            __ctrl4 = this.__BuildControlMenu2();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl5;
            #line 34323 "..\..\recruitment\vacancymast.aspx"
            __ctrl5 = this.__BuildControl__control138();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl6;
            
            #line 77 "..\..\recruitment\vacancymast.aspx"
            // btnEmail is a LinkButton, which renders as an anchor that posts back through script.
            // The two controls that follow are Buttons, which render as submit inputs.
            __ctrl6 = this.__BuildControlbtnEmail();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl7;
            #line 55012 "..\..\recruitment\vacancymast.aspx"
            __ctrl7 = this.__BuildControl__control140();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Button __ctrl8;
            
            #line 80 "..\..\recruitment\vacancymast.aspx"
            __ctrl8 = this.__BuildControlbtnAdditionalInfo();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl9;
            #line 57042 "..\..\recruitment\vacancymast.aspx"
            __ctrl9 = this.__BuildControl__control141();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Button __ctrl10;
            
            #line 81 "..\..\recruitment\vacancymast.aspx"
            __ctrl10 = this.__BuildControlbtnCopyVacancy();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl11;
            #line 59425 "..\..\recruitment\vacancymast.aspx"
            __ctrl11 = this.__BuildControl__control142();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Label __ctrl12;
            
            #line 73 "..\..\recruitment\vacancymast.aspx"
            // The report label comes directly before cboReportType, so it labels that drop-down in
            // the rendered layout.
            __ctrl12 = this.__BuildControllblReportStatus();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl13;
            #line 60894 "..\..\recruitment\vacancymast.aspx"
            __ctrl13 = this.__BuildControl__control143();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl14;
            
            #line 75 "..\..\recruitment\vacancymast.aspx"
            // cboReportType is built by its own builder and joins the tab's content at this point
            // in render order.
            __ctrl14 = this.__BuildControlcboReportType();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl15;
            #line 79239 "..\..\recruitment\vacancymast.aspx"
            __ctrl15 = this.__BuildControl__control149();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl15);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Label __ctrl16;
            
            #line 74 "..\..\recruitment\vacancymast.aspx"
            // The vacancy status label comes directly before cboVacancyStatus1, following the same
            // label-then-list pattern as the report filter.
            __ctrl16 = this.__BuildControllblVacancyStatus1();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl16);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl17;
            #line 81057 "..\..\recruitment\vacancymast.aspx"
            __ctrl17 = this.__BuildControl__control150();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl17);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl18;
            
            #line 76 "..\..\recruitment\vacancymast.aspx"
            __ctrl18 = this.__BuildControlcboVacancyStatus1();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl18);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl19;
            #line 88300 "..\..\recruitment\vacancymast.aspx"
            __ctrl19 = this.__BuildControl__control155();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl19);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.MultiView __ctrl20;
            
            #line 587 "..\..\recruitment\vacancymast.aspx"
            // MultiView2 renders only its active view, so which of its views appears depends on
            // ActiveViewIndex at render time.
            __ctrl20 = this.__BuildControlMultiView2();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl20);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl21;
            #line 90048 "..\..\recruitment\vacancymast.aspx"
            __ctrl21 = this.__BuildControl__control173();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl21);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Label __ctrl22;
            
            #line 104 "..\..\recruitment\vacancymast.aspx"
            // lblMsg and lblErrMsg1 sit between MultiView2 and pnlGrid, so their messages appear
            // above the vacancy grid.
            __ctrl22 = this.__BuildControllblMsg();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl22);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl23;
            #line 90519 "..\..\recruitment\vacancymast.aspx"
            __ctrl23 = this.__BuildControl__control174();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl23);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Label __ctrl24;
            
            #line 104 "..\..\recruitment\vacancymast.aspx"
            __ctrl24 = this.__BuildControllblErrMsg1();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl24);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl25;
            #line 90643 "..\..\recruitment\vacancymast.aspx"
            __ctrl25 = this.__BuildControl__control175();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl25);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Panel __ctrl26;
            
            #line 88 "..\..\recruitment\vacancymast.aspx"
            // pnlGrid, and with it GridView1, is created here. The page fields for both are
            // assigned during this call.
            __ctrl26 = this.__BuildControlpnlGrid();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl26);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl27;
            #line 94195 "..\..\recruitment\vacancymast.aspx"
            __ctrl27 = this.__BuildControl__control210();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl27);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl28;
            
            #line 95 "..\..\recruitment\vacancymast.aspx"
            // hdnGridIndex is placed after the grid panel. Being hidden, its position affects only
            // markup order, not the visible layout.
            __ctrl28 = this.__BuildControlhdnGridIndex();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl28);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl29;
            #line 95629 "..\..\recruitment\vacancymast.aspx"
            __ctrl29 = this.__BuildControl__control211();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl29);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Panel __ctrl30;
            
            #line 83 "..\..\recruitment\vacancymast.aspx"
            __ctrl30 = this.__BuildControlpnlVacancyStatus();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl30);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl31;
            #line 99044 "..\..\recruitment\vacancymast.aspx"
            __ctrl31 = this.__BuildControl__control214();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl31);
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.SqlDataSource __ctrl32;
            
            #line 286 "..\..\recruitment\vacancymast.aspx"
            // SqlDataSource1 is the last server control added. Coming after GridView1 is harmless
            // because DataSourceID is resolved at bind time.
            __ctrl32 = this.__BuildControlSqlDataSource1();
            
            #line default
            #line hidden
            
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl32);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl33;
            #line 99422 "..\..\recruitment\vacancymast.aspx"
            __ctrl33 = this.__BuildControl__control215();
            
            #line default
            #line hidden
            #line 68 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl33);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the "Vacancy Details" tab panel and stores it in the page field. Its
        /// ContentTemplate wraps __BuildControl__control126 in a plain CompiledTemplateBuilder, not
        /// the bindable kind used for grid columns, so the content is a layout with no two-way
        /// binding. Until the tab panel instantiates that template, GridView1, pnlGrid,
        /// SqlDataSource1 and the other fields set inside it remain null. Page code that touches
        /// them must run after that point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControltpnlVacancyDetail() {
            AjaxControlToolkit.TabPanel __ctrl;
            #line 70736 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new AjaxControlToolkit.TabPanel();
            
            #line default
            #line hidden
            #line 36 "..\..\recruitment\vacancymast.aspx"
            this.tpnlVacancyDetail = __ctrl;
            
            #line default
            #line hidden
            #line 36 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            System.Web.UI.CompiledTemplateBuilder __tb;
            #line 36 "..\..\recruitment\vacancymast.aspx"
            // Only the method reference is captured here. __BuildControl__control126 runs later,
            // when the tab panel asks the template to fill its container.
            __tb = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control126));
            
            #line default
            #line hidden
            #line 36 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ContentTemplate = __tb;
            
            #line default
            #line hidden
            #line 276 "..\..\recruitment\vacancymast.aspx"
            // The ID is assigned after the content template is attached. Nothing has been
            // instantiated yet, so the children will be created under the final ID.
            __ctrl.ID = "tpnlVacancyDetail";
            
            #line default
            #line hidden
            #line 586 "..\..\recruitment\vacancymast.aspx"
            __ctrl.HeaderText = "Vacancy Details";
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 70736;
            dataBindingParams[3] = 28987;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed at the start of a template body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control216() {
            System.Web.UI.LiteralControl __ctrl;
            #line 99723 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 99723 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 99723;
            dataBindingParams[3] = 42;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the full-width vacancyInfoTable and its first row and cell. The cell is 40 pixels
        /// high with the padTop10 and padBotm10 classes, and it receives lblMsg4 and lblGrid4Count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control218() {
            System.Web.UI.LiteralControl __ctrl;
            #line 99918 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 99918 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table width=\"100%\" class=\"vacancyInfoTable\">\r\n                                                    <tr>\r\n                                                        <td style=\"height: 40px\" class=\"padTop10 padBotm10\">\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 99918;
            dataBindingParams[3] = 325;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Message label above GridView4, stored in the page field, with teal-blue text from
        /// FromArgb(0, 102, 153). No Text is set here, so it renders as an empty span until code
        /// assigns some.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg4() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 100243 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 146 "..\..\recruitment\vacancymast.aspx"
            this.lblMsg4 = __ctrl;
            
            #line default
            #line hidden
            #line 146 "..\..\recruitment\vacancymast.aspx"
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            #line 146 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 412 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ID = "lblMsg4";
            
            #line default
            #line hidden
            #line 153 "..\..\recruitment\vacancymast.aspx"
            // ForeColor is written as an inline colour style, so it wins over a colour from a CSS
            // class on the same span.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 100243;
            dataBindingParams[3] = 71;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that separates lblMsg4 from lblGrid4Count inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control219() {
            System.Web.UI.LiteralControl __ctrl;
            #line 100314 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 100314 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 100314;
            dataBindingParams[3] = 62;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Label that shares the first cell with lblMsg4, stored in the page field. With no Text
        /// set here, it shows nothing until code assigns a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGrid4Count() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 100376 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 147 "..\..\recruitment\vacancymast.aspx"
            this.lblGrid4Count = __ctrl;
            
            #line default
            #line hidden
            #line 147 "..\..\recruitment\vacancymast.aspx"
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            #line 147 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 415 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ID = "lblGrid4Count";
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 100376;
            dataBindingParams[3] = 57;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the label row and opens a second row whose cell has 5 pixels of bottom padding.
        /// Panel1, and so GridView4, goes into that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control220() {
            System.Web.UI.LiteralControl __ctrl;
            #line 100433 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 100433 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"padding-bottom: 5px;\">\r\n                                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 100433;
            dataBindingParams[3] = 333;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that opens Panel1's content before GridView4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control221() {
            System.Web.UI.LiteralControl __ctrl;
            #line 100826 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 100826 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 100826;
            dataBindingParams[3] = 66;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView4, identical to GridView1's: white background and dark blue
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control222(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 610 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 610 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Header style for GridView4, which differs from GridView1's. It uses only the GridHeader
        /// class, grey text from FromArgb(93, 93, 93) and a fixed header row height of 25 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control223(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 609 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "GridHeader";
            
            #line default
            #line hidden
            #line 609 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 609 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(93, 93, 93);
            
            #line default
            #line hidden
            #line 609 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pager style for GridView4: left-aligned, with white background and dark blue text.
        /// Unlike GridView1's pager, it carries no CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control224(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 613 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 613 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
            #line 613 "..\..\recruitment\vacancymast.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Row style for GridView4: every data row takes tablerow, the same class GridView1's rows
        /// use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control225(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 608 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Selected-row style for GridView4, matching GridView1's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control226(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 612 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds GridView4, stored in the page field, inside Panel1. Unlike GridView1, it has no
        /// DataSourceID, no DataKeyNames and no declared columns. Its rows come from whatever is
        /// assigned to DataSource before DataBind. With AutoGenerateColumns left at its default of
        /// true (barring a skin), one column is generated per field of that data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView4() {
            System.Web.UI.WebControls.GridView __ctrl;
            #line 76498 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            #line 627 "..\..\recruitment\vacancymast.aspx"
            this.GridView4 = __ctrl;
            
            #line default
            #line hidden
            #line 627 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 628 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ID = "GridView4";
            
            #line default
            #line hidden
            #line 590 "..\..\recruitment\vacancymast.aspx"
            __ctrl.AllowPaging = true;
            
            #line default
            #line hidden
            #line 591 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            #line 592 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
            #line default
            #line hidden
            #line 593 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            #line 594 "..\..\recruitment\vacancymast.aspx"
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 362 "..\..\recruitment\vacancymast.aspx"
            // CellPadding 3 gives each cell three pixels of inner space, against GridView1's one.
            __ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            #line 603 "..\..\recruitment\vacancymast.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 607 "..\..\recruitment\vacancymast.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silv" +
                    "er 1px solid; border-bottom: silver 1px solid");
            
            #line default
            #line hidden
            #line 606 "..\..\recruitment\vacancymast.aspx"
            // The fixed width of 750px keeps this grid narrower than the 1100px pnlGrid around
            // GridView1.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(750D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 626 "..\..\recruitment\vacancymast.aspx"
            // PageSize is set explicitly to 10. For example, 23 rows yield pages of 10, 10 and 3,
            // and the pager row appears only when there is more than one page.
            __ctrl.PageSize = 10;
            
            #line default
            #line hidden
            #line 605 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "tblGrid2";
            
            #line default
            #line hidden
            System.Web.UI.WebControls.GridView __ctrl2 = __ctrl;
            
            #line 610 "..\..\recruitment\vacancymast.aspx"
            this.__BuildControl__control222(__ctrl2.FooterStyle);
            
            #line default
            #line hidden
            #line 609 "..\..\recruitment\vacancymast.aspx"
            this.__BuildControl__control223(__ctrl2.HeaderStyle);
            
            #line default
            #line hidden
            #line 613 "..\..\recruitment\vacancymast.aspx"
            this.__BuildControl__control224(__ctrl2.PagerStyle);
            
            #line default
            #line hidden
            #line 608 "..\..\recruitment\vacancymast.aspx"
            this.__BuildControl__control225(__ctrl2.RowStyle);
            
            #line default
            #line hidden
            #line 612 "..\..\recruitment\vacancymast.aspx"
            this.__BuildControl__control226(__ctrl2.SelectedRowStyle);
            
            #line default
            #line hidden
            #line 625 "..\..\recruitment\vacancymast.aspx"
            // DataBound fires once, after the rows of the current page are bound. That is after
            // every RowDataBound for that page.
            __ctrl.DataBound += new System.EventHandler(this.GridView4_DataBound);
            
            #line default
            #line hidden
            #line 362 "..\..\recruitment\vacancymast.aspx"
            // RowDataBound fires for every row type, header and footer included, so per-row logic
            // needs to check e.Row.RowType first.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView4_RowDataBound);
            
            #line default
            #line hidden
            #line 362 "..\..\recruitment\vacancymast.aspx"
            // With no data source control, GridView throws when paging is requested and
            // PageIndexChanging is not handled. The handler is where e.NewPageIndex is applied to
            // PageIndex and the data bound again, because the grid does not page itself here.
            // Clicking the link for page 2 gives e.NewPageIndex 1, since indexes start at zero.
            __ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView4_PageIndexChanging);
            
            #line default
            #line hidden
            // Trace entry for GridView4, with the flag in slot 4 false as for the other server
            // controls.
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 100892;
            dataBindingParams[3] = 1482;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes Panel1's content after GridView4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control227() {
            System.Web.UI.LiteralControl __ctrl;
            #line 102374 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 102374 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 102374;
            dataBindingParams[3] = 62;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Panel1 and stores it in the page field. It wraps GridView4 in a div with the
        /// gridwidth1 class. Children are added as literal, grid, literal, so hiding Panel1 hides
        /// the grid too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel __ctrl;
            #line 100766 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            #line 624 "..\..\recruitment\vacancymast.aspx"
            this.Panel1 = __ctrl;
            
            #line default
            #line hidden
            #line 624 "..\..\recruitment\vacancymast.aspx"
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            #line 624 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            #line 624 "..\..\recruitment\vacancymast.aspx"
            __ctrl.ID = "Panel1";
            
            #line default
            #line hidden
            #line 618 "..\..\recruitment\vacancymast.aspx"
            __ctrl.CssClass = "gridwidth1";
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl1;
            #line 100826 "..\..\recruitment\vacancymast.aspx"
            __ctrl1 = this.__BuildControl__control221();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 624 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 624 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.GridView __ctrl2;
            
            #line 625 "..\..\recruitment\vacancymast.aspx"
            // GridView4 and its page field are created during this call, so this.GridView4 is null
            // until Panel1 has been built.
            __ctrl2 = this.__BuildControlGridView4();
            
            #line default
            #line hidden
            
            #line 624 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3;
            #line 102374 "..\..\recruitment\vacancymast.aspx"
            __ctrl3 = this.__BuildControl__control227();
            
            #line default
            #line hidden
            #line 624 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 100766;
            dataBindingParams[3] = 1682;
            dataBindingParams[4] = false;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the second row and the vacancyInfoTable opened by __BuildControl__control218.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control228() {
            System.Web.UI.LiteralControl __ctrl;
            #line 102448 "..\..\recruitment\vacancymast.aspx"
            #line default
            #line hidden
            #line 102448 "..\..\recruitment\vacancymast.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            
            #line default
            #line hidden
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            object[] dataBindingParams = new object[5];
            dataBindingParams[0] = ((object)(__ctrl));
            dataBindingParams[2] = 102448;
            dataBindingParams[3] = 226;
            dataBindingParams[4] = true;
            __PageInspector_SetTraceData(dataBindingParams);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a second layout whose signature fits BuildTemplateMethod, so it can fill a
        /// container the same way __BuildControl__control126 does. It creates a full-width table
        /// with a message row (lblMsg4, lblGrid4Count) above a row holding Panel1 and GridView4.
        /// Controls are appended in render order. The page fields lblMsg4, lblGrid4Count, Panel1
        /// and GridView4 are assigned only when this method runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control217(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            #line 99918 "..\..\recruitment\vacancymast.aspx"
            __ctrl1 = this.__BuildControl__control218();
            
            #line default
            #line hidden
            // __ctrl is the container being filled, whatever instantiates this layout. The
            // children become part of its Controls collection in the order they are added below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 140 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 140 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Label __ctrl2;
            
            #line 146 "..\..\recruitment\vacancymast.aspx"
            __ctrl2 = this.__BuildControllblMsg4();
            
            #line default
            #line hidden
            
            #line 140 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl3;
            #line 100314 "..\..\recruitment\vacancymast.aspx"
            __ctrl3 = this.__BuildControl__control219();
            
            #line default
            #line hidden
            #line 140 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 140 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Label __ctrl4;
            
            #line 147 "..\..\recruitment\vacancymast.aspx"
            __ctrl4 = this.__BuildControllblGrid4Count();
            
            #line default
            #line hidden
            
            #line 140 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl5;
            #line 100433 "..\..\recruitment\vacancymast.aspx"
            __ctrl5 = this.__BuildControl__control220();
            
            #line default
            #line hidden
            #line 140 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 140 "..\..\recruitment\vacancymast.aspx"
            System.Web.UI.WebControls.Panel __ctrl6;
            
            #line 624 "..\..\recruitment\vacancymast.aspx"
            // Panel1 carries GridView4 along with it, so the grid joins the container inside the
            // second table row.
            __ctrl6 = this.__BuildControlPanel1();
            
            #line default
            #line hidden
            
            #line 140 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl7;
            #line 102448 "..\..\recruitment\vacancymast.aspx"
            __ctrl7 = this.__BuildControl__control228();
            
            #line default
            #line hidden
            #line 140 "..\..\recruitment\vacancymast.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
        }
    }
}
