/*
 * Builds part of a page's filter form as server controls. The rows pair a caption label with a
 * read-only text box and an image button that runs a browser search script, for category, group,
 * employee and shift. After them come an employee-status radio list, an order-by drop-down, View
 * and Reset buttons and a delayed progress indicator. Each control builder creates one control,
 * stores it in the page field of the same name so the class's other code can reach it, applies the
 * page's style-sheet skin, sets its properties and returns it. The literal builders hold the table
 * markup that closes one cell or row and opens the next, so the layout is valid only when the
 * pieces are placed in their listed order. Of the controls shown, only rdoEmp, btnView and
 * btnReset are wired to server handlers; the image buttons act only through client script.
 */
namespace ASP {
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using ClsDB;
    using ClsDDL;
    using System.Data.SqlClient;
    using System.Web.UI.DataVisualization.Charting;
    using ASP;
    using System.Configuration.Assemblies;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Web.Script.Serialization;
    using ASP;
    using ASP;
    
    
    public partial class atten_mobileioapproval_aspx : MobileIOApproval, System.Web.IHttpHandler {
        
        /// <summary>
        /// Search button for the unit field. A click runs the client function openSearch with the
        /// strings 'HdnUnit', 'txtHFld' and 'Unit', and this builder attaches no server Click
        /// handler.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton6() {
            System.Web.UI.WebControls.ImageButton ctrl;
            
            ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton6 = ctrl;
            // The skin is applied before any property is set, so the values assigned below take
            // precedence over the skin's; moving this call after them would let skin values
            // overwrite them.
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ImageButton6";
            ctrl.ImageUrl = "../Images/emp1.gif";
            ctrl.OnClientClick = "openSearch(\'HdnUnit\',\'txtHFld\',\'Unit\')";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                34970,
                137,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// Raw HTML that closes the current cell, adds an empty third cell, ends the row and opens
        /// the first cell of the category row. Because it is a literal, server code cannot find or
        /// change any element inside it.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                35107,
                275,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Fixed caption for the category row; its text can change only from server code after the
        /// control is built.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label ctrl;
            
            ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblCategory";
            ctrl.Text = "Category";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                35382,
                71,
                false});
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                35453,
                139,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Category text box. Because it is ReadOnly, ASP.NET ignores the value the browser posts
        /// for it. A value written into it by client script therefore does not show up in Text on
        /// postback, so the server must set Text itself or read the choice from another posted
        /// field.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox ctrl;
            
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.CssClass = "input300";
            ctrl.ID = "lCategory";
            ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                35592,
                93,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that keeps a gap between the text box and the search button in
        /// the same cell.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                35685,
                46,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Category search button. It calls the same openSearch function as ImageButton6 but passes
        /// 'HdnCategory' and 'Category' as its first and third arguments, with 'txtHFld' unchanged
        /// in the middle.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton7() {
            System.Web.UI.WebControls.ImageButton ctrl;
            
            ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton7 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ImageButton7";
            ctrl.ImageUrl = "../Images/emp1.gif";
            ctrl.OnClientClick = "openSearch(\'HdnCategory\',\'txtHFld\',\'Category\')";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                35731,
                145,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the category row the same way the unit row was closed, then opens the first cell
        /// of the group row.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                35876,
                275,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Fixed caption for the group row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label ctrl;
            
            ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblGroup";
            ctrl.Text = "Group";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                36151,
                65,
                false});
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                36216,
                139,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Group text box, read-only like lCategory, so the same rule holds: posted values are
        /// ignored and Text reflects only what server code assigns.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox ctrl;
            
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.CssClass = "input300";
            ctrl.ID = "lGroup";
            ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                36355,
                90,
                false});
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                36445,
                46,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Group search button: openSearch with 'HdnGroup', 'txtHFld' and 'Group'. As with the
        /// other search buttons, no server event is attached.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton8() {
            System.Web.UI.WebControls.ImageButton ctrl;
            
            ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton8 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ImageButton8";
            ctrl.ImageUrl = "../Images/emp1.gif";
            ctrl.OnClientClick = "openSearch(\'HdnGroup\',\'txtHFld\',\'Group\')";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                36491,
                139,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the group row and opens a row with an inline height of 28 pixels, whose first
        /// cell carries the tdwidth and tdAlignTop classes for the status caption.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr style=""height: 28px;"">
                                        <td class=""tdwidth tdAlignTop"">
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                36630,
                324,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Fixed caption for the status row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblEmployeeStatus() {
            System.Web.UI.WebControls.Label ctrl;
            
            ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployeeStatus = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblEmployeeStatus";
            ctrl.Text = "Status";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                36954,
                75,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// Opens a cell spanning two columns, so the radio list occupies the space that other rows
        /// split between the text box and the empty third cell.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td colspan=""2"">
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                37029,
                151,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// "All" option of the status radio list. Its value is an empty string, which is also what
        /// SelectedValue returns when nothing is selected.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control77() {
            System.Web.UI.WebControls.ListItem ctrl;

            ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "All";
            ctrl.Value = "";
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control78() {
            System.Web.UI.WebControls.ListItem ctrl;

            ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "Current";
            ctrl.Value = "1";
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control79() {
            System.Web.UI.WebControls.ListItem ctrl;

            ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "Left";
            ctrl.Value = "2";
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control80() {
            System.Web.UI.WebControls.ListItem ctrl;

            ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Text = "Web Active";
            ctrl.Value = "3";
            return ctrl;
        }
        
        /// <summary>
        /// Adds the four status options in a fixed order, so their indexes are All 0, Current 1,
        /// Left 2 and Web Active 3. Index and value agree for the last three (index 2 has value
        /// "2"), but not for All, whose value is empty. Reordering these calls changes every index
        /// that server code may rely on.
        /// </summary>
        private void __BuildControl__control76(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control77();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control78();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control79();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control80();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Status radio list. It has no item marked Selected, so SelectedIndex starts at -1 and
        /// SelectedValue is empty until code or the user picks one. That means value alone cannot
        /// tell All apart from no choice.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList ctrl;
            
            ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "rdoEmp";
            ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            ctrl.CellPadding = 0;
            ctrl.CellSpacing = 0;
            // AutoPostBack makes the browser submit the form as soon as the user picks a different
            // option. Clicking the option that is already selected posts nothing.
            ctrl.AutoPostBack = true;
            this.__BuildControl__control76(ctrl.Items);
            // The handler is attached after the items are filled. Building the list raises no
            // event; SelectedIndexChanged fires only while a postback is processed and the posted
            // selection differs from the one kept in view state.
            ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                37180,
                710,
                false});
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                37890,
                128,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Hidden field with no initial value and no skin call. Unlike the read-only text boxes,
        /// its posted Value is loaded on every postback, so either client script or server code can
        /// change it.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField ctrl;
            
            ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = ctrl;
            ctrl.ID = "hdnEmpStatus";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                38018,
                52,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// Opens the employee row right after the hidden field; the previous literal already closed
        /// the status row, so the hidden field sits between rows rather than in a cell.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                    <tr>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                38070,
                134,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Fixed caption for the employee row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label ctrl;
            
            ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label11";
            ctrl.Text = "Employee";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                38204,
                67,
                false});
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                38271,
                139,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Employee text box. It is read-only, so, as with lCategory and lGroup, anything the
        /// browser posts for it is discarded.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox ctrl;
            
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.CssClass = "input300";
            ctrl.ID = "lEmp";
            ctrl.ReadOnly = true;
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                38410,
                88,
                false});
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                38498,
                46,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Employee search button. Unlike the other search buttons, it calls openEmployeeSearch and
        /// passes a fourth string, 'hdnFilterCond', after the same three-part pattern of element
        /// name, 'txtHFld' and search kind.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton9() {
            System.Web.UI.WebControls.ImageButton ctrl;
            
            ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton9 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ImageButton9";
            ctrl.ImageUrl = "../Images/emp1.gif";
            ctrl.OnClientClick = "openEmployeeSearch(\'HdnEmp\',\'txtHFld\',\'AttendanceEmployee\',\'hdnFilterCond\')";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                38544,
                174,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the employee row and opens the shift row, whose first cell uses the LabelWidth
        /// class.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td class=""LabelWidth"">
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                38718,
                294,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Caption for the shift row. The trailing space in "Shift " is part of the label text.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label ctrl;
            
            ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label4";
            ctrl.Text = "Shift ";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                39012,
                64,
                false});
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                39076,
                139,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Shift text box. It is read-only like the others, but it is sized by a fixed 300-pixel
        /// width with the input1 class rather than the input300 class.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControllblOldShift() {
            System.Web.UI.WebControls.TextBox ctrl;
            
            ctrl = new System.Web.UI.WebControls.TextBox();
            this.lblOldShift = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.CssClass = "input1";
            ctrl.ID = "lblOldShift";
            ctrl.ReadOnly = true;
            ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // Static client-ID mode renders the id exactly as lblOldShift, whatever naming
            // containers surround the control. Browser script can then look it up by that literal
            // id; renaming the ID or reusing it elsewhere on the page breaks that lookup or makes
            // two elements share one id.
            ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                39215,
                178,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// The shift search is plain HTML rather than a server control: a link whose href runs
        /// openShiftSearch('HdnShifts','txtHFld','ShiftMaster') around an image whose onclick
        /// returns IMG1_onclick(). Inside a literal, server code cannot hide or reconfigure it,
        /// unlike ImageButton6 through ImageButton9.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openShiftSearch('HdnShifts','txtHFld','ShiftMaster')""><span style=""color: #000000"">
                                                <img id=""Img10"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                    style=""text-decoration: underline"" /></span></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td class=""LabelWidth"">
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                39393,
                693,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Fixed caption for the sort-order row.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblOrderBy() {
            System.Web.UI.WebControls.Label ctrl;
            
            ctrl = new System.Web.UI.WebControls.Label();
            this.lblOrderBy = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblOrderBy";
            ctrl.Text = "Order By";
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                40086,
                70,
                false});
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                40156,
                139,
                true});
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control90() {
            System.Web.UI.WebControls.ListItem ctrl;

            ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = "date";
            ctrl.Text = "Date-Time";
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control91() {
            System.Web.UI.WebControls.ListItem ctrl;

            ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = "EmpName";
            ctrl.Text = "Employee Name";
            return ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control92() {
            System.Web.UI.WebControls.ListItem ctrl;

            ctrl = new System.Web.UI.WebControls.ListItem();
            ctrl.Value = "EmpCode";
            ctrl.Text = "Employee Code";
            return ctrl;
        }
        
        /// <summary>
        /// Adds the three sort options in order: index 0 is Date-Time with value date, index 1 is
        /// Employee Name with value EmpName, and index 2 is Employee Code with value EmpCode.
        /// Server code reading SelectedValue sees these value strings, not the display text.
        /// </summary>
        private void __BuildControl__control89(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control90();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control91();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control92();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Sort-order drop-down with no AutoPostBack and no handler, so a new choice reaches the
        /// server only with the next postback, such as a View click. With no item marked Selected,
        /// a drop-down treats its first item as selected, so on a fresh page SelectedValue reads
        /// date.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlOrderBy() {
            System.Web.UI.WebControls.DropDownList ctrl;
            
            ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlOrderBy = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ddlOrderBy";
            this.__BuildControl__control89(ctrl.Items);
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                40295,
                431,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the sort row and opens a button row whose first cell is empty and whose second
        /// cell spans two columns with the MobIOPed class.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td colspan=""2"" class=""MobIOPed"">
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                40726,
                355,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// View button. Its client script starts with return ValidateData(), so when that function
        /// returns false the browser cancels the submit and btnView_Click never runs. A server-side
        /// click happens only after the browser check allows the postback.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnView() {
            System.Web.UI.WebControls.Button ctrl;
            
            ctrl = new System.Web.UI.WebControls.Button();
            this.btnView = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "btnView";
            ctrl.Text = "View";
            ctrl.OnClientClick = "return ValidateData(); ShowFenceRestorbtn();";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("data-disable", "default");
            // Wiring the Click handler here is what routes a View postback to btnView_Click;
            // without it the postback would still happen but no server code would run for it.
            ctrl.Click += new System.EventHandler(this.btnView_Click);
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                41081,
                211,
                false});
            return ctrl;
        }
        
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                41292,
                46,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Reset button. With no client script, every click posts back straight to btnReset_Click;
        /// it carries the same data-disable attribute as View.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnReset() {
            System.Web.UI.WebControls.Button ctrl;
            
            ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "btnReset";
            ctrl.Text = "Reset";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("data-disable", "default");
            ctrl.Click += new System.EventHandler(this.btnReset_Click);
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                41338,
                104,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens a row whose second cell, spanning two columns, holds the
        /// progress indicator.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td colspan=""2"">
                                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                41442,
                287,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Loader image and wait message shown while an asynchronous update runs. Setting
        /// TemplateControl to this page ties the literal to the page, as content created by a
        /// template needs.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                                    <img src=""../images/ajax-loader.gif"" class=""repVwLoadIcon"" alt=""Loading "" />
                                                    <span class=""repVwLoadMsg"">Please wait..........</span>
                                                ");
            ctrl.TemplateControl = this;
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                41960,
                289,
                true});
            return ctrl;
        }
        
        /// <summary>
        /// Template instantiation method. Each time the progress template is instantiated, it adds
        /// a fresh loader literal to the given container through
        /// IParserAccessor.AddParsedSubObject, the same route used for children parsed from markup.
        /// </summary>
        private void __BuildControl__control96(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control97();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Progress indicator tied to UpdatePanel1. It shows its template while an asynchronous
        /// postback from that panel runs, but only after DisplayAfter, which is in milliseconds.
        /// For example, a 300 ms request shows nothing, while a 2 s request shows the loader from
        /// the 500 ms mark until the response arrives.
        /// </summary>
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress ctrl;
            
            ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = ctrl;
            // The template is wrapped in a CompiledTemplateBuilder around
            // __BuildControl__control96, so the loader markup is built only when the template is
            // instantiated, not when the page is built.
            ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control96));
            ctrl.ID = "UpdateProgress1";
            // This string must equal the ID of an UpdatePanel on the page; the indicator reacts
            // only to postbacks from that panel.
            ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            ctrl.DisplayAfter = 500;
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                41729,
                606,
                false});
            return ctrl;
        }
        
        /// <summary>
        /// Closes the progress cell, its row and the filter table opened before this sequence.
        /// </summary>
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl ctrl;

            ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            ");
            @__PageInspector_SetTraceData(new object[] {
                ctrl, 
                null,
                42335,
                162,
                true});
            return ctrl;
        }
    }
}
