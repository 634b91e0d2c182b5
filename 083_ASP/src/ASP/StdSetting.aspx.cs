/*
 * Builds part of the standard settings admin page's control tree: a server-side table row for the
 * mobile documents path, upload options, an onboard formalities heading, and a fieldset of
 * mandatory-module checkboxes. Each builder creates one control, stores it in the page's matching
 * member so other page code can reach it, applies the page's stylesheet skin and then sets its
 * properties. Literal fragments supply the surrounding HTML, and many of them open tags that a
 * later fragment closes, so the pieces must be used in the order their markup nests. Containers
 * collect their children through IParserAccessor.AddParsedSubObject, which appends, so the order
 * of those calls is the render order.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class adm_stdsetting_aspx : global::StdSetting, IHttpHandler
    {
        #region Defined Area

        // Mobile documents path row

        private Label __BuildControllblMobileDocPath()
        {
            // The label is stored in lblMobileDocPath before any setup, so the member and the
            // label placed in the cell are the same instance.
            Label label = new Label();
            lblMobileDocPath = label;
            // Applying the skin first means the ID, style and text set below override skin values
            // instead of being replaced by them.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblMobileDocPath";
            ((IAttributeAccessor)label).SetAttribute("Style", "font-weight: 700");
            label.Text = "(Mobile) Documents Path ";
            return label;
        }

        /// <summary>
        /// Whitespace that ends the label cell's content; it only shapes the rendered source.
        /// </summary>
        private LiteralControl BuildMobileDocPathLabelCellClose()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// The first cell of the mobile row is 120px wide and holds, in this order, the
        /// __control456 piece, the caption label and trailing whitespace.
        /// </summary>
        private HtmlTableCell BuildMobileDocPathLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            ((IAttributeAccessor)cell).SetAttribute("style", "width: 120px;");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control456());
            parser.AddParsedSubObject(__BuildControllblMobileDocPath());
            parser.AddParsedSubObject(BuildMobileDocPathLabelCellClose());
            return cell;
        }

        private LiteralControl BuildMobileDocPathInputCellOpen()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        /// <summary>
        /// Text box for the mobile documents path, 300 pixels wide; its tooltip asks for forward
        /// slashes as the separator.
        /// </summary>
        private TextBox __BuildControltxtMobDocPath()
        {
            TextBox textBox = new TextBox();
            txtMobDocPath = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtMobDocPath";
            textBox.CssClass = "input1";
            textBox.ToolTip = "Use front slash (/) to define image path.";
            textBox.Width = new Unit(300d, UnitType.Pixel);
            return textBox;
        }

        private LiteralControl BuildMobileDocPathNote()
        {
            // The hint under the box is plain markup after a line break, not a server control, so
            // page code cannot change it.
            return new LiteralControl("\r\n                                                            <br />\r\n                                                            (Provide the initial directory name to maintain your mobile documents )\r\n                                                        ");
        }

        /// <summary>
        /// The second cell holds opening whitespace, the path text box and the hint, rendered in
        /// that order.
        /// </summary>
        private HtmlTableCell BuildMobileDocPathInputCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildMobileDocPathInputCellOpen());
            parser.AddParsedSubObject(__BuildControltxtMobDocPath());
            parser.AddParsedSubObject(BuildMobileDocPathNote());
            return cell;
        }

        /// <summary>
        /// The cell collection renders cells in insertion order, so the label cell must be added
        /// first; swapping these calls would swap the columns.
        /// </summary>
        private void BuildMobileRowCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildMobileDocPathLabelCell());
            cells.Add(BuildMobileDocPathInputCell());
        }

        private HtmlTableRow __BuildControltrMob()
        {
            // Unlike the literal rows that follow, this row is a server control with an ID and is
            // kept in trMob, so page code can reach the whole mobile path row as one object.
            HtmlTableRow row = new HtmlTableRow();
            trMob = row;
            row.ID = "trMob";
            BuildMobileRowCells(row.Cells);
            return row;
        }

        // Upload settings

        private LiteralControl __BuildControl__control461()
        {
            // Opens a full-width row (colspan 2) that the next checkbox fills; its tags stay open
            // until the next literal closes them.
            return new LiteralControl("\r\n                                                    <tr>\r\n                                                        <td colspan=\"2\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkAttachEmpCodeNewJoinee()
        {
            // No AutoPostBack is set, so the checked state reaches the server only when some other
            // control or button posts the form.
            CheckBox checkBox = new CheckBox();
            chkAttachEmpCodeNewJoinee = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAttachEmpCodeNewJoinee";
            checkBox.Text = "Attach Employee code in (Policy Docs -> New Joinee) documents";
            return checkBox;
        }

        private LiteralControl __BuildControl__control462()
        {
            // Closes the previous row and opens the next full-width row in one fragment, so it
            // must sit between the two checkboxes.
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td colspan=\"2\">\r\n                                                            ");
        }

        private CheckBox __BuildControlchkUploadZip()
        {
            CheckBox checkBox = new CheckBox();
            chkUploadZip = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.Text = "Allow Uploading ZIP / RAR File";
            checkBox.ID = "chkUploadZip";
            return checkBox;
        }

        private LiteralControl __BuildControl__control463()
        {
            // Opens the size row with its caption. The dropdown sits inline after it, and the next
            // literal appends the MB unit.
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td colspan=\"2\">Allow File Uploading upto \r\n                                                            ");
        }

        private DropDownList __BuildControldrpAllowUploadFile()
        {
            DropDownList dropDown = new DropDownList();
            drpAllowUploadFile = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpAllowUploadFile";
            // Each change of selection submits the form at once, and on that postback ASP.NET
            // raises SelectedIndexChanged, wired here to drpAllowUploadFile_SelectedIndexChanged.
            // No items are added in this builder.
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += new EventHandler(drpAllowUploadFile_SelectedIndexChanged);
            return dropDown;
        }

        private LiteralControl __BuildControl__control464()
        {
            // Ends the size row after the MB unit and opens the row whose cell holds both length
            // boxes.
            return new LiteralControl("\r\n                                                            MB\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td colspan=\"2\">Max Request Length\r\n                                                            ");
        }

        private TextBox __BuildControltxtmaxRequestLength()
        {
            TextBox textBox = new TextBox();
            txtmaxRequestLength = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtmaxRequestLength";
            // MaxLength renders as the input's maxlength, which caps typing at twelve characters
            // in the browser.
            textBox.MaxLength = 12;
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right; width: 130px;");
            ((IAttributeAccessor)textBox).SetAttribute("onkeypress", "return OnlyNumber()");
            return textBox;
        }

        private LiteralControl __BuildControl__control465()
        {
            // Five non-breaking spaces separate the two boxes, because both sit on one line in the
            // same cell.
            return new LiteralControl("\r\n                                                            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n                                                            Max Allowed Content Length\r\n                                                            ");
        }

        private TextBox __BuildControltxtmaxAllowedContentLength()
        {
            // Mirrors the request length box: same twelve-character limit, right-aligned 130px
            // style and keypress check, so the two values line up.
            TextBox textBox = new TextBox();
            txtmaxAllowedContentLength = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtmaxAllowedContentLength";
            textBox.MaxLength = 12;
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right; width: 130px;");
            ((IAttributeAccessor)textBox).SetAttribute("onkeypress", "return OnlyNumber()");
            return textBox;
        }

        private LiteralControl __BuildControl__control466()
        {
            // Closes the last upload row, then a table, cell and row opened before the first
            // upload literal; without it the onboard row would nest inside them.
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
        }

        // Onboard formalities settings

        private LiteralControl __BuildControl__control467()
        {
            // The id on this row is plain HTML, so client script can find it, but it is not a page
            // member.
            return new LiteralControl("\r\n                                        <tr id=\"Onboardformalities\">\r\n                                            <td>\r\n                                                ");
        }

        private LiteralControl __BuildControl__control468()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        private Label __BuildControllblCOC()
        {
            Label label = new Label();
            lblCOC = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCOC";
            // White text for the heading shown inside the SpineTDLight div.
            label.ForeColor = Color.White;
            label.Text = "Onboard formalities settings";
            return label;
        }

        private LiteralControl __BuildControl__control469()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private HtmlGenericControl __BuildControldivCOC()
        {
            // The div is a server control kept in divCOC; it wraps whitespace, the lblCOC heading
            // and whitespace, in that order.
            HtmlGenericControl div = new HtmlGenericControl("div");
            divCOC = div;
            ((IAttributeAccessor)div).SetAttribute("class", "SpineTDLight");
            div.ID = "divCOC";
            IParserAccessor parser = div;
            parser.AddParsedSubObject(__BuildControl__control468());
            parser.AddParsedSubObject(__BuildControllblCOC());
            parser.AddParsedSubObject(__BuildControl__control469());
            return div;
        }

        private LiteralControl __BuildControl__control470()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private LiteralControl __BuildControl__control471()
        {
            // Opens a bordered fieldset, its legend and an inner div that the onboard checkbox
            // fills.
            return new LiteralControl("\r\n                                                    <fieldset style=\"border: 1px solid #CCCCCC\">\r\n                                                        <legend>\r\n                                                            <div style=\"padding-bottom: 5px\">\r\n                                                                ");
        }

        private CheckBox __BuildControlchkCodeOfConduct()
        {
            CheckBox checkBox = new CheckBox();
            chkCodeOfConduct = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkCodeOfConduct";
            ((IAttributeAccessor)checkBox).SetAttribute("onmouseover", "divNote.style.backgroundColor='#FFFFDF'");
            ((IAttributeAccessor)checkBox).SetAttribute("onmouseout", "divNote.style.backgroundColor='#FFFFFF'");
            checkBox.Text = "Show Onboard page for new employees";
            // Each check or uncheck posts the form back at once and runs
            // chkCodeOfConduct_CheckedChanged.
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += new EventHandler(chkCodeOfConduct_CheckedChanged);
            return checkBox;
        }

        private LiteralControl __BuildControl__control472()
        {
            // The note about unchecking auto web login is static text; nothing in this builder
            // links it to any behaviour.
            return new LiteralControl("\r\n                                                            </div>\r\n                                                        </legend>\r\n                                                        <div id=\"divNote\" style=\"height: 20px; vertical-align: bottom\">\r\n                                                            (<b>Note *</b> Checking above option will uncheck <span style=\"color: Maroon\">Auto enable\r\n                                                                web login for new employees </span>)\r\n                                                        </div>\r\n                                                        ");
        }

        private LiteralControl __BuildControl__control473()
        {
            // Opens the module table with a header cell spanning eight columns, then the first
            // module row and its first cell, which the first module checkbox fills.
            return new LiteralControl("\r\n                                                            <table>\r\n                                                                <tr>\r\n                                                                    <td colspan=\"8\" style=\"padding-top: 8px\">\r\n                                                                        <b>Mandatory Modules(*)</b>\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
        }

        // Mandatory modules

        private LiteralControl BuildModuleCellSeparator()
        {
            // Each call returns a new literal. A control can have only one parent, so adding one
            // shared instance repeatedly would move it each time rather than repeat it.
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
        }

        /// <summary>
        /// Shared factory for the module boxes. It sets only the skin, ID and text, so they look
        /// alike and reach the server only when the form is posted. The caller stores the result in
        /// its own member.
        /// </summary>
        private CheckBox BuildModuleCheckBox(string id, string text)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = id;
            checkBox.Text = text;
            return checkBox;
        }

        private CheckBox __BuildControlchkMPersonal()
        {
            // Each module builder follows this pattern. For example, this one yields chkMPersonal
            // with ID "chkMPersonal" and text "Personal", so the ID string matches the member
            // name.
            chkMPersonal = BuildModuleCheckBox("chkMPersonal", "Personal");
            return chkMPersonal;
        }

        private LiteralControl __BuildControl__control474()
        {
            // The separators between module checkboxes each close the current cell and open the
            // next, so the checkboxes fill adjacent cells of one row.
            return BuildModuleCellSeparator();
        }

        private CheckBox __BuildControlchkMContact()
        {
            chkMContact = BuildModuleCheckBox("chkMContact", "Contact");
            return chkMContact;
        }

        private LiteralControl __BuildControl__control475()
        {
            return BuildModuleCellSeparator();
        }

        private CheckBox __BuildControlchkMImmigration()
        {
            chkMImmigration = BuildModuleCheckBox("chkMImmigration", "Immigration");
            return chkMImmigration;
        }

        private LiteralControl __BuildControl__control476()
        {
            return BuildModuleCellSeparator();
        }

        private CheckBox __BuildControlchkMDriving()
        {
            // The label is shortened to "Driving Lic." while the ID stays chkMDriving; server code
            // reads the box by ID, so only the text can be changed freely.
            chkMDriving = BuildModuleCheckBox("chkMDriving", "Driving Lic.");
            return chkMDriving;
        }

        private LiteralControl __BuildControl__control477()
        {
            return BuildModuleCellSeparator();
        }

        private CheckBox __BuildControlchkMFamily()
        {
            chkMFamily = BuildModuleCheckBox("chkMFamily", "Family");
            return chkMFamily;
        }

        private LiteralControl __BuildControl__control478()
        {
            return BuildModuleCellSeparator();
        }

        private CheckBox __BuildControlchkMNominee()
        {
            chkMNominee = BuildModuleCheckBox("chkMNominee", "Nominee");
            return chkMNominee;
        }

        private LiteralControl __BuildControl__control479()
        {
            return BuildModuleCellSeparator();
        }

        private CheckBox __BuildControlchkMSkills()
        {
            chkMSkills = BuildModuleCheckBox("chkMSkills", "Skills");
            return chkMSkills;
        }

        private LiteralControl __BuildControl__control480()
        {
            return BuildModuleCellSeparator();
        }

        private CheckBox __BuildControlchkMLanguages()
        {
            chkMLanguages = BuildModuleCheckBox("chkMLanguages", "Languages");
            return chkMLanguages;
        }

        private LiteralControl __BuildControl__control481()
        {
            return BuildModuleCellSeparator();
        }

        private CheckBox __BuildControlchkMMyDocuments()
        {
            // The text shown is "Attach document", while the member and ID are chkMMyDocuments.
            chkMMyDocuments = BuildModuleCheckBox("chkMMyDocuments", "Attach document");
            return chkMMyDocuments;
        }

        private LiteralControl __BuildControl__control482()
        {
            return BuildModuleCellSeparator();
        }

        private CheckBox __BuildControlchkMPrvExp()
        {
            chkMPrvExp = BuildModuleCheckBox("chkMPrvExp", "Prv.Job Experience");
            return chkMPrvExp;
        }

        private LiteralControl __BuildControl__control483()
        {
            return BuildModuleCellSeparator();
        }

        private CheckBox __BuildControlchkMQualificationDetails()
        {
            chkMQualificationDetails = BuildModuleCheckBox("chkMQualificationDetails", "Qualification details");
            return chkMQualificationDetails;
        }

        private LiteralControl __BuildControl__control484()
        {
            // Even after the last module checkbox, the separator opens a fresh cell, which stays
            // open for whatever markup follows these builders.
            return BuildModuleCellSeparator();
        }

        #endregion Defined Area
    }
}
