/*
 * Builds part of the control tree for the shift transfer page. Each private builder creates one
 * control, stores it in the matching page field, applies the stylesheet skin, sets its properties
 * and returns it. The pnlShiftFilter builder calls its label, text box, drop-down and literal
 * builders in a fixed order and adds each result to the panel, so that order is the render order.
 * The literal markup fragments between those controls open and close the table cells and rows
 * around them. The later builders produce the filter-criteria rows, where each read-only box sits
 * beside a link that calls a client-side search function with a hidden field id, 'txtHFld' and a
 * lookup name.
 */
namespace ASP
{
    public partial class atten_attenshifttransfer_aspx : global::AttenShiftTransfer, System.Web.IHttpHandler
    {
        #region control building methods - #DBNONUSER

        /// <summary>
        /// Label6 captions the fourth caption-and-field pair in the shift filter panel. It is one
        /// of the 21 children that pnlShiftFilter adds in sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6()
        {
            // The @ prefix on @__ctrl is only C# verbatim identifier syntax; the local is the same
            // as __ctrl, and every builder here uses the same pattern.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The new control is stored in the page field before any property is set, so page code
            // can reach it through Label6 without searching the control tree.
            this.Label6 = @__ctrl;
            // ApplyStyleSheetSkin runs before ID and Text are assigned, so every value set below
            // overrides what the page's stylesheet theme skin supplies. Moving this call after the
            // assignments would let the skin's values replace them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "New Sat. Shift *";
            return @__ctrl;
        }

        /// <summary>
        /// control24 is pure markup that closes the cell holding Label6 and opens the next cell.
        /// The text box that pnlShiftFilter adds right after it therefore renders inside that new
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // The CR/LF and space runs are part of the literal and are written into the response
            // exactly as they appear.
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                    <td" +
                ">\r\n                                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the text box paired with Label6, using the same input1 class and 325-pixel width
        /// as the other display boxes here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllblNewSShift()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lblNewSShift = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lblNewSShift";
            // With ReadOnly set, ASP.NET does not copy a posted value back into Text on postback,
            // so text written into this box in the browser is not seen by server code. The lookup
            // link in control25 names the hidden field 'HdnNewSShift', not this box.
            @__ctrl.ReadOnly = true;
            // Unit(325, Pixel) renders as a width of 325px in the element's inline style.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, System.Web.UI.WebControls.UnitType.Pixel);
            // Static client id mode makes the rendered id exactly "lblNewSShift" whatever naming
            // containers enclose it, so page script can find this box by that literal id. The
            // other text boxes built here do not set this.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }

        /// <summary>
        /// control25 closes the text box cell and adds a cell holding the lookup link. It then ends
        /// the row and opens the first cell of the next row, where Label7 is placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // The link calls openShiftSearch with 'HdnNewSShift', 'txtHFld' and 'ShiftMaster'. The
            // image's inline onclick, IMG1_onclick, runs first; if it returns false, the browser
            // cancels the click and the href is not followed.
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                    <td" +
                ">\r\n                                                        <a href=\"javascript:openShiftSearch(" +
                "\'HdnNewSShift\',\'txtHFld\',\'ShiftMaster\')\"><span\r\n                                              " +
                "              style=\"color: #000000\">\r\n                                                      " +
                "      <img id=\"Img12\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Image" +
                "s/emp1.gif\"\r\n                                                                style=\"text-dec" +
                "oration: underline\" width=\"16\" height=\"16\" /></span><span style=\"color: #000000\"></span></a>\r\n" +
                "                                                    </td>\r\n                                     " +
                "           </tr>\r\n                                                <tr>\r\n                           " +
                "                         <td>\r\n                                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// Label7 captions the transfer type drop-down in the last row of the shift filter panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Transfer Type";
            return @__ctrl;
        }

