/*
 * Builds part of the server control tree for a page with a filter panel that narrows employees by
 * grade, branch, department, division, unit, category, group, status and employee, and part of a
 * horizontal menu. Each builder method creates one control or one fragment of static HTML, sets
 * its properties and returns it. Controls that have a page field are also stored in that field.
 * @__BuildControlpnlFilterEmp calls the panel's builders in a fixed sequence and appends each
 * result, so that call order becomes the rendered order. The builders also wire the status radio
 * list, the View and Reset buttons and the menu to handler methods reached through this.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    
    public partial class leave_lp_teamtrans_aspx : Leave_LP_TeamTrans, System.Web.IHttpHandler {
        /// <summary>
        /// Returns the markup that finishes the Division row and starts the next one. It closes the
        /// textbox cell and adds a cell with a 16x16 icon link that runs the client function
        /// openSearch('HdnDivision','txtHFld','Division'). It then closes the row and opens the
        /// first cell of the next row, where lblUnit is placed. The DebuggerNonUserCode attribute
        /// makes the debugger step over this method and every other builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    <a href=\"javascript:openSearch('HdnDivision','txtHFld','Division')\">\r\n                                                                                        <img id=\"Img5\" align=\"middle\" border=\"0\" src=\"../../Images/emp1.gif\" width=\"16\" height=\"16\" /></a>\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set, so page code can reach lblUnit
            // through the field as soon as the panel is built. Every builder here that has a
            // matching field does the same.
            this.lblUnit = @__ctrl;
            // The stylesheet skin is applied first, so the explicit ID, Text and ToolTip set below
            // replace any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            // ToolTip renders as the element's title attribute, so "Unit Name" shows when the
            // pointer hovers over the label.
            @__ctrl.ToolTip = "Unit Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment between a label and its textbox: it closes the label cell and opens
        /// the textbox cell. control110, control112 and control122 return the same text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Unit textbox, which is 350 pixels wide and read-only. Its setup matches
        /// lCategory, lGroup and lEmp, so a change to one usually belongs in all four.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored in lUnit before configuration, so page code that reads lUnit.Text after
            // building uses this exact instance.
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            // A 350 pixel Unit renders as a width of 350px on the input, so the four filter
            // textboxes line up in one column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            // ReadOnly renders the readonly attribute, so the user cannot type in the box. ASP.NET
            // also does not load posted text back into Text for a read-only TextBox, so text
            // written into it by browser script is not seen on postback.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the markup that finishes the Unit row. It adds an icon link (Img6) that runs
        /// openSearch('HdnUnit','txtHFld','Unit'), closes the row and opens the first cell of the
        /// Category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    <a href=\"javascript:openSearch('HdnUnit','txtHFld','Unit')\">\r\n                                                                                        <img id=\"Img6\" align=\"middle\" border=\"0\" src=\"../../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                                                    </a>\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Category caption. It follows the same pattern as lblUnit: the field is
        /// assigned first, the skin is applied, then ID, Text and ToolTip are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment between lblCategory and lCategory: it closes the label cell and
        /// opens the textbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only, 350 pixel Category textbox and stores it in lCategory. The browser
        /// cannot edit its text directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the markup that finishes the Category row. It adds icon link Img7 calling
        /// openSearch('HdnCategory','txtHFld','Category'), closes the row and opens the first cell
        /// of the Group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    <a href=\"javascript:openSearch('HdnCategory','txtHFld','Category')\">\r\n                                                                                        <img id=\"Img7\" align=\"middle\" border=\"0\" src=\"../../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                                                    </a>\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Group caption and stores it in lblGroup, with tooltip "Group Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment between lblGroup and lGroup: it closes the label cell and opens the
        /// textbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only, 350 pixel Group textbox and stores it in lGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the markup that finishes the Group row with link Img8 calling
        /// openSearch('HdnGroup','txtHFld','Group'). It then opens a 28px-high row whose first cell
        /// (classes tdwidth and cStatusHeight_Filter) holds the literal caption "Status". That cell
        /// has no Label control, so code cannot change the caption through a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    <a href=\"javascript:openSearch('HdnGroup','txtHFld','Group')\">\r\n                                                                                        <img id=\"Img8\" align=\"middle\" border=\"0\" src=\"../../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                                                    </a>\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr style=\"height: 28px;\">\r\n                                                                                <td class=\"tdwidth cStatusHeight_Filter\">Status\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the Status caption cell and opens a cell spanning two
        /// columns, which holds the rdoEmp radio list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td colspan=\"2\">\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "All" status option. Its value is an empty string rather than a number, so
        /// code that reads rdoEmp.SelectedValue as an integer must handle the empty case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control116() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Current" status option with value "1". It is added second, so its index is
        /// 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control117() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Left" status option with value "2", at index 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control118() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Web Active" status option with value "3", at index 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control119() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four status options to the given collection in a fixed order. This gives the
        /// index-to-value mapping 0 -&gt; "", 1 -&gt; "1", 2 -&gt; "2", 3 -&gt; "3". For example,
        /// choosing Left gives SelectedIndex 2 and SelectedValue "2". If the order is changed,
        /// index and value stop matching for the numbered options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control115(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control116();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control117();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control118();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control119();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Builds the status radio list. Choosing an option posts the page back and raises
        /// rdoEmp_SelectedIndexChanged. None of the four items is marked selected here, so the list
        /// starts with SelectedIndex -1 unless other code selects one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdoEmp";
            // Horizontal repeat direction lays the four options out side by side. Zero cell
            // padding and spacing keep the layout tight inside the 28px row.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // AutoPostBack makes the browser submit the form as soon as the selection changes,
            // instead of waiting for the View button.
            @__ctrl.AutoPostBack = true;
            // Items are added through the Items collection before the handler is attached, so
            // building the list raises no change event.
            this.@__BuildControl__control115(@__ctrl.Items);
            // SelectedIndexChanged is raised during postback event processing, when the posted
            // selection differs from the one saved for the previous request.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the status cell and row, then opens the first cell of
        /// the Employee row for lblEmployee.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td>\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Employee caption. Unlike the other filter captions, it sets no ToolTip, so no
        /// title attribute is rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "Employee";
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns only line breaks and indentation. It sits between lblEmployee and the next
        /// fragment and adds nothing visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment between the Employee caption and lEmp: it closes the label cell and
        /// opens the textbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only, 350 pixel Employee textbox and stores it in lEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the markup that finishes the Employee row. Its icon link runs openEmployeeSearch
        /// with a fourth argument, 'hdnFilterCond', that the other search links lack. Its image
        /// imgEmp has no width or height, so it shows at the image's natural size. The fragment
        /// then opens a row with a two-column cell padded 10px at the top for the checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                                                                        <img id=\"imgEmp\" align=\"middle\" border=\"0\" src=\"../../Images/emp1.gif\" />\r\n                                                                                    </a>\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td colspan=\"2\" style=\"padding-top: 10px;\">\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox for showing members with no team assigned. It has no AutoPostBack,
        /// so ticking it does nothing until another control, such as View, submits the form. Its
        /// Checked state is then read from that post.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkNotAssignedEmp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkNotAssignedEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkNotAssignedEmp";
            @__ctrl.Text = "Show member to whom any Team is not Assigned";
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the checkbox cell and row, then opens a three-column
        /// cell padded 10px at the top for ExtraGroupFilter1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td colspan=\"3\" style=\"padding-top: 10px;\">\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ExtraGroupFilter1 user control directly and stores it in its field. It is
        /// not loaded through LoadControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::usercontrols_extragroupfilter_ascx @__BuildControlExtraGroupFilter1() {
            global::usercontrols_extragroupfilter_ascx @__ctrl;
            @__ctrl = new global::usercontrols_extragroupfilter_ascx();
            this.ExtraGroupFilter1 = @__ctrl;
            // InitializeAsUserControl attaches the directly created user control to this page, so
            // its own declared content and events are set up when it joins the tree. It takes the
            // place of the ApplyStyleSheetSkin call used for the standard controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ExtraGroupFilter1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the ExtraGroupFilter1 cell and row, adds an empty 10px
        /// spacer row across three columns, and opens a three-column cell for the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td colspan=\"3\" style=\"height: 10px\"></td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td colspan=\"3\">\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "View" button and wires its Click to btnSearch_Click. The click posts back,
        /// and the handler runs after the posted filter values and checkbox state are loaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "View";
            @__ctrl.Click += new System.EventHandler(this.btnSearch_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns only whitespace, which puts a visible gap between the View and Reset buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Reset" button and wires it to btnClear_Click. ID and CssClass are set in the
        /// reverse order from btnSearch, which makes no difference because both are plain property
        /// assignments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the markup that closes the button cell, its row, the table of filter rows and
        /// the enclosing fieldset. It must stay last among the panel's children, or the HTML
        /// nesting breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                        </table>\r\n                                                                    </fieldset>\r\n                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the filter panel by creating each child through its builder and appending it.
        /// Literal fragments alternate with controls, and each label, fragment, textbox and
        /// fragment group forms one table row. Adding, removing or moving a control means moving
        /// the fragments around it as well, or the open and close tags stop matching.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlFilterEmp() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFilterEmp = @__ctrl;
            // TemplateControl is set to this page, so the panel resolves template-relative
            // members, such as relative URLs, against this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlFilterEmp";
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control98();
            // The panel is used through IParserAccessor, so each AddParsedSubObject call appends
            // one child to the panel's Controls in call order. That order is the order in which
            // the children render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            // The error label comes first in the panel. The rows that follow run in this order:
            // Grade, Branch, Department, Division, Unit, Category and Group.
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblFiterEmpErrMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.TextBox @__ctrl19 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl19);
            // control107 follows lDivision because its markup closes the Division textbox cell and
            // starts the Unit row.
            System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Label @__ctrl21 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.TextBox @__ctrl23 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.TextBox @__ctrl27 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.Label @__ctrl29 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.TextBox @__ctrl31 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl32);
            // control113 ends the Group row and opens the Status caption cell; control114 then
            // opens the cell that holds the radio list.
            System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl33);
            // The status list sits between the two fragments that open and close its two-column
            // cell.
            System.Web.UI.WebControls.RadioButtonList @__ctrl34 = this.@__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.Label @__ctrl36 = this.@__BuildControllblEmployee();
            @__parser.AddParsedSubObject(@__ctrl36);
            // control121 adds only whitespace; control122 then closes the Employee label cell.
            System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.TextBox @__ctrl39 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40 = this.@__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl40);
            // The checkbox and ExtraGroupFilter1 each get a full-width row of their own, opened by
            // control123 and control124.
            System.Web.UI.WebControls.CheckBox @__ctrl41 = this.@__BuildControlchkNotAssignedEmp();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::usercontrols_extragroupfilter_ascx @__ctrl43 = this.@__BuildControlExtraGroupFilter1();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl44);
            // View and Reset share one cell, separated by control126. control127 then closes the
            // table and the fieldset.
            System.Web.UI.WebControls.Button @__ctrl45 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46 = this.@__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.Button @__ctrl47 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl48);
            // The panel is returned with all of its children attached. Its caller places it in the
            // page tree.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a whitespace literal. Like pnlFilterEmp, and unlike the literals inside the
        /// panel, it has TemplateControl set to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns only a line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that opens a table at 100% width, with a first row and cell for the
        /// content that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    <table style=\"width: 100%\">\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the menu item style: CSS class AddPanelStyle with underline switched off.
        /// Font.Underline = false overrides any underline the class or skin would add.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control132() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single item style to the menu's LevelMenuItemStyles. The entry at position 0
        /// applies to items at menu level 0. With only one entry, only top-level items get
        /// AddPanelStyle, and deeper levels keep the default item style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control131(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl2 = this.@__BuildControl__control132();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds Menu1, a horizontal menu with non-bold text. This builder creates no menu items.
        /// Clicks on items post back and raise Menu1_MenuItemClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            // Horizontal orientation renders the top-level items side by side. StaticSubMenuIndent
            // sets a 16px indent for statically shown submenu levels.
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            // ClientIDMode.Static renders the ID "Menu1" unchanged, ignoring naming-container
            // prefixes. Client script and CSS can then find it by that exact id, but a second
            // control with this ID on the page would give a duplicate id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // The level styles are added before the click handler is attached, as part of the
            // declared configuration.
            this.@__BuildControl__control131(@__ctrl.LevelMenuItemStyles);
            // MenuItemClick is raised on postback when the user clicks a menu item that has no
            // NavigateUrl.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes the current cell and row, then opens a new row and cell below
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that opens a nested table with its first row and cell. The builders that
        /// follow are expected to fill and close them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    <table>\r\n                                                                                        <tr>\r\n                                                                                            <td>\r\n                                                                                                ");
            return @__ctrl;
        }
    }
}
