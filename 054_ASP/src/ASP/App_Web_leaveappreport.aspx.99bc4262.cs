/*
 * Builds part of the server control tree for a leave application report page: an approver row with
 * a read-only employee box and an image button, a row of approval From/To date boxes, and the
 * start of a matching row for application dates. Leaf builders each create one control, store it
 * in a page field where it has one, apply the theme skin, set fixed properties and return it. Cell
 * builders call the leaf builders in a fixed order and append each result through
 * IParserAccessor.AddParsedSubObject. Row builders fill their Cells collection through a helper
 * that adds the label cell first and the input cell second. Because children render in the order
 * they are added, the order of these calls is the order of the HTML; moving a call moves that
 * markup.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// leave_leaveappreport_aspx class.
    /// </summary>
    public partial class leave_leaveappreport_aspx : global::LeaveAppReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Whitespace text rendered as-is between the surrounding markup; like the other literal
        /// builders it is passed to __PageInspector_SetTraceData with a final argument of true,
        /// while every non-literal builder here passes false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34033, 48, true });
            return @__ctrl;
        }

        /// <summary>
        /// Literal markup that closes one table cell and opens the next, so the controls built
        /// after it (lEmp, then imgEmp) render in the second column of a row written as plain HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34180, 139, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the 320-pixel read-only text box lEmp with CSS class input1 and returns it for
        /// the caller to place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The field is set before any property, so page code that reads lEmp later sees this
            // same instance with the settings applied below.
            lEmp = @__ctrl;
            // The theme skin is applied first, so every property assigned after this line
            // overrides any value the skin supplies for it.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320, System.Web.UI.WebControls.UnitType.Pixel);
            // ASP.NET does not load a posted value into a ReadOnly TextBox, so text changed in the
            // browser is not kept on postback; its value has to be set from server code.
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34319, 100, false });
            return @__ctrl;
        }

        /// <summary>
        /// Indentation text placed between lEmp and imgEmp inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34739, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the ImageButton imgEmp. Its src and style go through IAttributeAccessor as raw
        /// attributes rather than the ImageUrl property, so the relative path is written out
        /// exactly as given and resolves against the page's own URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgEmp() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            imgEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgEmp";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("src", "../Images/emp1.gif");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; padding: 0px;");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34785, 117, false });
            return @__ctrl;
        }

        /// <summary>
        /// Literal markup that closes the cell holding lEmp and imgEmp and then closes its table
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34902, 128, true });
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside the label cell of the trApprover row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35111, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates Label12, the caption of the approver row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "Manager Employee";
            // The tooltip repeats the caption text, so hovering shows the same words that are
            // already displayed.
            @__ctrl.ToolTip = "Manager Employee";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35157, 102, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that ends the label cell of the trApprover row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35259, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first td of trApprover: whitespace, Label12, whitespace. Children are
        /// appended through IParserAccessor, and the td renders them in the order they were added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            global::System.Web.UI.LiteralControl @__ctrl1;
            // The parser accessor is obtained once here and reused for each child appended below.
            @__ctrl1 = this.__BuildControl__control47();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel12();
            @__parser.AddParsedSubObject(@__ctrl2);

            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl3);

            // The finished cell is passed to __PageInspector_SetTraceData with fixed numeric
            // arguments before being returned to __BuildControl__control45.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35107, 199, false });
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace in the input cell of the trApprover row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35352, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates lEmp0, a second read-only 320-pixel box configured the same way as lEmp; being
        /// ReadOnly, it likewise ignores values posted back from the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllEmp0() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            lEmp0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp0";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35398, 101, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace that separates lEmp0 from imgEmp0 within the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35819, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates imgEmp0 with the same raw src and style attributes as imgEmp; only the ID and
        /// the field it is stored in differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgEmp0() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            imgEmp0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgEmp0";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("src", "../Images/emp1.gif");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; padding: 0px;");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35865, 118, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that closes the contents of the input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35983, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second td of trApprover: whitespace, lEmp0, whitespace, imgEmp0, whitespace,
        /// so the text box renders directly before its image button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control50();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControllEmp0();
            @__parser.AddParsedSubObject(@__ctrl2);

            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl3);

            global::System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.__BuildControlimgEmp0();
            @__parser.AddParsedSubObject(@__ctrl4);

            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl5);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35348, 682, false });
            return @__ctrl;
        }

        /// <summary>
        /// Fills a row's cell collection in column order: the label cell from
        /// __BuildControl__control46, then the input cell from __BuildControl__control49. Swapping
        /// the two Add calls swaps the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control46();
            // HtmlTableCellCollection.Add appends, so this cell becomes column one.
            __ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Creates the server-side table row trApprover and fills it with its two cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrApprover() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The row is kept in a field, so page code can act on the whole row at once; for
            // example, setting Visible to false on it would leave out both cells and all four
            // controls inside them.
            trApprover = @__ctrl;
            @__ctrl.ID = "trApprover";
            // The row's own Cells collection is handed to the helper, so the cells attach directly
            // to this row.
            this.__BuildControl__control45(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35030, 1043, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the end of one row and the next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36073, 38, true });
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace in the label cell of the trApproveDate row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36195, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates Label3, the caption for the approval date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Approve From Date";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36241, 75, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that ends the label cell of the trApproveDate row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36316, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first td of trApproveDate: whitespace, Label3, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control55() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control56();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl2);

            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl3);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36191, 172, false });
            return @__ctrl;
        }

        /// <summary>
        /// Opens a nested table, its single row and a first cell with 2.5px left padding; the From
        /// box, its icon and its calendar are added inside that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td style=\"padding-left: 2.5px\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36435, 251, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtFromDate, a 112-pixel input for the start of the approval range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtFromDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            txtFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtFromDate";
            // Nine characters is exactly the length of the calendar's dd-MMM-yy pattern with a
            // three-letter month: 2 + 1 + 3 + 1 + 2 = 9.
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36686, 105, false });
            return @__ctrl;
        }

        /// <summary>
        /// Plain HTML image input with id imagebtn1 showing a calendar icon; it is not a server
        /// control, and the From-date calendar names it as its popup button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36791, 224, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the calendar popup attached to txtFromDate. The casts to Control,
        /// ExtenderControlBase and ExtenderControl only select which base type's member is set; all
        /// of them act on the same object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            // Kept in a field, so page code can change the popup's settings after the tree is
            // built.
            txtFromDate_CalendarExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtFromDate_CalendarExtender";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtFromDate";
            // A date picked in the popup is written into the text box in this pattern, so server
            // code that reads txtFromDate receives text shaped like dd-MMM-yy.
            @__ctrl.Format = "dd-MMM-yy";
            // Must match the id written in the literal from __BuildControl__control60; if the two
            // differ, clicking the icon does not open this calendar.
            @__ctrl.PopupButtonID = "imagebtn1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37015, 303, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the nested cell that holds the From box and opens the next one, which holds the
        /// To caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37318, 175, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates Label4, the To Date caption between the two approval date boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            // Bold is cleared after the skin has been applied, so this caption stays non-bold even
            // if the skin makes labels bold.
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = " To Date";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37493, 84, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the cell that holds the To box and its icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37577, 175, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtToDate, configured like txtFromDate with the same nine-character limit and
        /// width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtToDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            txtToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtToDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37752, 103, false });
            return @__ctrl;
        }

        /// <summary>
        /// Plain HTML image input with id image2, used as the popup button for the To-date
        /// calendar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"image2\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37855, 221, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the calendar popup for txtToDate, set up like the From-date one but with its own
        /// target and button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            txtToDate_CalendarExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtToDate_CalendarExtender";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtToDate";
            // Uses the same dd-MMM-yy pattern as the From calendar, so both ends of the range
            // arrive as text in the same pattern.
            @__ctrl.Format = "dd-MMM-yy";
            // Refers to image2 from the preceding literal; this ID and TargetControlID are the
            // only ways the popup finds its icon and its box.
            @__ctrl.PopupButtonID = "image2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38076, 296, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the last nested cell, the nested row and the nested table, then leaves the outer
        /// cell's contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38372, 210, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second td of trApproveDate with padding-left set to 0px. The eleven children
        /// go in this order: open nested table, From box, icon, calendar, separator, To caption,
        /// separator, To box, icon, calendar, close markup. Each calendar follows its own box and
        /// icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control58() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 0px");

            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control59();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtFromDate();
            @__parser.AddParsedSubObject(@__ctrl2);

            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl3);

            AjaxControlToolkit.CalendarExtender @__ctrl4;
            @__ctrl4 = this.__BuildControltxtFromDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl4);

            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl5);

            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl6);

            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl7);

            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.__BuildControltxtToDate();
            @__parser.AddParsedSubObject(@__ctrl8);

            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl9);

            AjaxControlToolkit.CalendarExtender @__ctrl10;
            @__ctrl10 = this.__BuildControltxtToDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl10);

            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl11);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36405, 2182, false });
            return @__ctrl;
        }

        /// <summary>
        /// Adds the Label3 caption cell and then the date-range cell to the trApproveDate row, in
        /// that column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control55();
            __ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control58();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Creates the row trApproveDate and stores it in a field, so page code can handle the
        /// approval date range as a single unit, for example by hiding it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrApproveDate() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            trApproveDate = @__ctrl;
            @__ctrl.ID = "trApproveDate";
            this.__BuildControl__control54(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36111, 2519, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between rows that comes after trApproveDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38630, 38, true });
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace in the label cell for the application date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38756, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates Label1, the caption for the application date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Application From Date";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38802, 79, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace that ends the application date label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38881, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label td for the application dates: whitespace, Label1, whitespace; it has
        /// the same shape as __BuildControl__control55.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control67() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control68();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);

            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl3);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38752, 176, false });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table, row and padded cell that hold the application date inputs,
        /// matching the layout of the approval range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td style=\"padding-left: 2.5px\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39000, 251, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtappFromDate, a 112-pixel box with the same nine-character limit that fits
        /// dd-MMM-yy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtappFromDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            txtappFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtappFromDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39251, 108, false });
            return @__ctrl;
        }

        /// <summary>
        /// Plain HTML image input with id image3, named below as the popup button for the
        /// application From date.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"image3\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39359, 221, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the calendar for txtappFromDate; its TargetControlID and PopupButtonID must
        /// match the ID of txtappFromDate and the image3 input exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtappFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            txtappFromDate_CalendarExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtappFromDate_CalendarExtender";
            ((AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtappFromDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image3";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39580, 306, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the From cell of the application range and opens the cell for its To caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39886, 175, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates Label5, the non-bold To Date caption for the application range; Bold is set
        /// after the skin so the explicit value overrides it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = " To Date";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40061, 84, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the cell for the application To box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40145, 175, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtappToDate, configured like the other date boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtappToDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            txtappToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtappToDate";
            // Width and MaxLength are independent properties here, so assigning them in either
            // order gives the same control.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 9;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40320, 106, false });
            return @__ctrl;
        }

        /// <summary>
        /// Plain HTML image input with id image4 and the calendar icon, placed after txtappToDate
        /// for that box's date popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"image4\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40426, 221, true });
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
