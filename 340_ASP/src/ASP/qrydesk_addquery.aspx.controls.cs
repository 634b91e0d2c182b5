/*
 * Builds the add-query page's controls. Each builder method creates one control, stores it in the
 * page field of the same name, sets its ID, size and skin, and returns it to its parent builder.
 * Container builders add their children through IParserAccessor in render order, with literal HTML
 * between them that opens and closes the surrounding table cells. The multi-view holds two views.
 * The entry view has the form panels and the Save, Cancel and Print buttons, and the report view
 * has a Back button and a report viewer. Hidden fields keep per-request values such as the
 * transaction number and employee details across postbacks.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;

namespace ASP
{
    public partial class qrydesk_addquery_aspx : global::AddQuery, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds the approver's remark box as a 640 by 60 pixel multi-line text box. It is
        /// assigned to txtAppRemark before it is configured, so page code can reach it through that
        /// field.
        /// </summary>
        private TextBox __BuildControltxtAppRemark()
        {
            TextBox textBox = new TextBox();
            txtAppRemark = textBox;
            // The theme skin is applied first, and the width, height and text mode set after it
            // override whatever the skin sets for those properties.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtAppRemark";
            textBox.Width = new Unit(640, UnitType.Pixel);
            textBox.Height = new Unit(60, UnitType.Pixel);
            textBox.TextMode = TextBoxMode.MultiLine;
            return textBox;
        }

        /// <summary>
        /// Emits the closing td, tr and table tags that end the approver panel's layout table. The
        /// whitespace only shapes the rendered HTML.
        /// </summary>
        private LiteralControl __BuildControl__control156()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
        }

        /// <summary>
        /// Builds the approver panel with a pale yellow background (RGB 252, 253, 236). Literal
        /// markup alternates with the status label, status drop-down, remark label and remark text
        /// box. Reordering these calls reorders the HTML and can leave table tags unbalanced.
        /// </summary>
        private Panel __BuildControlpnlApprover()
        {
            Panel panel = new Panel();
            pnlApprover = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlApprover";
            panel.BackColor = Color.FromArgb(252, 253, 236);
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control152());
            parser.AddParsedSubObject(__BuildControllblAppStatus());
            parser.AddParsedSubObject(__BuildControl__control153());
            parser.AddParsedSubObject(__BuildControlddlAppStatus());
            parser.AddParsedSubObject(__BuildControl__control154());
            parser.AddParsedSubObject(__BuildControllblAppRemarkDisp());
            parser.AddParsedSubObject(__BuildControl__control155());
            parser.AddParsedSubObject(__BuildControltxtAppRemark());
            parser.AddParsedSubObject(__BuildControl__control156());
            return panel;
        }

        private LiteralControl __BuildControl__control157()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <hr />\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
        }

        /// <summary>
        /// OnClientClick runs ValidateForm in the browser before posting. If it returns false the
        /// form is not submitted, so btnSave_Click is not raised. ValidationGroup limits
        /// server-side validation to the validators in groupSave.
        /// </summary>
        private Button __BuildControlbtnSave()
        {
            Button button = new Button();
            btnSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.OnClientClick = "return ValidateForm();";
            button.Text = "Save";
            button.ValidationGroup = "groupSave";
            button.Click += new EventHandler(btnSave_Click);
            return button;
        }

        private LiteralControl __BuildControl__control158()
        {
            return new LiteralControl("\r\n                                        ");
        }

        /// <summary>
        /// The Cancel handler clears the form's controls; it does not navigate away from the page.
        /// </summary>
        private Button __BuildControlbtnCancel()
        {
            Button button = new Button();
            btnCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCancel";
            button.Text = "Cancel";
            button.Click += new EventHandler(btnCancel_Click);
            return button;
        }

        private LiteralControl __BuildControl__control159()
        {
            return new LiteralControl("\r\n                                        ");
        }

        private Button __BuildControlbtnPrint()
        {
            Button button = new Button();
            btnPrint = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnPrint";
            button.Text = "Print";
            button.Click += new EventHandler(btnPrint_Click);
            return button;
        }

        private LiteralControl __BuildControl__control160()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
        }

        /// <summary>
        /// Status text shown under the buttons. A Literal renders only its Text, with no wrapping
        /// element, and it gets no theme skin here.
        /// </summary>
        private Literal __BuildControlltrApplicationStatus()
        {
            Literal literal = new Literal();
            ltrApplicationStatus = literal;
            literal.ID = "ltrApplicationStatus";
            return literal;
        }

        private LiteralControl __BuildControl__control161()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
        }

        /// <summary>
        /// Builds the entry view: the employee-info, employee and approver panels, then the Save,
        /// Cancel and Print buttons and the status literal. The order of the AddParsedSubObject
        /// calls is the order in which they render.
        /// </summary>
        private View __BuildControladdView()
        {
            View view = new View();
            addView = view;
            view.ID = "addView";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control12());
            parser.AddParsedSubObject(__BuildControlpnlEmployeeInfo());
            parser.AddParsedSubObject(__BuildControl__control36());
            parser.AddParsedSubObject(__BuildControlpnlEmployee());
            parser.AddParsedSubObject(__BuildControl__control151());
            parser.AddParsedSubObject(__BuildControlpnlApprover());
            parser.AddParsedSubObject(__BuildControl__control157());
            parser.AddParsedSubObject(__BuildControlbtnSave());
            parser.AddParsedSubObject(__BuildControl__control158());
            parser.AddParsedSubObject(__BuildControlbtnCancel());
            parser.AddParsedSubObject(__BuildControl__control159());
            parser.AddParsedSubObject(__BuildControlbtnPrint());
            parser.AddParsedSubObject(__BuildControl__control160());
            parser.AddParsedSubObject(__BuildControlltrApplicationStatus());
            parser.AddParsedSubObject(__BuildControl__control161());
            return view;
        }

        private LiteralControl __BuildControl__control162()
        {
            return new LiteralControl("\r\n                        ");
        }

        /// <summary>
        /// Opens a full-width table whose first cell is right-aligned, so the Back button added
        /// next sits at the right edge above the report.
        /// </summary>
        private LiteralControl __BuildControl__control163()
        {
            return new LiteralControl("\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td class=\"tdAlignRight\">\r\n                                        ");
        }

        private Button __BuildControlbtnBack()
        {
            Button button = new Button();
            btnBack = button;
            button.ApplyStyleSheetSkin(this);
            button.Text = "Back";
            button.ID = "btnBack";
            button.Click += new EventHandler(btnBack_Click);
            return button;
        }

        private LiteralControl __BuildControl__control164()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
        }

        /// <summary>
        /// The report viewer takes 100 percent of its cell's width, which follows the full-width
        /// table, and is fixed at 600 pixels high.
        /// </summary>
        private ReportViewer __BuildControlReportViewer1()
        {
            ReportViewer viewer = new ReportViewer();
            ReportViewer1 = viewer;
            viewer.ApplyStyleSheetSkin(this);
            viewer.ID = "ReportViewer1";
            viewer.Width = new Unit(100, UnitType.Percentage);
            viewer.Height = new Unit(600, UnitType.Pixel);
            return viewer;
        }

        private LiteralControl __BuildControl__control165()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
        }

        /// <summary>
        /// Builds the report view as two table rows: the right-aligned Back button and, below it,
        /// the report viewer.
        /// </summary>
        private View __BuildControlreportView()
        {
            View view = new View();
            reportView = view;
            view.ID = "reportView";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control163());
            parser.AddParsedSubObject(__BuildControlbtnBack());
            parser.AddParsedSubObject(__BuildControl__control164());
            parser.AddParsedSubObject(__BuildControlReportViewer1());
            parser.AddParsedSubObject(__BuildControl__control165());
            return view;
        }

        private LiteralControl __BuildControl__control166()
        {
            return new LiteralControl("\r\n                    ");
        }

        /// <summary>
        /// Builds the multi-view with the entry view and the report view as its View children. A
        /// MultiView renders only the view selected by ActiveViewIndex, so at most one is shown per
        /// request. MultiView accepts only View children and literal text made entirely of
        /// whitespace, so the literals added here must stay whitespace-only.
        /// </summary>
        private MultiView __BuildControlMultiView1()
        {
            MultiView multiView = new MultiView();
            MultiView1 = multiView;
            multiView.TemplateControl = this;
            multiView.ID = "MultiView1";
            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(__BuildControl__control11());
            parser.AddParsedSubObject(__BuildControladdView());
            parser.AddParsedSubObject(__BuildControl__control162());
            parser.AddParsedSubObject(__BuildControlreportView());
            parser.AddParsedSubObject(__BuildControl__control166());
            return multiView;
        }

        /// <summary>
        /// Wraps raw HTML in a LiteralControl owned by this page. The text is written to the
        /// response as is, with no encoding. The builders below use it for the markup between the
        /// hidden fields.
        /// </summary>
        private LiteralControl BuildPageText(string html)
        {
            LiteralControl text = new LiteralControl(html);
            text.TemplateControl = this;
            return text;
        }

        /// <summary>
        /// Creates a hidden field with the given ID and this page as its TemplateControl. Its Value
        /// starts empty until page code sets it or a postback restores it. Callers store the result
        /// in their own field.
        /// </summary>
        private HiddenField BuildHiddenField(string id)
        {
            HiddenField field = new HiddenField();
            field.TemplateControl = this;
            field.ID = id;
            return field;
        }

        /// <summary>
        /// Closes the current cell and row, then opens a new row with a 20-pixel-high cell.
        /// </summary>
        private LiteralControl __BuildControl__control167()
        {
            return BuildPageText("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"height: 20px;\">\r\n                    ");
        }

        /// <summary>
        /// Each hidden-field builder assigns its field before returning, so page code can read
        /// hdnTransNo.Value once the control tree has been built.
        /// </summary>
        private HiddenField __BuildControlhdnTransNo()
        {
            hdnTransNo = BuildHiddenField("hdnTransNo");
            return hdnTransNo;
        }

        private LiteralControl __BuildControl__control168()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnIsEditable()
        {
            hdnIsEditable = BuildHiddenField("hdnIsEditable");
            return hdnIsEditable;
        }

        private LiteralControl __BuildControl__control169()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnEmpCode()
        {
            hdnEmpCode = BuildHiddenField("hdnEmpCode");
            return hdnEmpCode;
        }

        private LiteralControl __BuildControl__control170()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnQryCalledFrom()
        {
            hdnQryCalledFrom = BuildHiddenField("hdnQryCalledFrom");
            return hdnQryCalledFrom;
        }

        private LiteralControl __BuildControl__control171()
        {
            return BuildPageText("\r\n                    ");
        }

        /// <summary>
        /// The ID decides the form key the browser posts this value under. The C# field is only a
        /// reference, so renaming one does not rename the other.
        /// </summary>
        private HiddenField __BuildControlhdnAddMode()
        {
            hdnAddMode = BuildHiddenField("hdnAddMode");
            return hdnAddMode;
        }

        private LiteralControl __BuildControl__control172()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnEmpEmail()
        {
            hdnEmpEmail = BuildHiddenField("hdnEmpEmail");
            return hdnEmpEmail;
        }

        private LiteralControl __BuildControl__control173()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnEmpTCode()
        {
            hdnEmpTCode = BuildHiddenField("hdnEmpTCode");
            return hdnEmpTCode;
        }

        private LiteralControl __BuildControl__control174()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnEmpName()
        {
            hdnEmpName = BuildHiddenField("hdnEmpName");
            return hdnEmpName;
        }

        private LiteralControl __BuildControl__control175()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnEmpMobile()
        {
            hdnEmpMobile = BuildHiddenField("hdnEmpMobile");
            return hdnEmpMobile;
        }

        private LiteralControl __BuildControl__control176()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnBackPageMnu()
        {
            hdnBackPageMnu = BuildHiddenField("hdnBackPageMnu");
            return hdnBackPageMnu;
        }

        private LiteralControl __BuildControl__control177()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnAppDate()
        {
            hdnAppDate = BuildHiddenField("hdnAppDate");
            return hdnAppDate;
        }

        private LiteralControl __BuildControl__control178()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnAppTime()
        {
            hdnAppTime = BuildHiddenField("hdnAppTime");
            return hdnAppTime;
        }

        private LiteralControl __BuildControl__control179()
        {
            return BuildPageText("\r\n                    ");
        }

        private HiddenField __BuildControlhdnWorkModule_id()
        {
            hdnWorkModule_id = BuildHiddenField("hdnWorkModule_id");
            return hdnWorkModule_id;
        }

        private LiteralControl __BuildControl__control180()
        {
            return BuildPageText("\r\n                    ");
        }

        /// <summary>
        /// Like the other hidden fields, this one carries a value only after page code sets it or
        /// the browser posts it back.
        /// </summary>
        private HiddenField __BuildControlhdnParentModule_id()
        {
            hdnParentModule_id = BuildHiddenField("hdnParentModule_id");
            return hdnParentModule_id;
        }
    }
}
