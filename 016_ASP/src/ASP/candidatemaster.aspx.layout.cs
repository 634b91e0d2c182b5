/*
 * Builds part of the control tree for the candidate form: each method creates one server control
 * or one literal HTML fragment, assigns it to the page field of the same name, applies the theme
 * skin and sets its ID, size, text and client-side script hooks. Container builders such as the
 * UpdatePanel4 template and the tdLink cell add their children through
 * IParserAccessor.AddParsedSubObject. The order of those calls is the order of the rendered
 * markup, so the literal fragments must stay in step with the table rows and cells they open and
 * close. The update panel does not build its children when it is created; it builds them later
 * from a compiled template.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class recr_candidatemaster_aspx : global::CandidateMasterfrm, System.Web.IHttpHandler
    {
        /// <summary>
        /// Closes a cell and opens the next one between the relative-employee control and its
        /// search button. TemplateControl is set to this page because the literal is created inside
        /// UpdatePanel4's content template and not directly by the page.
        /// </summary>
        private LiteralControl __BuildControl__control153()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                </td>\r\n                                                                                <td>\r\n                                                                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Search button for the relative-employee field, added to the update panel's template.
        /// Only client script is attached here: the onclick calls openSearch with the hidden field
        /// and text field IDs and a category, and no server Click handler is wired.
        /// </summary>
        private ImageButton __BuildControlimgReplaceEmp()
        {
            ImageButton button = new ImageButton();
            // The page field is set before any configuration, so code that reads imgReplaceEmp
            // sees this same instance.
            imgReplaceEmp = button;
            button.TemplateControl = this;
            // The stylesheet skin is applied before ID, size and URL are set, so these explicit
            // values override any matching skin values.
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgReplaceEmp";
            button.Height = new Unit(16d, UnitType.Pixel);
            button.Width = new Unit(16d, UnitType.Pixel);
            // The IDs in this script string are plain client IDs. They only match if the rendered
            // IDs of those controls are not changed by naming containers.
            button.OnClientClick = "javascript:openSearch('hdnRelativeEmp','txtHFld','Employee')";
            button.ImageUrl = "../Images/emp1.gif";
            return button;
        }

        /// <summary>
        /// Closes the button cell, its row and the small layout table that the template's opening
        /// literal started.
        /// </summary>
        private LiteralControl __BuildControl__control154()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                        </table>\r\n                                                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Template body for UpdatePanel4: it receives the container the panel creates when the
        /// template is instantiated and fills it with five children. The order is opening markup,
        /// the relative-employee control, a cell break, the search button and closing markup, so a
        /// reordering would produce broken table HTML.
        /// </summary>
        private void __BuildControl__control151(Control container)
        {
            // AddParsedSubObject is an explicit interface member on Control, so the container has
            // to be used through IParserAccessor.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control152());
            parser.AddParsedSubObject(__BuildControllRelativeEmp());
            parser.AddParsedSubObject(__BuildControl__control153());
            parser.AddParsedSubObject(__BuildControlimgReplaceEmp());
            parser.AddParsedSubObject(__BuildControl__control154());
        }

        /// <summary>
        /// Creates UpdatePanel4 and wraps __BuildControl__control151 in a CompiledTemplateBuilder.
        /// The relative-employee controls therefore exist only after the panel instantiates its
        /// content template, not when this method returns.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel4()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel4 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control151));
            panel.ID = "UpdatePanel4";
            return panel;
        }

        /// <summary>
        /// From here on the literals are built directly for the page and not inside a template, so
        /// they leave TemplateControl unset.
        /// </summary>
        private LiteralControl __BuildControl__control155()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Ex-employee checkbox. AutoPostBack makes each toggle submit the form immediately, and
        /// chkExEmp_CheckedChanged then runs on the server during that postback's event phase.
        /// </summary>
        private CheckBox __BuildControlchkExEmp()
        {
            CheckBox checkBox = new CheckBox();
            chkExEmp = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkExEmp";
            checkBox.Text = "Ex-Employee";
            checkBox.AutoPostBack = true;
            // The handler is attached every time the tree is built, so it is present on each
            // request and not only on the first.
            checkBox.CheckedChanged += chkExEmp_CheckedChanged;
            return checkBox;
        }

        private LiteralControl __BuildControl__control156()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            ");
        }

        /// <summary>
        /// Opens the nested table inside tdLink that places the ex-employee code box beside its
        /// search button.
        /// </summary>
        private LiteralControl __BuildControl__control157()
        {
            return new LiteralControl("\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <td class=\"tdAlignTop\">\r\n                                                                            ");
        }

        /// <summary>
        /// Ex-employee code display. Because ReadOnly is true, ASP.NET does not take a posted value
        /// for this box, so on postback its Text comes from view state or server code and not from
        /// whatever the browser sent.
        /// </summary>
        private TextBox __BuildControltxtExEmpCode()
        {
            TextBox textBox = new TextBox();
            txtExEmpCode = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtExEmpCode";
            textBox.Width = new Unit(350d, UnitType.Pixel);
            textBox.ReadOnly = true;
            return textBox;
        }

        private LiteralControl __BuildControl__control158()
        {
            return new LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
        }

        /// <summary>
        /// Search button for the ex-employee code. Its onclick calls openLeftEmpSearch with
        /// hdnExEmpCode and txtHFld, the same pattern as the relative-employee button but with a
        /// different script function, and no server handler is attached.
        /// </summary>
        private ImageButton __BuildControlImgBtnExEmpCode()
        {
            ImageButton button = new ImageButton();
            ImgBtnExEmpCode = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ImgBtnExEmpCode";
            button.Height = new Unit(16d, UnitType.Pixel);
            button.Width = new Unit(16d, UnitType.Pixel);
            button.OnClientClick = "javascript:openLeftEmpSearch('hdnExEmpCode','txtHFld','Employee')";
            button.ImageUrl = "../Images/emp1.gif";
            return button;
        }

        /// <summary>
        /// Closes the nested table and adds a client-only anchor that calls OpenEmployeeDetails.
        /// The anchor has no href and no runat, so the server never sees it as a control.
        /// </summary>
        private LiteralControl __BuildControl__control159()
        {
            return new LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                                <a class=\"canexemp\" onclick='javascript:OpenEmployeeDetails()'><span>View Employee Track</span></a>\r\n                                                            ");
        }

        /// <summary>
        /// Builds the tdLink cell as a server-side td and fills it in order: opening table markup,
        /// txtExEmpCode, a cell break, ImgBtnExEmpCode, then closing markup plus the track link.
        /// Because the cell is a field, the cell and everything added to it can be handled as one
        /// unit from code.
        /// </summary>
        private HtmlTableCell __BuildControltdLink()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdLink = cell;
            cell.ID = "tdLink";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control157());
            parser.AddParsedSubObject(__BuildControltxtExEmpCode());
            parser.AddParsedSubObject(__BuildControl__control158());
            parser.AddParsedSubObject(__BuildControlImgBtnExEmpCode());
            parser.AddParsedSubObject(__BuildControl__control159());
            return cell;
        }

        private LiteralControl __BuildControl__control160()
        {
            return new LiteralControl("\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td class=\"tdAlignTop padTop10\">\r\n                                                                ");
        }

        /// <summary>
        /// The trailing asterisk in the label text is the only sign on this page that the resume
        /// file is required; no validator is attached here.
        /// </summary>
        private Label __BuildControllbl_ResumeFile()
        {
            Label label = new Label();
            lbl_ResumeFile = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_ResumeFile";
            label.Text = "Resume File *";
            return label;
        }

        private LiteralControl __BuildControl__control161()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Resume upload input at 350 pixels. The selected file is sent only when the form posts
        /// back as a full multipart submission.
        /// </summary>
        private FileUpload __BuildControltxt_ResumeFile()
        {
            FileUpload upload = new FileUpload();
            txt_ResumeFile = upload;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "txt_ResumeFile";
            upload.Width = new Unit(350d, UnitType.Pixel);
            return upload;
        }

        /// <summary>
        /// Ends the upload cell with a line break and starts a new row whose first cell is empty.
        /// This puts the resume link and remove button under the upload box.
        /// </summary>
        private LiteralControl __BuildControl__control162()
        {
            return new LiteralControl("<br />\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td></td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Bracketed placeholder text that becomes the hyperlink's content when it is added to the
        /// link below. Whatever shows the file name has to replace it by setting the link's Text or
        /// NavigateUrl.
        /// </summary>
        private LiteralControl __BuildControl__control163()
        {
            return new LiteralControl("[lnktxt_ResumeFile]");
        }

        /// <summary>
        /// Link to the stored resume file. Target _blank opens it in a new browser window or tab.
        /// </summary>
        private HyperLink __BuildControllnktxt_ResumeFile()
        {
            HyperLink link = new HyperLink();
            lnktxt_ResumeFile = link;
            link.ApplyStyleSheetSkin(this);
            link.Font.Bold = false;
            // Color.FromArgb with three values makes an opaque color, red 0, green 102 and blue
            // 153, which renders as #006699.
            link.ForeColor = Color.FromArgb(0, 102, 153);
            link.ID = "lnktxt_ResumeFile";
            link.Target = "_blank";
            IParserAccessor parser = link;
            parser.AddParsedSubObject(__BuildControl__control163());
            return link;
        }

        private LiteralControl __BuildControl__control164()
        {
            return new LiteralControl("\r\n                                                                ");
        }

        /// <summary>
        /// Remove-attachment button. Unlike the search buttons it posts back to imgDelFile_Click on
        /// the server.
        /// </summary>
        private ImageButton __BuildControlimgDelFile()
        {
            ImageButton button = new ImageButton();
            imgDelFile = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imgDelFile";
            button.ImageUrl = "../images/remove.jpg";
            button.Height = new Unit(14d, UnitType.Pixel);
            button.Width = new Unit(14d, UnitType.Pixel);
            button.ToolTip = "Remove Attachment";
            ((IAttributeAccessor)button).SetAttribute("Style", "vertical-align: middle;");
            button.Click += imgDelFile_Click;
            return button;
        }

        private LiteralControl __BuildControl__control165()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControllblHighestQuali()
        {
            Label label = new Label();
            lblHighestQuali = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblHighestQuali";
            label.Text = "Highest Qualification";
            return label;
        }

        private LiteralControl __BuildControl__control166()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private TextBox __BuildControltxtHighestQuali()
        {
            TextBox textBox = new TextBox();
            txtHighestQuali = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtHighestQuali";
            // MaxLength renders as the input's maxlength attribute, so the 100-character limit is
            // enforced by the browser only.
            textBox.MaxLength = 100;
            textBox.Width = new Unit(350d, UnitType.Pixel);
            return textBox;
        }

        private LiteralControl __BuildControl__control167()
        {
            // This row carries an inline display:none. The total-experience-in-months label and
            // box are still created, posted and reachable on the server, but they are not shown.
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr style=\"display: none;\">\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControllbl_TotalExp()
        {
            Label label = new Label();
            lbl_TotalExp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl_TotalExp";
            label.Text = "Total Experience (In Months)";
            return label;
        }

        private LiteralControl __BuildControl__control168()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Hidden months-of-experience box. MaxLength 3 allows at most three typed characters, so
        /// 999 is the largest whole number that fits, and validateNumber runs in the browser when
        /// the value changes.
        /// </summary>
        private TextBox __BuildControltxt_TotalExp()
        {
            TextBox textBox = new TextBox();
            txt_TotalExp = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_TotalExp";
            ((IAttributeAccessor)textBox).SetAttribute("onchange", "validateNumber()");
            textBox.MaxLength = 3;
            textBox.Width = new Unit(85d, UnitType.Pixel);
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right");
            return textBox;
        }

        private LiteralControl __BuildControl__control169()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControlLabel6()
        {
            Label label = new Label();
            Label6 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label6";
            label.Text = "Total Experience";
            return label;
        }

        private LiteralControl __BuildControl__control170()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Years part of the visible total experience. Two characters allow values up to 99, and
        /// validateYears runs on change.
        /// </summary>
        private TextBox __BuildControltxtYears()
        {
            TextBox textBox = new TextBox();
            txtYears = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtYears";
            ((IAttributeAccessor)textBox).SetAttribute("onchange", "validateYears()");
            textBox.MaxLength = 2;
            textBox.Width = new Unit(85d, UnitType.Pixel);
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right");
            return textBox;
        }

        private LiteralControl __BuildControl__control171()
        {
            // Plain text between the two boxes, so the row reads as a number of years followed by
            // a number of months.
            return new LiteralControl("\r\n                                                                Years\r\n                                                                ");
        }

        /// <summary>
        /// Months part of the total experience. It is also limited to two characters in the
        /// browser; any tighter range depends on validateMonths.
        /// </summary>
        private TextBox __BuildControltxtMonths()
        {
            TextBox textBox = new TextBox();
            txtMonths = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtMonths";
            ((IAttributeAccessor)textBox).SetAttribute("onchange", "validateMonths()");
            textBox.MaxLength = 2;
            textBox.Width = new Unit(85d, UnitType.Pixel);
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right");
            return textBox;
        }

        private LiteralControl __BuildControl__control172()
        {
            return new LiteralControl("\r\n                                                                Months\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        ");
        }

        /// <summary>
        /// This literal opens a new row. It follows directly after the literal that closed the
        /// months row, so the two must stay paired.
        /// </summary>
        private LiteralControl __BuildControl__control173()
        {
            return new LiteralControl("\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControlLabel8()
        {
            Label label = new Label();
            Label8 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label8";
            label.Text = "Skill Sets";
            return label;
        }

        private LiteralControl __BuildControl__control174()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Skill sets box rendered as a multi-line textarea. MaxLength is not rendered for
        /// multi-line text boxes, so the 2000-character limit comes only from restrictMaxChars on
        /// each key release and is not checked on the server here.
        /// </summary>
        private TextBox __BuildControltxtSkillSet()
        {
            TextBox textBox = new TextBox();
            txtSkillSet = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtSkillSet";
            textBox.TextMode = TextBoxMode.MultiLine;
            ((IAttributeAccessor)textBox).SetAttribute("onKeyUp", "restrictMaxChars(this, 2000)");
            return textBox;
        }

        private LiteralControl __BuildControl__control175()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControlLabel7()
        {
            Label label = new Label();
            Label7 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label7";
            label.Text = "Notice Period (In Days)";
            return label;
        }

        private LiteralControl __BuildControl__control176()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Notice period in days. The onkeypress handler returns OnlyNumber's result, so a false
        /// return cancels the keystroke. MaxLength 3 caps typed input at three characters, for
        /// example 999 days.
        /// </summary>
        private TextBox __BuildControltxtNoticePeriod()
        {
            TextBox textBox = new TextBox();
            txtNoticePeriod = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtNoticePeriod";
            ((IAttributeAccessor)textBox).SetAttribute("onkeypress", "return OnlyNumber()");
            textBox.MaxLength = 3;
            ((IAttributeAccessor)textBox).SetAttribute("Style", "text-align: right");
            return textBox;
        }

        private LiteralControl __BuildControl__control177()
        {
            // Ends the notice-period row. The blank line inside the literal only affects the
            // whitespace of the rendered HTML.
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Label for the position-applied row; the literal after it opens the value cell, which the
        /// builders that follow must fill and close.
        /// </summary>
        private Label __BuildControllblPosApplied()
        {
            Label label = new Label();
            lblPosApplied = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPosApplied";
            label.Text = "Position Applied";
            return label;
        }

        private LiteralControl __BuildControl__control178()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }
    }
}
