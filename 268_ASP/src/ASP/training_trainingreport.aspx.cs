/*
 * Builds part of a training report page's control tree. The parts are two filter rows and a
 * date-and-options cell, made of labels, drop-down lists, date text boxes with pop-up calendars,
 * check boxes and a note box, with literal HTML fragments between them that open and close the
 * surrounding table cells and rows. Each leaf builder creates one control, stores it in a page
 * field if it has one, applies the page's stylesheet skin, sets its ID and display properties,
 * records trace data and returns the control. The cell builders call the leaf builders in a fixed
 * sequence and append each result to Controls, so call order is the rendered HTML order. The
 * literal fragments only form valid markup in that order. The two rows get their single cell
 * through helpers that add to the row's Cells collection.
 */
using System;
using System.Web;

namespace ASP
{
public partial class training_trainingreport_aspx : global::Training_TrainingReport, System.Web.IHttpHandler
{
    /// <summary>
    /// Creates the "Sorting" caption and keeps it in the page field Label9, so page code can reach
    /// it by that field once the tree is built. The same instance is returned for Td1 to append.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlLabel9()
    {
        System.Web.UI.WebControls.Label __ctrl;

        this.Label9 = new System.Web.UI.WebControls.Label();
        __ctrl = this.Label9;
        // Applies the skin right after construction and before ID and Text are assigned. ASP.NET
        // applies stylesheet skins first, so the values set below win over any skin value for the
        // same property.
        this.Label9.ApplyStyleSheetSkin(this);

        this.Label9.ID = "Label9";

        this.Label9.Text = "Sorting";

        // Records the control with a null second entry, two integers and a flag. Across this file
        // the flag is false for server controls and labels and true for literal fragments.
        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        45741, 
                        65, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Closes the "Sorting" label cell and opens the next cell, so drpSorting renders beside its
    /// caption. It must stay between Label9 and drpSorting in Td1.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control115()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 45806, 211, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Builds the sorting drop-down with no items. Its items and selection are left to page code
    /// working through the drpSorting field.
    /// </summary>
    private System.Web.UI.WebControls.DropDownList __BuildControldrpSorting()
    {
        System.Web.UI.WebControls.DropDownList __ctrl;

        this.drpSorting = new System.Web.UI.WebControls.DropDownList();
        __ctrl = this.drpSorting;
        this.drpSorting.ApplyStyleSheetSkin(this);

        this.drpSorting.ID = "drpSorting";

        // At 118 pixels this list is narrower than the 350-pixel lists below it, matching its
        // plain cell without a colspan.
        this.drpSorting.Width = new System.Web.UI.WebControls.Unit(118D, System.Web.UI.WebControls.UnitType.Pixel);

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        46017, 
                        152, 
                        false});

        return __ctrl;
    }

    /// <summary>
    /// Closes the sorting cell and row, then opens a new row whose first cell uses the LabelWidth
    /// class for the "Conducted by" caption.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control116()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td class=""LabelWidth"">
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 46169, 363, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Caption for the conducted-by filter, kept in Label7 for page code.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlLabel7()
    {
        System.Web.UI.WebControls.Label __ctrl;

        this.Label7 = new System.Web.UI.WebControls.Label();
        __ctrl = this.Label7;
        this.Label7.ApplyStyleSheetSkin(this);

        this.Label7.ID = "Label7";

        this.Label7.Text = "Conducted by";

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        46532, 
                        70, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Opens a cell with colspan 3 for the conducted-by list, so the 350-pixel list can stretch
    /// across the columns that hold two cells in the sorting row.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control117()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td colspan=""3"">
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 46602, 223, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Conducted-by drop-down, empty here. Page code fills it through the drpConductedBy field.
    /// </summary>
    private System.Web.UI.WebControls.DropDownList __BuildControldrpConductedBy()
    {
        System.Web.UI.WebControls.DropDownList __ctrl;

        this.drpConductedBy = new System.Web.UI.WebControls.DropDownList();
        __ctrl = this.drpConductedBy;
        this.drpConductedBy.ApplyStyleSheetSkin(this);

        this.drpConductedBy.ID = "drpConductedBy";

        this.drpConductedBy.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        46825, 
                        156, 
                        false});