        /// <summary>
        /// control26 closes Label7's cell and opens the cell that holds cboTransferType. It is
        /// identical in text to control24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                                    <td" +
                ">\r\n                                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// The list is created with no items; this method sets only the skin and the ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboTransferType()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboTransferType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID also forms the name under which the browser posts the selected value, so
            // changing it changes which form field is read on postback.
            @__ctrl.ID = "cboTransferType";
            return @__ctrl;
        }

        /// <summary>
        /// control27 closes the drop-down cell, adds an empty cell, ends the row and closes the
        /// table. It is the last child pnlShiftFilter adds, so any new row must go before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control27()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    </td>\r\n                                    " +
                "                <td></td>\r\n                                                </tr>\r\n            " +
                "                                </table>\r\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// Builds pnlShiftFilter and fills it with 21 children that alternate literal markup with
        /// labels, text boxes and the drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlShiftFilter()
        {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlShiftFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlShiftFilter";
            // Each child is built by its own method and passed straight to AddParsedSubObject,
            // which on a Panel appends it to the panel's Controls collection. Call order is
            // therefore render order; a control added anywhere but between its two literals would
            // render outside its table cell.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            // The panel is cast to IParserAccessor once, and that same accessor receives every
            // child below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // Five caption-and-field pairs follow in this order: Label2 with lblOldShift, Label8
            // with lblNewShift, Label4 with lblSShift, Label6 with lblNewSShift, and Label7 with
            // cboTransferType. A literal separates every label from its field and every field from
            // the next label.
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControllblOldShift();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControllblNewShift();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.__BuildControllblSShift();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl13);
            // The Label6 and lblNewSShift pair uses the builders at the top of this region.
            // control25, added right after the box, carries that box's lookup link and starts the
            // transfer type row.
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControlLabel6();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.__BuildControllblNewSShift();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControlLabel7();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl19);
            // The drop-down is the only field in the panel that is not a text box.
            System.Web.UI.WebControls.DropDownList __ctrl20;
            __ctrl20 = this.__BuildControlcboTransferType();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl21);
            return @__ctrl;
        }

        /// <summary>
        /// control28 closes the current cell and row. It then adds a row whose third cell holds
        /// another openShiftSearch link with the same 'HdnNewSShift', 'txtHFld' and 'ShiftMaster'
        /// arguments, and opens a two-column cell for the Filter Criteria heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // This anchor wraps only an empty span, so it renders no image or text.
            @__ctrl.Text = "\r\n                                    </td>\r\n                                </tr>\r\n  " +
                "                              <tr>\r\n                                    <td></td>\r\n           " +
                "                         <td></td>\r\n                                    <td>\r\n                " +
                "                        <a href=\"javascript:openShiftSearch(\'HdnNewSShift\',\'txtHFld\',\'ShiftMaster" +
                "\')\"><span\r\n                                            style=\"color: #000000\"></span></a>\r\n  " +
                "                                  </td>\r\n                                </tr>\r\n                " +
                "               <tr>\r\n                                    <td colspan=\"2\">\r\n                 " +
                "                       ";
            return @__ctrl;
        }

        /// <summary>
        /// Label1 is the bold "Filter Criteria" heading. It is the first control placed after
        /// control28 opens its two-column cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            // Font.Bold and the 125-pixel Width render as inline style on the span, and they
            // override any skin value because they are set after ApplyStyleSheetSkin.
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Filter Criteria";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// control29 closes the heading cell, adds an empty cell and ends the row. It then opens
        /// the first cell of the company row for lblCompany.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td" +
                "></td>\r\n                                </tr>\r\n                                <tr>\r\n                " +
                "                    <td>\r\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lblCompany sets ToolTip to the same text as its caption. ToolTip renders as the span's
        /// title attribute, shown on hover.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCompany()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCompany";
            @__ctrl.Text = "Company Name";
            @__ctrl.ToolTip = "Company Name";
            return @__ctrl;
        }

        /// <summary>
        /// Opens a cell spanning three columns with class "Coltd". Both txtCompanyName and its
        /// lookup link go into this one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td" +
                " colspan=\"3\" class=\"Coltd\">\r\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the company text box. Unlike the other display boxes here it sets ReadOnly after
        /// Width; the order makes no difference, since each property is set on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCompanyName()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCompanyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtCompanyName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, System.Web.UI.WebControls.UnitType.Pixel);
            // As with the other read-only boxes, a value the browser changes in this box is not
            // loaded back into Text on postback.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// control31 puts the company lookup link in the same cell as txtCompanyName. The link
        /// calls openShiftSearch with 'HdnCompany', 'txtHFld' and 'Company', whereas the grade
        /// through group rows call openSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // After the link the literal closes the cell and row without an empty trailing cell,
            // then opens the first cell of the grade row.
            @__ctrl.Text = "\r\n                                        <a href=\"javascript:openShiftSearch(" +
                "\'HdnCompany\',\'txtHFld\',\'Company\')\">\r\n                                            <img id" +
                "=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n " +
                "                                               width=\"16\" height=\"16\" />\r\n                   " +
                "                     </a>\r\n                                    </td>\r\n                          " +
                "      </tr>\r\n                                <tr>\r\n                                    <td>\r\n" +
                "                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lblGrade starts the first of seven rows, for grade, branch, department, division, unit,
        /// category and group. Each row is built the same way: label, literal, read-only box, then
        /// a literal holding the link and the row's end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            return @__ctrl;
        }

        /// <summary>
        /// control32 closes the label cell and opens the field cell; control34, 36, 38, 40, 42 and
        /// 44 do the same for the rows below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td>\r" +
                "\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lGrade is the grade display box, read-only and 325 pixels wide like its neighbours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// The grade link calls openSearch with 'HdnGrade', 'txtHFld' and 'Grade'. The literal then
        /// adds an empty cell, ends the row and opens the branch row's first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        <a href=\"javascript:openSearch(\'HdnGr" +
                "ade\',\'txtHFld\',\'Grade\')\"><span style=\"color: #000000\">\r\n                                       " +
                "     <img id=\"Img2\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/e" +
                "mp1.gif\"\r\n                                                style=\"text-decoration: underline\" w" +
                "idth=\"16\" height=\"16\" /></span><span style=\"color: #000000\"></span></a>\r\n                     " +
                "               </td>\r\n                                    <td></td>\r\n                          " +
                "      </tr>\r\n                                <tr>\r\n                                    <td>\r\n" +
                "                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lblBranch captions the branch row and sets only its text beyond the skin and ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td>\r" +
                "\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lBranch is the read-only branch display box; the branch link in control35 names the
        /// hidden field 'HdnBranch', not this box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// The branch link calls openSearch with 'HdnBranch', 'txtHFld' and 'Branch'. Like the
        /// grade literal, it ends with an empty cell, closes the row and opens the department row's
        /// first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        <a href=\"javascript:openSearch(\'HdnBr" +
                "anch\',\'txtHFld\',\'Branch\')\">\r\n                                            <img id=\"Img1\" ali" +
                "gn=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n              " +
                "                                  width=\"16\" height=\"16\" /></a>\r\n                               " +
                "     </td>\r\n                                    <td></td>\r\n                                </" +
                "tr>\r\n                                <tr>\r\n                                    <td>\r\n        " +
                "                                ";
            return @__ctrl;
        }

        /// <summary>
        /// lblDepartment captions the department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            return @__ctrl;
        }

        /// <summary>
        /// Closes the department label cell and opens the cell that holds lDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td>\r" +
                "\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lDept is the read-only department display box, paired with the hidden field 'HdnDept'
        /// named in control37.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// The department link calls openSearch with 'HdnDept', 'txtHFld' and 'Department', then
        /// the literal ends the row and opens the division row's first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        <a href=\"javascript:openSearch(\'HdnDe" +
                "pt\',\'txtHFld\',\'Department\')\">\r\n                                            <img id=\"Img3" +
                "\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n       " +
                "                                         width=\"16\" height=\"16\" /></a>\r\n                      " +
                "              </td>\r\n                                    <td></td>\r\n                          " +
                "      </tr>\r\n                                <tr>\r\n                                    <td>\r\n" +
                "                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lblDivision captions the division row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td" +
                ">\r\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lDivision is the read-only division display box, paired with the hidden field
        /// 'HdnDivision' named in control39.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// The division link calls openSearch with 'HdnDivision', 'txtHFld' and 'Division', then
        /// the literal ends the row and opens the unit row's first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        <a href=\"javascript:openSearch(\'HdnDi" +
                "vision\',\'txtHFld\',\'Division\')\">\r\n                                            <img id=\"Img4" +
                "\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n       " +
                "                                         width=\"16\" height=\"16\" /></a>\r\n                      " +
                "              </td>\r\n                                    <td></td>\r\n                          " +
                "      </tr>\r\n                                <tr>\r\n                                    <td>\r\n" +
                "                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lblUnit captions the unit row. Its field is lUnit, the page's text box, which is
        /// distinct from the System.Web.UI.WebControls.Unit struct used for widths.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td" +
                ">\r\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lUnit is the read-only unit display box, paired with the hidden field 'HdnUnit' named in
        /// control41.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// The unit link calls openSearch with 'HdnUnit', 'txtHFld' and 'Unit', then the literal
        /// ends the row and opens the category row's first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        <a href=\"javascript:openSearch(\'HdnUn" +
                "it\',\'txtHFld\',\'Unit\')\">\r\n                                            <img id=\"Img5\" align" +
                "=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n              " +
                "                                  width=\"16\" height=\"16\" /></a>\r\n                               " +
                "     </td>\r\n                                    <td></td>\r\n                                </" +
                "tr>\r\n                                <tr>\r\n                                    <td>\r\n        " +
                "                                ";
            return @__ctrl;
        }

        /// <summary>
        /// lblCategory captions the category row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td" +
                ">\r\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lCategory is the read-only category display box, paired with the hidden field
        /// 'HdnCategory' named in control43.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// The category link calls openSearch with 'HdnCategory', 'txtHFld' and 'Category', then
        /// the literal ends the row and opens the group row's first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control43()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        <a href=\"javascript:openSearch(\'HdnCa" +
                "tegory\',\'txtHFld\',\'Category\')\">\r\n                                            <img id=\"Img" +
                "6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n       " +
                "                                         width=\"16\" height=\"16\" />\r\n                          " +
                "              </a>\r\n                                    </td>\r\n                                " +
                "    <td></td>\r\n                                </tr>\r\n                                <tr>\r\n   " +
                "                                 <td>\r\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lblGroup captions the group row, the last of the seven lookup rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control44()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                    <td" +
                ">\r\n                                        ";
            return @__ctrl;
        }

        /// <summary>
        /// lGroup is the read-only group display box, paired with the hidden field 'HdnGroup' named
        /// in control45.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// The group link calls openSearch with 'HdnGroup', 'txtHFld' and 'Group'. The literal then
        /// ends the row and opens a new row styled to 28 pixels high along with its first cell, so
        /// whatever control is added next renders in that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                        <a href=\"javascript:openSearch(\'HdnGr" +
                "oup\',\'txtHFld\',\'Group\')\">\r\n                                            <img id=\"Img7\" ali" +
                "gn=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n              " +
                "                                  width=\"16\" height=\"16\" />\r\n                               " +
                "         </a>\r\n                                    </td>\r\n                                    <" +
                "td></td>\r\n                                </tr>\r\n                                <tr style" +
                "=\"height: 28px;\">\r\n                                    <td>\r\n                                  " +
                "      ";
            return @__ctrl;
        }
        #endregion
    }
}
