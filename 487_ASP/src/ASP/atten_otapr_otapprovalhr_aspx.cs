/*
 * Builds the controls and static HTML of a filter form, one method per element: a red error label,
 * from and to date boxes each tied to an AjaxControlToolkit calendar popup, and read-only boxes
 * for grade, branch, department, division, unit, category and group with a search link beside
 * each. It also builds an employee status radio list that posts back when changed, and a hidden
 * field. Each builder creates its control, stores server controls in page fields, and passes the
 * control to __PageInspector_SetTraceData before returning it. The literal fragments open and
 * close table rows and cells around the server controls, so the results only form valid HTML when
 * placed in the order of their numbers.
 */
namespace ASP
{
    using AjaxControlToolkit;
    using System.Drawing;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public partial class atten_otapr_otapprovalhr_aspx : Atten_OTApr_OTApprovalHR, IHttpHandler
    {
        /// <summary>
        /// Creates the label used for error messages. It has no text of its own, so it shows
        /// nothing until other page code sets its Text, and the red fore color then marks that text
        /// as an error.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllblErrMsg()
        {
            Label @__ctrl = new Label();
            // The field and the returned control are the same object, so code that later writes
            // lblErrMsg.Text changes what this label renders.
            this.lblErrMsg = @__ctrl;
            // Records this page as the template that contains the label.
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin applies any skin from the page's StyleSheetTheme. Properties
            // assigned on the following lines come after it, so they win over skin values for the
            // same properties.
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            // Server-side lookups such as FindControl, and the id rendered to the browser, start
            // from this ID.
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Packs the control, a null, two integers and a flag. The flag is false for server
            // controls such as this label and true for every literal fragment in this class.
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    21571,
                    69,
                    false};
            // The control is returned after this call so the caller can place it in the page's
            // control tree.
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the current table cell and row, then opens a new row and cell. It is only well
        /// formed when rendered right after the content of an open cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control14()
        {
            LiteralControl @__ctrl;
            // The string holds only markup and whitespace, and a LiteralControl writes its text
            // out as given with no server processing.
            @__ctrl = new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                " +
                    "        ");
            @__ctrl.TemplateControl = this;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    21640,
                    124,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Produces only a line break and indentation. It changes nothing visible but keeps the
        /// rendered HTML laid out like the page markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control15()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    21810,
                    30,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Opens the inner filter table and its first row and writes the "From date *" caption
        /// cell. It then opens a nowrap cell so that the date box, calendar icon, "To date" caption
        /// and second box that follow stay on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control16()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                               " +
                    "         <td>From date *\r\n                                        </td>\r\n                   " +
                    "                     <td style=\"white-space: nowrap\">\r\n                                        " +
                    "    ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    21881,
                    307,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the text box for the start of the date range. The calendar extender whose
        /// TargetControlID is "txtFromDate" writes picked dates into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControltxtFromDate()
        {
            TextBox @__ctrl = new TextBox();
            this.txtFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            // Two CSS classes separated by a space, both applied to the rendered input.
            @__ctrl.CssClass = "input1 input100";
            @__ctrl.ID = "txtFromDate";
            // MaxLength 9 fits the extender's "dd-MMM-yy" format. Two day digits, a hyphen, a
            // three-letter month abbreviation, a hyphen and two year digits make 2+1+3+1+2 = 9
            // characters. A picked date fits exactly, and the browser stops typed input at that
            // length.
            @__ctrl.MaxLength = 9;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    22188,
                    146,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace that separates the from-date box from its calendar extender in the rendered
        /// output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control17()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    22334,
                    46,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the calendar popup for the from-date box. It renders no field of its own and
        /// works by attaching client script to the elements named by its ID properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CalendarExtender __BuildControltxtFromDate_CalendarExtender()
        {
            CalendarExtender @__ctrl = new CalendarExtender();
            this.txtFromDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtFromDate_CalendarExtender";
            // Enabled true keeps the popup attached to its target box.
            @__ctrl.Enabled = true;
            // Must equal the ID given to the box in __BuildControltxtFromDate. The extender finds
            // its target by this string, so renaming either side alone breaks the link.
            @__ctrl.TargetControlID = "txtFromDate";
            // The format the popup writes into the box when a date is picked; the box's MaxLength
            // of 9 is sized for it.
            @__ctrl.Format = "dd-MMM-yy";
            // The popup opens from the image input with id "imagebtn1", which
            // __BuildControl__control18 writes as plain HTML. Because that element is not a server
            // control, its id is matched literally and must stay identical in both places.
            @__ctrl.PopupButtonID = "imagebtn1";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    22380,
                    279,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the from-date calendar icon as an image input with id "imagebtn1", then two
        /// non-breaking spaces and the "To date *" caption, all in the same nowrap cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control18()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                            <input type=\"image\" id=\"imagebtn1\" src=\"../../Imag" +
                    "es/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                               " +
                    "             &nbsp;&nbsp; To date *\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    22659,
                    271,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the end-of-range date box. It is set up like txtFromDate and is paired with
        /// txtToDate_CalendarExtender by its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControltxtToDate()
        {
            TextBox @__ctrl = new TextBox();
            this.txtToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "input1 input100";
            @__ctrl.ID = "txtToDate";
            // Same nine-character limit as the from box, sized for the "dd-MMM-yy" format of its
            // extender.
            @__ctrl.MaxLength = 9;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    22930,
                    144,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the to-date box and its calendar extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control19()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    23074,
                    46,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Calendar popup for the to-date box. It matches the from-date extender except for its
        /// target "txtToDate" and its popup button "imagebtn2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CalendarExtender __BuildControltxtToDate_CalendarExtender()
        {
            CalendarExtender @__ctrl = new CalendarExtender();
            this.txtToDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "txtToDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtToDate";
            @__ctrl.Format = "dd-MMM-yy";
            // "imagebtn2" is the image input written by __BuildControl__control20. Swapping the
            // two button ids would make each icon open the other box's calendar.
            @__ctrl.PopupButtonID = "imagebtn2";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    23120,
                    275,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the to-date icon and closes the date row. It adds a row with the maroon note
        /// about past dates, then opens the next row and cell for the grade caption. The note is
        /// display text only; nothing in these builders restricts the dates entered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control20()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                            <input type=\"image\" id=\"imagebtn2\" src=\"../../Imag" +
                    "es/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                               " +
                    "         </td>\r\n                                        <td></td>\r\n                      " +
                    "              </tr>\r\n                                    <tr>\r\n                                   " +
                    "     <td></td>\r\n                                        <td style=\"color: Maroon\">Note * Onl" +
                    "y past date records can be viewed\r\n                                        </td>\r\n          " +
                    "                              <td></td>\r\n                                    </tr>\r\n        " +
                    "                            <tr>\r\n                                        <td>\r\n              " +
                    "                              ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    23395,
                    777,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label for the grade row. Its text is set here, unlike lblErrMsg, so it renders
        /// "Grade" without further code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllblGrade()
        {
            Label @__ctrl = new Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    24172,
                    65,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the cell that holds the grade box. The same fragment
        /// recurs between each caption label and its box in the following rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control21()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    24237,
                    139,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Read-only box, 300 pixels wide, that shows the chosen grade. The user cannot type into
        /// it in the browser, so its text comes from code or script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControllGrade()
        {
            TextBox @__ctrl = new TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            // Unit(300D, Pixel) is a fixed width of 300 CSS pixels. It is the same for all seven
            // read-only boxes, so the search links line up in one column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    24376,
                    102,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the grade box cell and adds a cell whose link calls the client function
        /// openSearch with 'HdnGrade', 'txtHFld' and 'Grade', then opens the branch row. The
        /// image's onclick returns IMG1_onclick's result, and a false result cancels the click's
        /// default action, so the link's openSearch call does not run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control22()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            <a href=\"javas" +
                    "cript:openSearch(\'HdnGrade\',\'txtHFld\',\'Grade\')\">\r\n                                          " +
                    "      <img id=\"Img2\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../" +
                    "../Images/emp1.gif\"\r\n                                                    width=\"16\" heigh" +
                    "t=\"16\" />\r\n                                            </a>\r\n                                  " +
                    "      </td>\r\n                                    </tr>\r\n                                    " +
                    "<tr>\r\n                                        <td>\r\n                                           " +
                    " ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    24478,
                    704,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label "Branch" for the branch row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllblBranch()
        {
            Label @__ctrl = new Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    25182,
                    67,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Separator between the branch caption cell and the branch box cell, identical to the
        /// grade one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control23()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    25249,
                    139,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Read-only branch box with the same class and width as the grade box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControllBranch()
        {
            TextBox @__ctrl = new TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    25388,
                    103,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Branch search link: openSearch('HdnBranch','txtHFld','Branch') on image Img1, then the
        /// department row opens. The second argument 'txtHFld' is the same in every search link;
        /// only the first and third change per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control24()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            <a href=\"javas" +
                    "cript:openSearch(\'HdnBranch\',\'txtHFld\',\'Branch\')\">\r\n                                       " +
                    "         <img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=" +
                    "\"../../Images/emp1.gif\"\r\n                                                    width=\"16\" " +
                    "height=\"16\" />\r\n                                            </a>\r\n                           " +
                    "             </td>\r\n                                    </tr>\r\n                               " +
                    "     <tr>\r\n                                        <td>\r\n                                     " +
                    "       ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    25491,
                    706,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label "Department" for the department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllblDepartment()
        {
            Label @__ctrl = new Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    26197,
                    75,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Separator between the department caption cell and its box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control25()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    26272,
                    139,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Department box. Its ID is "lDept", while the caption uses "lblDepartment" and the search
        /// link passes 'HdnDept', so each name has to be matched as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControllDept()
        {
            TextBox @__ctrl = new TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    26411,
                    101,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Department search link on image Img3, passing 'HdnDept' and 'Department', then the
        /// division row opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control26()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            <a href=\"javas" +
                    "cript:openSearch(\'HdnDept\',\'txtHFld\',\'Department\')\">\r\n                                     " +
                    "       <img id=\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"" +
                    "../../Images/emp1.gif\"\r\n                                                    width=\"16\" hei" +
                    "ght=\"16\" />\r\n                                            </a>\r\n                              " +
                    "        </td>\r\n                                    </tr>\r\n                                  " +
                    "  <tr>\r\n                                        <td>\r\n                                        " +
                    "    ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    26512,
                    708,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label "Division" for the division row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllblDivision()
        {
            Label @__ctrl = new Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    27220,
                    71,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Separator between the division caption cell and its box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control27()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    27291,
                    139,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Read-only division box, 300 pixels wide like the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControllDivision()
        {
            TextBox @__ctrl = new TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    27430,
                    105,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Division search link on image Img4, passing 'HdnDivision' and 'Division', then the unit
        /// row opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control28()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            <a href=\"javas" +
                    "cript:openSearch(\'HdnDivision\',\'txtHFld\',\'Division\')\">\r\n                                  " +
                    "          <img id=\"Img4\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=" +
                    "\"../../Images/emp1.gif\"\r\n                                                    width=\"16\" " +
                    "height=\"16\" />\r\n                                            </a>\r\n                           " +
                    "             </td>\r\n                                    </tr>\r\n                               " +
                    "     <tr>\r\n                                        <td>\r\n                                     " +
                    "       ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    27535,
                    710,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label "Unit" for the unit row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllblUnit()
        {
            Label @__ctrl = new Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    28245,
                    63,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Separator between the unit caption cell and its box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control29()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    28308,
                    139,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Read-only unit box with the shared class and width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControllUnit()
        {
            TextBox @__ctrl = new TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    28447,
                    101,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Unit search link on image Img5, passing 'HdnUnit' and 'Unit', then the category row
        /// opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control30()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            <a href=\"javas" +
                    "cript:openSearch(\'HdnUnit\',\'txtHFld\',\'Unit\')\">\r\n                                         " +
                    "   <img id=\"Img5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../" +
                    "../Images/emp1.gif\"\r\n                                                    width=\"16\" heigh" +
                    "t=\"16\" />\r\n                                            </a>\r\n                                  " +
                    "      </td>\r\n                                    </tr>\r\n                                    " +
                    "<tr>\r\n                                        <td>\r\n                                           " +
                    " ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    28548,
                    702,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label "Category" for the category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllblCategory()
        {
            Label @__ctrl = new Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    29250,
                    71,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Separator between the category caption cell and its box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control31()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    29321,
                    139,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Read-only category box with the shared class and width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControllCategory()
        {
            TextBox @__ctrl = new TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    29460,
                    105,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Category search link on image Img6, passing 'HdnCategory' and 'Category', then the group
        /// row opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control32()
        {
            LiteralControl @__ctrl;
            // Written as one string rather than concatenated pieces; the rendered HTML has the
            // same shape as the other search-link fragments.
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            <a href=\"javascript:openSearch('HdnCategory','txtHFld','Category')\">\r\n                                                <img id=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\"\r\n                                                    width=\"16\" height=\"16\" />\r\n                                            </a>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    29565,
                    710,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Caption label "Group" for the group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllblGroup()
        {
            Label @__ctrl = new Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    30275,
                    65,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Separator between the group caption cell and its box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control33()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    30340,
                    139,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Read-only group box, the last of the seven 300-pixel boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControllGroup()
        {
            TextBox @__ctrl = new TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    30479,
                    102,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Group search link on image Img7, passing 'HdnGroup' and 'Group'. It then opens a row
        /// fixed at 28 pixels high for the status caption and radio list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control34()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td>\r\n                                            <a href=\"javas" +
                    "cript:openSearch(\'HdnGroup\',\'txtHFld\',\'Group\')\">\r\n                                         " +
                    "   <img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../" +
                    "../Images/emp1.gif\"\r\n                                                    width=\"16\" heigh" +
                    "t=\"16\" />\r\n                                            </a>\r\n                               " +
                    "         </td>\r\n                                    </tr>\r\n                               " +
                    "     <tr style=\"height: 28px;\">\r\n                                        <td>\r\n          " +
                    "                                  ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    30581,
                    726,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the status row. The ID is lblEmployeeStatus while the visible text is just
        /// "Status".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllblEmployeeStatus()
        {
            Label @__ctrl = new Label();
            this.lblEmployeeStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "lblEmployeeStatus";
            @__ctrl.Text = "Status";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    31307,
                    75,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens a cell spanning two columns, the ones other rows use
        /// for the box and the search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control35()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                    <td colspan=\"2\">\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    31382,
                    151,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// First status option "All", carrying an empty value. It sits at index 0, while the other
        /// three options have values "1", "2" and "3" that equal their indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ListItem __BuildControl__control37()
        {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }

        /// <summary>
        /// "Current" option with value "1"; it lands at index 1 because it is added second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ListItem __BuildControl__control38()
        {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }

        /// <summary>
        /// "Left" option with value "2", added third.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ListItem __BuildControl__control39()
        {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }

        /// <summary>
        /// "Web Active" option with value "3", added last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ListItem __BuildControl__control40()
        {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the passed collection with the four status items in the order All, Current, Left,
        /// Web Active. That call order fixes their indexes 0 to 3 and their left-to-right order on
        /// the page. ListItemCollection.Add does not check for existing items, so calling this
        /// twice on one collection would list each option twice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(ListItemCollection @__ctrl)
        {
            ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control39();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control40();
            @__ctrl.Add(@__ctrl4);
        }

        /// <summary>
        /// Creates the employee status radio list, laid out in one horizontal row with no cell
        /// padding or spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private RadioButtonList __BuildControlrdoEmp()
        {
            RadioButtonList @__ctrl = new RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((Page)(this)));
            @__ctrl.ID = "rdoEmp";
            // Horizontal repeat direction places the four options side by side in a single table
            // row.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // AutoPostBack submits the form as soon as a different option is clicked, so the
            // change handler runs without a separate button.
            @__ctrl.AutoPostBack = true;
            // No item is marked Selected, so the list starts with no option chosen unless other
            // page code selects one.
            this.__BuildControl__control36(@__ctrl.Items);
            // rdoEmp_SelectedIndexChanged runs during postback event handling, after the posted
            // selection has been loaded into the list.
            @__ctrl.SelectedIndexChanged += this.rdoEmp_SelectedIndexChanged;
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    31533,
                    710,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Closes the status cell and its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control41()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                        </td>\r\n                    " +
                    "                </tr>\r\n                                    ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    32243,
                    128,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Creates a hidden input whose value the browser posts back with the form. It renders no
        /// visible element, and no skin is applied to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnEmpStatus()
        {
            HiddenField @__ctrl = new HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.ID = "hdnEmpStatus";
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    32371,
                    52,
                    false};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }

        /// <summary>
        /// Opens another row and cell; content added after this fragment lands inside that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LiteralControl __BuildControl__control42()
        {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                    <tr>\r\n                    " +
                    "                    <td>\r\n                                            ");
            object[] @__tmp = new object [] {
                    @__ctrl,
                    null,
                    32423,
                    134,
                    true};
            __PageInspector_SetTraceData(@__tmp);
            return @__ctrl;
        }
    }
}