        return __ctrl;
    }

    /// <summary>
    /// Same markup as control116: it ends the conducted-by row and starts the faculty row with a
    /// LabelWidth caption cell.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control118()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td class=""LabelWidth"">
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 46981, 363, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Caption for the faculty filter, kept in Label8.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlLabel8()
    {
        System.Web.UI.WebControls.Label __ctrl;

        this.Label8 = new System.Web.UI.WebControls.Label();
        __ctrl = this.Label8;
        this.Label8.ApplyStyleSheetSkin(this);

        this.Label8.ID = "Label8";

        this.Label8.Text = "Faculty";

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        47344, 
                        65, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Opens the colspan 3 cell that holds drpFaculty, mirroring control117.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control119()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td colspan=""3"">
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 47409, 223, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Faculty drop-down, empty here and 350 pixels wide like drpConductedBy.
    /// </summary>
    private System.Web.UI.WebControls.DropDownList __BuildControldrpFaculty()
    {
        System.Web.UI.WebControls.DropDownList __ctrl;

        this.drpFaculty = new System.Web.UI.WebControls.DropDownList();
        __ctrl = this.drpFaculty;
        this.drpFaculty.ApplyStyleSheetSkin(this);

        this.drpFaculty.ID = "drpFaculty";

        this.drpFaculty.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        47632, 
                        152, 
                        false});

        return __ctrl;
    }

    /// <summary>
    /// Closes the last cell, the last row and the inner table, so it has to remain the final child
    /// of Td1.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control120()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 47784, 258, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Assembles the employee-filter cell by appending, in order, alternating literal fragments and
    /// controls: control112, Label6, control113, drpAttendanceAttended, control114, then the
    /// sorting, conducted-by and faculty groups built above.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd1()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;

        // The cell is stored in the page field Td1, and its left padding is forced to zero through
        // a raw style attribute.
        this.Td1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        __ctrl = this.Td1;
        this.Td1.ID = "Td1";

        ((System.Web.UI.IAttributeAccessor)(this.Td1)).SetAttribute("style", "padding-left: 0px");

        // Each child is built and added immediately. Reordering any pair of Add calls would put a
        // caption or list outside the table cell its neighbouring literal opened.
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control112();
        
        __ctrl.Controls.Add(__ctrl1);
        
        System.Web.UI.WebControls.Label __ctrl2;
        __ctrl2 = this.__BuildControlLabel6();
        
        __ctrl.Controls.Add(__ctrl2);
        
        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control113();
        
        __ctrl.Controls.Add(__ctrl3);
        
        System.Web.UI.WebControls.DropDownList __ctrl4;
        __ctrl4 = this.__BuildControldrpAttendanceAttended();
        
        __ctrl.Controls.Add(__ctrl4);
        
        System.Web.UI.LiteralControl __ctrl5;
        __ctrl5 = this.__BuildControl__control114();
        
        __ctrl.Controls.Add(__ctrl5);
        
        // The sorting group starts here: Label9, then control115 to switch cells, then drpSorting,
        // then control116 to start the next row.
        System.Web.UI.WebControls.Label __ctrl6;
        __ctrl6 = this.__BuildControlLabel9();
        
        __ctrl.Controls.Add(__ctrl6);
        
        System.Web.UI.LiteralControl __ctrl7;
        __ctrl7 = this.__BuildControl__control115();
        
        __ctrl.Controls.Add(__ctrl7);
        
        System.Web.UI.WebControls.DropDownList __ctrl8;
        __ctrl8 = this.__BuildControldrpSorting();
        
        __ctrl.Controls.Add(__ctrl8);
        
        System.Web.UI.LiteralControl __ctrl9;
        __ctrl9 = this.__BuildControl__control116();
        
        __ctrl.Controls.Add(__ctrl9);
        
        // Conducted-by group: Label7, control117, drpConductedBy, control118.
        System.Web.UI.WebControls.Label __ctrl10;
        __ctrl10 = this.__BuildControlLabel7();
        
        __ctrl.Controls.Add(__ctrl10);
        
        System.Web.UI.LiteralControl __ctrl11;
        __ctrl11 = this.__BuildControl__control117();
        
        __ctrl.Controls.Add(__ctrl11);
        
        System.Web.UI.WebControls.DropDownList __ctrl12;
        __ctrl12 = this.__BuildControldrpConductedBy();
        
        __ctrl.Controls.Add(__ctrl12);
        
        System.Web.UI.LiteralControl __ctrl13;
        __ctrl13 = this.__BuildControl__control118();
        
        __ctrl.Controls.Add(__ctrl13);
        
        // Faculty group: Label8, control119, drpFaculty, then control120, which ends the inner
        // table.
        System.Web.UI.WebControls.Label __ctrl14;
        __ctrl14 = this.__BuildControlLabel8();
        
        __ctrl.Controls.Add(__ctrl14);
        
        System.Web.UI.LiteralControl __ctrl15;
        __ctrl15 = this.__BuildControl__control119();
        
        __ctrl.Controls.Add(__ctrl15);
        
        System.Web.UI.WebControls.DropDownList __ctrl16;
        __ctrl16 = this.__BuildControldrpFaculty();
        
        __ctrl.Controls.Add(__ctrl16);
        
        System.Web.UI.LiteralControl __ctrl17;
        __ctrl17 = this.__BuildControl__control120();
        
        __ctrl.Controls.Add(__ctrl17);
        
        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        44708, 
                        3339, 
                        false});

        return __ctrl;
    }

    /// <summary>
    /// Takes the row's cell collection instead of returning a control, and adds Td1 as the row's
    /// only cell.
    /// </summary>
    private void __BuildControl__control111(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        __ctrl1 = this.__BuildControlTd1();
        __ctrl.Add(__ctrl1);
    }
    
    /// <summary>
    /// Builds the employee-wise filter row and keeps it in trEmpWiseFltr, so page code can reach
    /// the whole row, including every filter inside Td1, through one field.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrEmpWiseFltr()
    {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;

        this.trEmpWiseFltr = new System.Web.UI.HtmlControls.HtmlTableRow();
        __ctrl = this.trEmpWiseFltr;
        // The row gets TemplateControl set to this page, as do the whitespace literals control121
        // and control127. The controls nested inside the row are not given it here.
        this.trEmpWiseFltr.TemplateControl = this;
        this.trEmpWiseFltr.ID = "trEmpWiseFltr";

        // Cells go through the Cells collection because an HtmlTableRow only accepts HtmlTableCell
        // children. That is why every literal fragment lives inside the cell rather than directly
        // in the row.
        this.__BuildControl__control111(__ctrl.Cells);

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        44616, 
                        3486, 
                        false});

        return __ctrl;
    }

    /// <summary>
    /// A whitespace-only fragment. Like the row builders, it sets TemplateControl to this page.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control121()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
        
        __ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 48102, 50, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Opens an inner table, its first row and a LabelWidth caption cell for the application-status
    /// filter. It pairs with control126, which closes them.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control124()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                        <table>
                                                            <tr>
                                                                <td class=""LabelWidth"">
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 48284, 290, true });

        return __ctrl;
    }
    
    /// <summary>
    /// "App Status" caption, kept in lblAppSts.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControllblAppSts()
    {
        System.Web.UI.WebControls.Label __ctrl;

        this.lblAppSts = new System.Web.UI.WebControls.Label();
        __ctrl = this.lblAppSts;
        this.lblAppSts.ApplyStyleSheetSkin(this);

        this.lblAppSts.ID = "lblAppSts";

        this.lblAppSts.Text = "App Status";

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        48574, 
                        71, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Closes the caption cell and opens the cell that holds cboAppSts.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control125()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 48645, 211, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Application-status drop-down, 350 pixels wide and empty here. Page code fills it through
    /// cboAppSts.
    /// </summary>
    private System.Web.UI.WebControls.DropDownList __BuildControlcboAppSts()
    {
        System.Web.UI.WebControls.DropDownList __ctrl;

        this.cboAppSts = new System.Web.UI.WebControls.DropDownList();
        __ctrl = this.cboAppSts;
        this.cboAppSts.ApplyStyleSheetSkin(this);

        this.cboAppSts.ID = "cboAppSts";

        this.cboAppSts.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        48856, 
                        151, 
                        false});

        return __ctrl;
    }

    /// <summary>
    /// Closes the status cell, row and inner table that control124 opened.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control126()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 49007, 258, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Builds the status cell without storing it in a field, so code can reach it only through
    /// trAppSts.Cells. It gets the same zero left padding as Td1.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control123()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;

        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding-left: 0px");

        // Order is control124, lblAppSts, control125, cboAppSts, control126. This puts the
        // open-table markup first and the close-table markup last.
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control124();
        
        __ctrl.Controls.Add(__ctrl1);
        
        System.Web.UI.WebControls.Label __ctrl2;
        __ctrl2 = this.__BuildControllblAppSts();
        
        __ctrl.Controls.Add(__ctrl2);
        
        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control125();
        
        __ctrl.Controls.Add(__ctrl3);
        
        System.Web.UI.WebControls.DropDownList __ctrl4;
        __ctrl4 = this.__BuildControlcboAppSts();
        
        __ctrl.Controls.Add(__ctrl4);
        
        System.Web.UI.LiteralControl __ctrl5;
        __ctrl5 = this.__BuildControl__control126();
        
        __ctrl.Controls.Add(__ctrl5);
        
        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        48239, 
                        1031, 
                        false});

        return __ctrl;
    }

    /// <summary>
    /// Adds the unnamed status cell as the only cell of the row passed in.
    /// </summary>
    private void __BuildControl__control122(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        __ctrl1 = this.__BuildControl__control123();
        __ctrl.Add(__ctrl1);
    }
    
    /// <summary>
    /// Builds the application-status row and keeps it in trAppSts, so page code can reach the row
    /// as a whole.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAppSts()
    {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;

        this.trAppSts = new System.Web.UI.HtmlControls.HtmlTableRow();
        __ctrl = this.trAppSts;
        this.trAppSts.TemplateControl = this;
        this.trAppSts.ID = "trAppSts";

        // As with trEmpWiseFltr, the cell must be added through Cells, because the row accepts
        // only table cells.
        this.__BuildControl__control122(__ctrl.Cells);

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        48152, 
                        1173, 
                        false});

        return __ctrl;
    }

    /// <summary>
    /// A whitespace-only fragment with TemplateControl set to this page, matching control121.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control127()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
        
        __ctrl.TemplateControl = this;
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 49325, 50, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Opens the inner table for the date range and options, and its first LabelWidth caption cell.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control130()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                        <table>
                                                            <tr>
                                                                <td class=""LabelWidth"">
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 49488, 290, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Start-date caption. The text keeps its trailing space.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlLabel10()
    {
        System.Web.UI.WebControls.Label __ctrl;

        this.Label10 = new System.Web.UI.WebControls.Label();
        __ctrl = this.Label10;
        this.Label10.ApplyStyleSheetSkin(this);

        this.Label10.ID = "Label10";

        this.Label10.Text = "Training Start Date ";

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        49778, 
                        79, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Closes the start-date caption cell and opens the cell for the start-date text box.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control131()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 49857, 211, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Start-date text box, stored in txtTrStDate. CalendarExtender9 finds it by this ID.
    /// </summary>
    private System.Web.UI.WebControls.TextBox __BuildControltxtTrStDate()
    {
        System.Web.UI.WebControls.TextBox __ctrl;

        this.txtTrStDate = new System.Web.UI.WebControls.TextBox();
        __ctrl = this.txtTrStDate;
        this.txtTrStDate.ApplyStyleSheetSkin(this);

        this.txtTrStDate.ID = "txtTrStDate";

        ((System.Web.UI.IAttributeAccessor)(this.txtTrStDate)).SetAttribute("Style", "width: 160px;");

        // The calendar writes dates as two-digit day, three-letter month and two-digit year with
        // two hyphens. With English month abbreviations that is 9 characters, within the 11
        // allowed here.
        this.txtTrStDate.MaxLength = 11;

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        50068, 
                        96, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Whitespace between the text box and its calendar extender inside the same cell.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control132()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 50164, 70, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Attaches a pop-up calendar to the start-date box, kept in CalendarExtender9.
    /// </summary>
    private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender9()
    {
        AjaxControlToolkit.CalendarExtender __ctrl;

        this.CalendarExtender9 = new AjaxControlToolkit.CalendarExtender();
        __ctrl = this.CalendarExtender9;
        this.CalendarExtender9.ApplyStyleSheetSkin(this);

        this.CalendarExtender9.ID = "CalendarExtender9";

        this.CalendarExtender9.Enabled = true;

        // The selected date is written into the box in "dd-MMM-yy" form, which is the text page
        // code will read back.
        this.CalendarExtender9.Format = "dd-MMM-yy";

        // Both IDs are plain strings. image9 names the image input written literally in
        // control133, and txtTrStDate names the box built above. Renaming either side without the
        // other breaks the link.
        this.CalendarExtender9.PopupButtonID = "image9";

        this.CalendarExtender9.TargetControlID = "txtTrStDate";

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        50234, 
                        313, 
                        false});

        return __ctrl;
    }
    
    private System.Web.UI.LiteralControl __BuildControl__control133()
    {
        System.Web.UI.LiteralControl __ctrl;

        // Closes the start-date cell and adds a zero-padding cell holding the image9 calendar
        // icon. It then opens the cell for the end-date caption, so start and end dates share one
        // row.
        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td style=""padding-left: 0px"">
                                                                    <input id=""image9"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                        type=""image"" />
                                                                </td>
                                                                <td>
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 50547, 626, true });

        return __ctrl;
    }
    
    /// <summary>
    /// End-date caption, kept in Label11, with a trailing space in its text.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlLabel11()
    {
        System.Web.UI.WebControls.Label __ctrl;

        this.Label11 = new System.Web.UI.WebControls.Label();
        __ctrl = this.Label11;
        this.Label11.ApplyStyleSheetSkin(this);

        this.Label11.ID = "Label11";

        this.Label11.Text = "Training End Date ";

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        51173, 
                        77, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Closes the end-date caption cell and opens the cell for txtTrEndDate.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control134()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 51250, 211, true });

        return __ctrl;
    }
    
    /// <summary>
    /// End-date text box, built like txtTrStDate. Setting MaxLength before the style attribute
    /// makes no difference to the result.
    /// </summary>
    private System.Web.UI.WebControls.TextBox __BuildControltxtTrEndDate()
    {
        System.Web.UI.WebControls.TextBox __ctrl;

        this.txtTrEndDate = new System.Web.UI.WebControls.TextBox();
        __ctrl = this.txtTrEndDate;
        this.txtTrEndDate.ApplyStyleSheetSkin(this);

        this.txtTrEndDate.ID = "txtTrEndDate";

        this.txtTrEndDate.MaxLength = 11;

        ((System.Web.UI.IAttributeAccessor)(this.txtTrEndDate)).SetAttribute("Style", "width: 160px;");

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        51461, 
                        97, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Whitespace between the end-date box and its calendar extender.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control135()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 51558, 70, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Pop-up calendar for the end date, kept in CalendarExtender10, with the same date format as
    /// the start-date calendar.
    /// </summary>
    private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender10()
    {
        AjaxControlToolkit.CalendarExtender __ctrl;

        this.CalendarExtender10 = new AjaxControlToolkit.CalendarExtender();
        __ctrl = this.CalendarExtender10;
        this.CalendarExtender10.ApplyStyleSheetSkin(this);

        this.CalendarExtender10.ID = "CalendarExtender10";

        this.CalendarExtender10.Enabled = true;

        this.CalendarExtender10.Format = "dd-MMM-yy";

        // image10 must match the input id written in control136, and txtTrEndDate must match the
        // ID of the box built above.
        this.CalendarExtender10.PopupButtonID = "image10";

        this.CalendarExtender10.TargetControlID = "txtTrEndDate";

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        51628, 
                        316, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Ends the date row with the image10 icon cell. It then starts a new row whose single cell
    /// spans five columns with the padTop10 class, ready for the completed-training check box.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control136()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td style=""padding-left: 0px"">
                                                                    <input id=""image10"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                                        type=""image"" />
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td colspan=""5"" class=""padTop10"">
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 51944, 789, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Check box kept in chkTrainingCompleted. It has no AutoPostBack and no handler here, so its
    /// state only reaches the server with the next postback from elsewhere on the page.
    /// </summary>
    private System.Web.UI.WebControls.CheckBox __BuildControlchkTrainingCompleted()
    {
        System.Web.UI.WebControls.CheckBox __ctrl;

        this.chkTrainingCompleted = new System.Web.UI.WebControls.CheckBox();
        __ctrl = this.chkTrainingCompleted;
        this.chkTrainingCompleted.ApplyStyleSheetSkin(this);

        this.chkTrainingCompleted.ID = "chkTrainingCompleted";

        this.chkTrainingCompleted.Text = " Training completed Employee(s).";

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        52733, 
                        97, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Closes the check-box row and opens a row with one cell spanning six columns, which holds
    /// divNote.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control137()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td colspan=""6"">
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 52830, 356, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Explanatory text for the completed-training option. It becomes the only child of divNote.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control138()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                        <b>Note *</b> Training completed employee(s) refer to employee(s) whose Atten.Status
                                                                        is marked as completed by HR.
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 53262, 331, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Note box kept in divNote. Its class and style are written as raw attributes. Assigning the
    /// ID between them does not change the rendered attributes.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNote()
    {
        System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

        this.divNote = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
        __ctrl = this.divNote;
        ((System.Web.UI.IAttributeAccessor)(this.divNote)).SetAttribute("class", "NoteBody");

        this.divNote.ID = "divNote";

        ((System.Web.UI.IAttributeAccessor)(this.divNote)).SetAttribute("style", "border-top: none;");

        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control138();
        
        // The note text is the div's only child, so page code that hides divNote hides the whole
        // note.
        __ctrl.Controls.Add(__ctrl1);
        
        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        53186, 
                        413, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Same markup as control137: it closes the note row and opens a six-column row for the
    /// topic-name check box.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control139()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td colspan=""6"">
                                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 53599, 356, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Check box kept in chkShowTRTopicName. It is the only control in this file that posts back as
    /// soon as its state changes.
    /// </summary>
    private System.Web.UI.WebControls.CheckBox __BuildControlchkShowTRTopicName()
    {
        System.Web.UI.WebControls.CheckBox __ctrl;

        this.chkShowTRTopicName = new System.Web.UI.WebControls.CheckBox();
        __ctrl = this.chkShowTRTopicName;
        this.chkShowTRTopicName.ApplyStyleSheetSkin(this);

        this.chkShowTRTopicName.ID = "chkShowTRTopicName";

        this.chkShowTRTopicName.Text = "Show Training Topic Name";

        this.chkShowTRTopicName.AutoPostBack = true;

        // Wiring the handler here means each toggle runs chkShowTRTopicName_CheckedChanged during
        // the postback. A method with that name and EventHandler signature must exist for this
        // class to compile.
        this.chkShowTRTopicName.CheckedChanged += new System.EventHandler(this.chkShowTRTopicName_CheckedChanged);

        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        53955, 
                        233, 
                        false});

        return __ctrl;
    }
    
    /// <summary>
    /// Closes the topic-name cell, its row and the date-and-options table opened by control130.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control140()
    {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");
        
        __PageInspector_SetTraceData(new object[] { __ctrl, null, 54188, 258, true });

        return __ctrl;
    }
    
    /// <summary>
    /// Builds the date-and-options cell. It has no field and no padding attribute, unlike Td1 and
    /// control123.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control129()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;

        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        
        // Children go in render order: the date row (captions, boxes, calendars and icon cells),
        // then the completed-training row, the note row, the topic-name row, and finally
        // control140 to close the table.
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control130();
        
        __ctrl.Controls.Add(__ctrl1);
        
        System.Web.UI.WebControls.Label __ctrl2;
        __ctrl2 = this.__BuildControlLabel10();
        
        __ctrl.Controls.Add(__ctrl2);
        
        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control131();
        
        __ctrl.Controls.Add(__ctrl3);
        
        System.Web.UI.WebControls.TextBox __ctrl4;
        __ctrl4 = this.__BuildControltxtTrStDate();
        
        __ctrl.Controls.Add(__ctrl4);
        
        System.Web.UI.LiteralControl __ctrl5;
        __ctrl5 = this.__BuildControl__control132();
        
        __ctrl.Controls.Add(__ctrl5);
        
        // The calendar extender is added inside the same cell as its text box, after the
        // whitespace fragment that separates them.
        AjaxControlToolkit.CalendarExtender __ctrl6;
        __ctrl6 = this.__BuildControlCalendarExtender9();
        
        __ctrl.Controls.Add(__ctrl6);
        
        System.Web.UI.LiteralControl __ctrl7;
        __ctrl7 = this.__BuildControl__control133();
        
        __ctrl.Controls.Add(__ctrl7);
        
        System.Web.UI.WebControls.Label __ctrl8;
        __ctrl8 = this.__BuildControlLabel11();
        
        __ctrl.Controls.Add(__ctrl8);
        
        System.Web.UI.LiteralControl __ctrl9;
        __ctrl9 = this.__BuildControl__control134();
        
        __ctrl.Controls.Add(__ctrl9);
        
        System.Web.UI.WebControls.TextBox __ctrl10;
        __ctrl10 = this.__BuildControltxtTrEndDate();
        
        __ctrl.Controls.Add(__ctrl10);
        
        System.Web.UI.LiteralControl __ctrl11;
        __ctrl11 = this.__BuildControl__control135();
        
        __ctrl.Controls.Add(__ctrl11);
        
        AjaxControlToolkit.CalendarExtender __ctrl12;
        __ctrl12 = this.__BuildControlCalendarExtender10();
        
        __ctrl.Controls.Add(__ctrl12);
        
        System.Web.UI.LiteralControl __ctrl13;
        __ctrl13 = this.__BuildControl__control136();
        
        __ctrl.Controls.Add(__ctrl13);
        
        // The check box sits in the five-column cell that control136 opened, and control137 closes
        // it.
        System.Web.UI.WebControls.CheckBox __ctrl14;
        __ctrl14 = this.__BuildControlchkTrainingCompleted();
        
        __ctrl.Controls.Add(__ctrl14);
        
        System.Web.UI.LiteralControl __ctrl15;
        __ctrl15 = this.__BuildControl__control137();
        
        __ctrl.Controls.Add(__ctrl15);
        
        // divNote is added as a control between two literal fragments, so it renders inside the
        // six-column cell that control137 opened.
        System.Web.UI.HtmlControls.HtmlGenericControl __ctrl16;
        __ctrl16 = this.__BuildControldivNote();
        
        __ctrl.Controls.Add(__ctrl16);
        
        System.Web.UI.LiteralControl __ctrl17;
        __ctrl17 = this.__BuildControl__control139();
        
        __ctrl.Controls.Add(__ctrl17);
        
        // The auto-postback topic-name check box is the last control before the closing markup.
        System.Web.UI.WebControls.CheckBox __ctrl18;
        __ctrl18 = this.__BuildControlchkShowTRTopicName();
        
        __ctrl.Controls.Add(__ctrl18);
        
        System.Web.UI.LiteralControl __ctrl19;
        __ctrl19 = this.__BuildControl__control140();
        
        __ctrl.Controls.Add(__ctrl19);
        
        // Trace data for the whole cell is recorded last, after all of its children have been
        // appended.
        __PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        49469, 
                        4982, 
                        false});

        return __ctrl;
    }
}
}
