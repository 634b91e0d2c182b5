/*
 * Builds part of a report page's filter form as a tree of server controls and HTML fragments.
 * Panel2 is the outermost container here. Its builder calls the other builders in order, including
 * Panel1, which in turn builds its own label, date box and calendar extender. Each builder creates
 * one control, stores it in the matching page field where one exists, sets its properties and
 * returns it to its caller, which appends it to its parent. The literal controls hold raw HTML
 * that opens and closes tables, rows and cells around the server controls, so they only make sense
 * in their order next to their neighbours. Every builder that returns a control also passes a
 * five-slot trace array to __PageInspector_SetTraceData before returning.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Text.RegularExpressions;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    public partial class atten_inoutreport_aspx : global::InOutReport, System.Web.IHttpHandler {
        /// <summary>
        /// Builds Panel1 and attaches, in this order, a literal, Label4, the to-date text box, a
        /// literal, the calendar extender for that box, and a closing literal. AddParsedSubObject
        /// appends to the panel's child collection, so swapping two calls swaps their rendered
        /// positions and can misplace the surrounding HTML fragments. Panel1 is not placed on the
        /// page by itself: __BuildControlPanel2 calls this method and adds the result inside
        /// Panel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // The page field is set before anything else, so page code can use Panel1 once the
            // tree is built; each call replaces the field with a new panel.
            this.Panel1 = @__ctrl;
            // The skin is applied first, so every property assigned after this line overrides
            // whatever the theme's skin set for a Panel.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            // The cast exposes AddParsedSubObject. Each later call adds one child after the
            // previous one, so the order of these calls is the render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtToDate();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl5);
            AjaxControlToolkit.CalendarExtender __ctrl6;
            // The extender is added right after the to-date box and its trailing literal, keeping
            // it in the same panel as the box it serves.
            __ctrl6 = this.__BuildControltxtToDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl7);
            // Trace record: slot 0 holds the control, slot 1 stays null, and slots 2 to 4 take the
            // fixed values below. Every builder here that records trace data uses this same shape
            // with its own numbers.
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 15985;
            results[3] = 1725;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that ends a cell, a row and a table. It is added to Panel2 straight
        /// after Panel1, so Panel1's markup renders before these closing tags and sits inside that
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    <" +
                    "/tr>\r\n                                                </table>\r\n                         " +
                    "                   ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 17710;
            results[3] = 226;
            // In this file, slot 4 is true for every literal fragment and false for every server
            // control such as labels, text boxes, panels and the radio list.
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Panel2 and fills it with Label20, the cboReportType drop-down, Label3, the
        /// from-date box and its calendar extender, then the whole of Panel1, then the closing
        /// fragment from __BuildControl__control22. Literals sit between these controls to provide
        /// the table cells they render in. Panel1 is built by the call made from here, so the
        /// Panel1 field is set only while Panel2 is being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel2";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            // The same parser cast as in Panel1. The thirteen children below are appended in the
            // exact order they render.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel20();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            // The drop-down is built and wired by its own builder; Panel2 only fixes its position
            // between two literal fragments.
            __ctrl4 = this.__BuildControlcboReportType();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtFromDate();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl9);
            AjaxControlToolkit.CalendarExtender __ctrl10;
            __ctrl10 = this.__BuildControltxtFromDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Panel __ctrl12;
            // Nesting Panel1 here means that hiding Panel2 also stops the to-date label, box and
            // extender from rendering, since a hidden parent renders none of its children.
            __ctrl12 = this.__BuildControlPanel1();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            // This must stay after Panel1. Moving it earlier would close the cell and table before
            // Panel1's markup is written.
            __ctrl13 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl13);
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 13649;
            results[3] = 4299;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fragment that ends two cells, two rows and a table, opens a new row whose cell has zero
        /// left padding, and starts a fresh table, row and cell there. It ends with that innermost
        /// cell open, so the next control attached lands inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r" +
                    "\n                                    </tr>\r\n                                </table>\r\n " +
                    "                           </td>\r\n                        </tr>\r\n                   " +
                    "     <tr>\r\n                            <td style=\"padding-left: 0px\">\r\n                " +
                    "                <table>\r\n                                    <tr>\r\n                   " +
                    "                     <td>\r\n                                            ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 17948;
            results[3] = 463;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table, a row and an 82px-wide first cell, and leaves the cell open for the
        /// company caption label that follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                           " +
                    "     <tr>\r\n                                                    <td style=\"width: 82px\"" +
                    ">\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 18485;
            results[3] = 243;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the company caption, stored in lblCompany. ID, Text and ToolTip are set after the
        /// skin, so they take precedence over skinned values; the tooltip shows on hover.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCompany() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCompany";
            @__ctrl.Text = "Company Name";
            @__ctrl.ToolTip = "Compnay Name";
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 18728;
            results[3] = 97;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell in the same row. Unlike the later
        /// lookup rows, this cell has no colspan.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                    <td>\r\n                " +
                    "                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 18825;
            results[3] = 175;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the company name box, stored in txtCompanyName, with CSS class input350. ReadOnly
        /// is true, and ASP.NET does not load posted form data into a read-only TextBox's Text. A
        /// value placed in this box in the browser is therefore not seen through Text on the server
        /// after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCompanyName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCompanyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input350";
            @__ctrl.ID = "txtCompanyName";
            @__ctrl.ReadOnly = true;
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 19000;
            results[3] = 98;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Company picker: a link calling openSearchSingle with 'HdnCompany', 'txtHFld' and
        /// 'Company', wrapping a 16x16 image whose onclick returns IMG1_onclick(). If that call
        /// returns false, the click's default action of following the link is cancelled. The
        /// fragment then closes the row and opens the next row with another 82px caption cell.
        /// Company is the only picker here that calls openSearchSingle; all the others call
        /// openSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <a href=\"javascript:openSearchSingle('HdnCompany','txtHFld','Company')\">\r\n                                                            <img id=\"imgCmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                width=\"16\" height=\"16\" />\r\n                                                        </a>\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"width: 82px\">\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 19098;
            results[3] = 748;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade caption, stored in lblGrade. It follows the company label's pattern of skin first,
        /// then ID, Text and ToolTip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            @__ctrl.ToolTip = "Grade Name";
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 19846;
            results[3] = 86;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grade caption cell and opens a cell spanning three columns, which holds the
        /// grade box and its picker link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                    <td colspan=\"3\">\r\n " +
                    "                                                       ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 19932;
            results[3] = 187;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only grade box, stored in lGrade. Like the company box it uses input350, and
        /// because it is read-only its Text is not refreshed from posted form data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input350";
            @__ctrl.ID = "lGrade";
            @__ctrl.ReadOnly = true;
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 20119;
            results[3] = 90;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade picker link calling openSearch('HdnGrade','txtHFld','Grade'). It is followed by an
        /// empty cell, the end of the grade row and an open caption cell for the branch row. The
        /// image id Img1 must stay distinct from the other pickers' ids, because element ids are
        /// looked up page-wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <a href=\"javascript:openSearch('HdnGrade','txtHFld','Grade')\">\r\n                                                            <img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                width=\"16\" height=\"16\" /></a>\r\n                                                    </td>\r\n                                                    <td></td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 20209;
            results[3] = 721;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch caption, stored in lblBranch, with the text "Branch" and the tooltip "Branch
        /// Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.ToolTip = "Branch Name";
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 20930;
            results[3] = 89;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same shape as the grade fragment: ends the caption cell and opens a three-column cell
        /// for the branch box and picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                    <td colspan=\"3\">\r\n " +
                    "                                                       ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 21019;
            results[3] = 187;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only branch box, stored in lBranch. It takes the input350 class so it lines up with
        /// the other lookup boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input350";
            @__ctrl.ID = "lBranch";
            @__ctrl.ReadOnly = true;
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 21206;
            results[3] = 91;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch picker calling openSearch with 'HdnBranch', 'txtHFld' and 'Branch'. After the
        /// picker the fragment writes an empty cell, closes the row and opens the department
        /// caption cell. All the pickers pass 'txtHFld' as the second argument, and only the first
        /// and third arguments change per field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <a href=\"javascript:openSearch('HdnBranch','txtHFld','Branch')\">\r\n                                                            <img id=\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                width=\"16\" height=\"16\" /></a>\r\n                                                    </td>\r\n                                                    <td></td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 21297;
            results[3] = 723;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department caption, stored in lblDepartment, with the text "Department" and the tooltip
        /// "Department Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            @__ctrl.ToolTip = "Department Name";
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 22020;
            results[3] = 101;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the department caption cell and opens the three-column input cell for the
        /// department box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                    <td colspan=\"3\">\r\n " +
                    "                                                       ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 22121;
            results[3] = 187;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only department box, stored in lDept. Its ID "lDept" differs from its caption's
        /// "Department" wording, so code looking it up by ID must use "lDept".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input350";
            @__ctrl.ID = "lDept";
            @__ctrl.ReadOnly = true;
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 22308;
            results[3] = 89;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department picker calling openSearch('HdnDept','txtHFld','Department'). The first
        /// argument uses the short "Dept" form while the third uses the full word. The fragment
        /// then closes the row and opens the division caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <a href=\"javascript:openSearch('HdnDept','txtHFld','Department')\">\r\n                                                            <img id=\"Img4\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                width=\"16\" height=\"16\" /></a>\r\n                                                    </td>\r\n                                                    <td></td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 22397;
            results[3] = 725;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Division caption, stored in lblDivision; ID, Text and ToolTip override any skinned
        /// values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 23122;
            results[3] = 95;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the division caption cell and opens a three-column cell for the division box and
        /// picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                    <td colspan=\"3\">\r\n " +
                    "                                                       ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 23217;
            results[3] = 187;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only division box, stored in lDivision, with the same class and read-only behaviour
        /// as the other lookup boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input350";
            @__ctrl.ID = "lDivision";
            @__ctrl.ReadOnly = true;
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 23404;
            results[3] = 93;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Division picker calling openSearch('HdnDivision','txtHFld','Division') behind image
        /// Img5. It then adds the trailing empty cell, closes the row and opens the unit caption
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <a href=\"javascript:openSearch('HdnDivision','txtHFld','Division')\">\r\n                                                            <img id=\"Img5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                width=\"16\" height=\"16\" /></a>\r\n                                                    </td>\r\n                                                    <td></td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 23497;
            results[3] = 727;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit caption, stored in lblUnit, with the text "Unit" and the tooltip "Unit Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 24224;
            results[3] = 83;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the unit caption cell and opens a three-column cell; the text is the same as the
        /// other lookup rows' fragments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                    <td colspan=\"3\">\r\n " +
                    "                                                       ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 24307;
            results[3] = 187;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only unit box, stored in lUnit. Posted values do not flow back into its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input350";
            @__ctrl.ID = "lUnit";
            @__ctrl.ReadOnly = true;
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 24494;
            results[3] = 89;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit picker calling openSearch('HdnUnit','txtHFld','Unit') behind image Img6. It then
        /// writes the empty cell, closes the row and opens the category caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <a href=\"javascript:openSearch('HdnUnit','txtHFld','Unit')\">\r\n                                                            <img id=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                width=\"16\" height=\"16\" /></a>\r\n                                                    </td>\r\n                                                    <td></td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 24583;
            results[3] = 719;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category caption, stored in lblCategory, with the text "Category" and the tooltip
        /// "Category Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 25302;
            results[3] = 95;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the category caption cell and opens the three-column input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                    <td colspan=\"3\">\r\n " +
                    "                                                       ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 25397;
            results[3] = 187;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only category box, stored in lCategory, styled with input350 like the other lookup
        /// boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input350";
            @__ctrl.ID = "lCategory";
            @__ctrl.ReadOnly = true;
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 25584;
            results[3] = 93;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category picker calling openSearch('HdnCategory','txtHFld','Category') behind image
        /// Img7. It then closes the row and opens the group caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <a href=\"javascript:openSearch('HdnCategory','txtHFld','Category')\">\r\n                                                            <img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                width=\"16\" height=\"16\" /></a>\r\n                                                    </td>\r\n                                                    <td></td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 25677;
            results[3] = 727;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group caption, stored in lblGroup, with the text "Group" and the tooltip "Group Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 26404;
            results[3] = 86;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the group caption cell and opens the three-column input cell for the group box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                    <td colspan=\"3\">\r\n " +
                    "                                                       ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 26490;
            results[3] = 187;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only group box, stored in lGroup, the last of the lookup boxes built in this file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input350";
            @__ctrl.ID = "lGroup";
            @__ctrl.ReadOnly = true;
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 26677;
            results[3] = 90;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group picker calling openSearch('HdnGroup','txtHFld','Group') behind image Img8. The row
        /// after it differs from the earlier ones: it has a fixed height of 28px, and its caption
        /// cell uses the tdwidth class instead of a plain or 82px cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <a href=\"javascript:openSearch('HdnGroup','txtHFld','Group')\">\r\n                                                            <img id=\"Img8\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                width=\"16\" height=\"16\" /></a>\r\n                                                    </td>\r\n                                                    <td></td>\r\n                                                </tr>\r\n                                                <tr style=\"height: 28px;\">\r\n                                                    <td class=\"tdwidth\">\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 26767;
            results[3] = 759;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status caption, stored in lblEmployeeStatus. Unlike the other captions it sets no
        /// ToolTip, so it has a tooltip only if its skin supplies one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployeeStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployeeStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmployeeStatus";
            @__ctrl.Text = "Status";
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 27526;
            results[3] = 75;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status caption cell and opens a cell spanning two columns for the radio list,
        /// one column fewer than the lookup rows' input cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                    <td colspan=\"2\">" +
                    "\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 27601;
            results[3] = 187;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// "All" option with an empty Value. The list-item builders record no trace data and set no
        /// field; they only create and return the item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control43() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Current" option with the value "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control44() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Left" option with the value "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control45() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Web Active" option with the value "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control46() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the collection it is given in place and returns nothing. The order of the Add
        /// calls fixes the indexes: All is 0, Current 1, Left 2 and Web Active 3. Reordering them
        /// changes what any SelectedIndex-based check sees, while SelectedValue stays tied to each
        /// item. No item is marked Selected, so the list starts with SelectedIndex -1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control43();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control44();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control45();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control46();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds the status radio list, stored in rdoEmp, laid out horizontally with no cell
        /// padding or spacing. AutoPostBack makes each change in the browser submit the form. On
        /// that postback SelectedIndexChanged runs rdoEmp_SelectedIndexChanged on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdoEmp";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.AutoPostBack = true;
            // The items go straight into rdoEmp.Items through the helper above, so the list has
            // its four options before it is returned and attached.
            this.__BuildControl__control42(@__ctrl.Items);
            // The handler is attached here, while the tree is built, so it is in place whenever a
            // postback raises the change event.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 27788;
            results[3] = 782;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status cell and row, then opens a new row and a plain cell for the employee
        /// caption that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                </tr>\r\n              " +
                    "                                  <tr>\r\n                                           " +
                    "         <td>\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 28570;
            results[3] = 284;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee caption, stored in the field Label12, with the text "Employee" and the tooltip
        /// "Employee Name". Its ID does not follow the lbl-prefix used by the other captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "Employee";
            @__ctrl.ToolTip = "Employee Name";
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 28854;
            results[3] = 91;
            results[4] = false;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the employee caption cell and opens a three-column cell, matching the lookup rows
        /// above, for the control that comes next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                             " +
                    "       </td>\r\n                                                    <td colspan=\"3\">" +
                    "\r\n                                                        ");
            object[] results = new object[5];
            results[0] = @__ctrl;
            results[2] = 28945;
            results[3] = 187;
            results[4] = true;
            this.__PageInspector_SetTraceData(results);
            return @__ctrl;
        }
    }
}
