/*
 * Builds, one method per element, the server controls and raw HTML fragments for the part of the
 * page that holds the employee picker, the calendar checkbox, the document upload, the
 * Save/Reset/Submit action bar, the approver copy panel and the message cell. Each control builder
 * creates its control, stores it in the page field of the same name, applies the skin and then
 * sets its own properties. Each literal builder returns a LiteralControl holding the exact markup
 * that sits between two controls. The caller adds the returned objects to a parent in sequence,
 * and that sequence alone decides how the tags nest in the rendered HTML. The fldCopy and divMsg
 * builders assemble their own children the same way.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class pms_appraisalself_aspx : global::AppraisalSelf, System.Web.IHttpHandler
    {
        private Label BuildControlLabel3()
        {
            Label label = new Label();
            // Storing the instance in the page field lets event handlers read or change this label
            // later; the field and the returned object are the same control.
            Label3 = label;
            // TemplateControl links the control to this page, which is what relative paths and
            // template-owned resources are resolved against.
            label.TemplateControl = this;
            // The skin is applied before the explicit assignments below, so ID, Text and any other
            // value set afterwards override what the page's style sheet theme supplies.
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Text = "Employee *";
            return label;
        }

        private LiteralControl BuildControlLiteral16()
        {
            // The markup is emitted verbatim: it closes the label's cell and opens the next one,
            // so the control the parent adds next renders inside that new cell.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private TextBox BuildControllEmployee()
        {
            TextBox textBox = new TextBox();
            lEmployee = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lEmployee";
            // Unit.Pixel(208) is rendered as a width of 208px in the style attribute.
            textBox.Width = Unit.Pixel(208);
            // ASP.NET does not load posted data into a read-only TextBox, so on postback its Text
            // is whatever the server last set, not what the browser sent.
            textBox.ReadOnly = true;
            return textBox;
        }

        private LiteralControl BuildControlLiteral17()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td class=\"tdNoLeft\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private ImageButton BuildControlimgEmp()
        {
            ImageButton imageButton = new ImageButton();
            imgEmp = imageButton;
            imageButton.TemplateControl = this;
            imageButton.ApplyStyleSheetSkin(this);
            imageButton.ID = "imgEmp";
            // The ~/ prefix is resolved against the application root at render time.
            imageButton.ImageUrl = "~/Images/emp1.gif";
            imageButton.Height = Unit.Pixel(16);
            // This builder attaches no Click handler to imgEmp.
            imageButton.Width = Unit.Pixel(16);
            return imageButton;
        }

        private LiteralControl BuildControlLiteral18()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Button BuildControlbtnRefresh()
        {
            Button button = new Button();
            btnRefresh = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnRefresh";
            button.Text = "Refresh";
            button.CssClass = "input1";
            // If ValidateClick returns false in the browser, the postback is cancelled and
            // btnRefresh_Click never runs; if it returns true, the normal submit goes ahead.
            button.OnClientClick = "return ValidateClick()";
            button.Click += btnRefresh_Click;
            return button;
        }

        private LiteralControl BuildControlLiteral19()
        {
            // Ends the picker row and opens a cell spanning seven columns with no left padding,
            // which receives the checkbox.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"padding-left: 0px\" colspan=\"7\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox BuildControlchkCalendarHOD()
        {
            CheckBox checkBox = new CheckBox();
            chkCalendarHOD = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkCalendarHOD";
            // AutoPostBack is left at its default of false, so a change to this box reaches the
            // server only with the next postback from another control.
            checkBox.Text = "Show All Calendars";
            return checkBox;
        }

        private LiteralControl BuildControlLiteral20()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"padding-left: 0px\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label BuildControllUpload()
        {
            Label label = new Label();
            lUpload = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lUpload";
            label.Text = "Attach Docs";
            return label;
        }

        private LiteralControl BuildControlLiteral21()
        {
            // The upload control gets a two-column cell and its hint label a four-column cell, so
            // both share one row.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private FileUpload BuildControlFileUpload1()
        {
            FileUpload upload = new FileUpload();
            FileUpload1 = upload;
            upload.TemplateControl = this;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "FileUpload1";
            return upload;
        }

        private LiteralControl BuildControlLiteral22()
        {
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"4\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label BuildControllUpload0()
        {
            Label label = new Label();
            lUpload0 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lUpload0";
            // The label shows only static hint text; it does not control when an upload is
            // accepted.
            label.Text = "(You can attach document while Submit for Approval )";
            return label;
        }

        private LiteralControl BuildControlLiteral23()
        {
            // Closes the inner table and the outer row, then leaves a new cell open, so whatever
            // the parent adds next lands inside that cell.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl BuildControlLiteral24()
        {
            // Draws a horizontal rule and then opens the action bar; its first cell is 25% wide
            // and bottom-aligned and receives Save and Reset.
            LiteralControl literal = new LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <hr />\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                        <tr>\r\n                            <td style=\"width: 25%; padding-left: 0px\" valign=\"bottom\">\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Button BuildControlbtnSave()
        {
            Button button = new Button();
            btnSave = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "input1";
            button.ID = "btnSave";
            button.Text = "Save";
            // Save and Submit share the group grpSave, so the validators in that group run for
            // both.
            button.ValidationGroup = "grpSave";
            button.Click += btnSave_Click;
            return button;
        }

        private LiteralControl BuildControlLiteral25()
        {
            // This is only whitespace, placed between Save and Reset in the same cell.
            LiteralControl literal = new LiteralControl("\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Button BuildControlbtnClear()
        {
            Button button = new Button();
            btnClear = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "input1";
            button.ID = "btnClear";
            // No ValidationGroup is set, so this button does not run the grpSave validators.
            button.Text = "Reset";
            button.Click += btnClear_Click;
            return button;
        }

        private LiteralControl BuildControlLiteral26()
        {
            // Opens the right-hand cell, 75% wide, and its nested tables; the three-column header
            // row created here holds lnkEmpDoc.
            LiteralControl literal = new LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 75%\" align=\"right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <td style=\"text-align: right\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td colspan=\"3\" align=\"left\">\r\n                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private HyperLink BuildControllnkEmpDoc()
        {
            HyperLink link = new HyperLink();
            lnkEmpDoc = link;
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.Font.Bold = false;
            // FromArgb with three arguments gives a fully opaque color: (249, 249, 249) is a
            // near-white background and (0, 102, 102) a dark teal for the text.
            link.BackColor = Color.FromArgb(249, 249, 249);
            link.ForeColor = Color.FromArgb(0, 102, 102);
            link.ID = "lnkEmpDoc";
            // Only styling and the ID are set here; a HyperLink with no Text and no NavigateUrl
            // renders an anchor with no visible text and no href.
            return link;
        }

        private LiteralControl BuildControlLiteral27()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private HtmlInputButton BuildControlbtnAddTrainingReq()
        {
            HtmlInputButton button = new HtmlInputButton();
            btnAddTrainingReq = button;
            button.TemplateControl = this;
            // With type set to button, the element never submits the form; clicking it runs only
            // the onclick script, and no server event is wired to it.
            button.Attributes["type"] = "button";
            button.Value = "Add Training Request";
            button.ID = "btnAddTrainingReq";
            button.Attributes["onclick"] = "OpenAddTrainingRequest()";
            return button;
        }

        private LiteralControl BuildControlLiteral28()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private HtmlInputButton BuildControlbtnShowEmpDetails()
        {
            HtmlInputButton button = new HtmlInputButton();
            btnShowEmpDetails = button;
            button.TemplateControl = this;
            button.Attributes["type"] = "button";
            button.Value = "Employee Details";
            button.ID = "btnShowEmpDetails";
            // Rendered verbatim as an HTML attribute; the server code here does nothing else with
            // it.
            button.Attributes["data-newfeature"] = "pmsIndicatorsSlfAppr";
            button.Attributes["class"] = "input1";
            button.Attributes["onclick"] = "OpenEmployeeDetails()";
            return button;
        }

        private LiteralControl BuildControlLiteral29()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private Button BuildControlbtnSubmit()
        {
            Button button = new Button();
            btnSubmit = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "input1";
            button.ID = "btnSubmit";
            button.ValidationGroup = "grpSave";
            // selectAllRecords must return true in the browser for the postback to go ahead; if it
            // returns false, btnSubmit_Click does not run.
            button.OnClientClick = "return selectAllRecords()";
            button.Text = "Submit";
            button.Click += btnSubmit_Click;
            return button;
        }

        private LiteralControl BuildControlLiteral30()
        {
            // Closes the left part of the right-hand area and opens the bottom-aligned,
            // right-aligned cell that holds the fldCopy fieldset.
            LiteralControl literal = new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                        <td align=\"right\" style=\"\" valign=\"bottom\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td align=\"right\">\r\n                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl BuildControlLiteral31()
        {
            // This opens the fieldset's content with a small legend and a table row whose first
            // cell receives drpApprover.
            return new LiteralControl("\r\n                                                            <legend style=\"font-size: 8pt; color: Black; font-weight: normal\">Copy Value</legend>\r\n                                                            <table>\r\n                                                                <tr style=\"height: 25px; vertical-align: bottom\">\r\n                                                                    <td>\r\n                                                                        ");
        }

        private DropDownList BuildControldrpApprover()
        {
            DropDownList dropDown = new DropDownList();
            // No items are added to the list here.
            drpApprover = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpApprover";
            return dropDown;
        }

        private LiteralControl BuildControlLiteral32()
        {
            return new LiteralControl("\r\n                                                                        ");
        }

        private LiteralControl BuildControlLiteral33()
        {
            // This closes the dropdown's cell and opens the cell for the copy button.
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
        }

        private ImageButton BuildControlbtnCopyData()
        {
            ImageButton imageButton = new ImageButton();
            btnCopyData = imageButton;
            imageButton.ApplyStyleSheetSkin(this);
            imageButton.ID = "btnCopyData";
            // The ../ path is resolved relative to the page's folder, unlike the ~/ path on
            // imgEmp, which is resolved from the application root.
            imageButton.ImageUrl = "../Images/ApproverSumm.png";
            // The alternate text is shown when the image cannot be loaded.
            imageButton.AlternateText = "Copy";
            imageButton.Click += btnCopyData_Click;
            return imageButton;
        }

        private LiteralControl BuildControlLiteral34()
        {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        ");
        }

        private HtmlGenericControl BuildControlfldCopy()
        {
            // Passing "fieldset" as the tag makes this generic control render as a fieldset
            // element that wraps the children added below.
            HtmlGenericControl fieldset = new HtmlGenericControl("fieldset");
            fldCopy = fieldset;
            fieldset.TemplateControl = this;
            fieldset.ID = "fldCopy";
            // Children are added in render order: legend and table start, approver list,
            // whitespace, cell break, copy button, then the closing markup. Reordering these calls
            // changes the HTML nesting.
            IParserAccessor parser = fieldset;
            parser.AddParsedSubObject(BuildControlLiteral31());
            parser.AddParsedSubObject(BuildControldrpApprover());
            parser.AddParsedSubObject(BuildControlLiteral32());
            parser.AddParsedSubObject(BuildControlLiteral33());
            parser.AddParsedSubObject(BuildControlbtnCopyData());
            parser.AddParsedSubObject(BuildControlLiteral34());
            return fieldset;
        }

        private LiteralControl BuildControlLiteral35()
        {
            // Closes every table of the action bar back to the outer row and opens a new row;
            // divMsg becomes that row's only cell.
            LiteralControl literal = new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl BuildControlLiteral36()
        {
            return new LiteralControl("\r\n                    ");
        }

        private Label BuildControllblAutoSlfApprMsg()
        {
            Label label = new Label();
            lblAutoSlfApprMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAutoSlfApprMsg";
            label.Font.Bold = false;
            // The font size is 10 points. Text is empty, so the span renders with no content until
            // code assigns Text.
            label.Font.Size = new FontUnit(new Unit(10d, UnitType.Point));
            // (22, 22, 22) is a near-black gray.
            label.ForeColor = Color.FromArgb(22, 22, 22);
            label.Text = "";
            return label;
        }

        private LiteralControl BuildControlLiteral37()
        {
            return new LiteralControl("\r\n                ");
        }

        private HtmlTableCell BuildControldivMsg()
        {
            // The tag name td makes this control render as a table cell; Align set to center
            // becomes its align attribute.
            HtmlTableCell cell = new HtmlTableCell("td");
            divMsg = cell;
            cell.TemplateControl = this;
            cell.Align = "center";
            cell.ID = "divMsg";
            // The cell's children are whitespace, the message label and more whitespace, in that
            // order.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildControlLiteral36());
            parser.AddParsedSubObject(BuildControllblAutoSlfApprMsg());
            parser.AddParsedSubObject(BuildControlLiteral37());
            return cell;
        }

        private LiteralControl BuildControlLiteral38()
        {
            // Closes the message row, inserts a spacer row 8px high and opens the cell for the
            // next section of content.
            LiteralControl literal = new LiteralControl("\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 8px\">\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl BuildControlLiteral40()
        {
            // Emits only indentation whitespace, which keeps the rendered source aligned.
            LiteralControl literal = new LiteralControl("\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl BuildControlLiteral41()
        {
            return new LiteralControl("\r\n                                ");
        }

        private LiteralControl BuildControlLiteral42()
        {
            return new LiteralControl("\r\n                                    ");
        }
    }
}
