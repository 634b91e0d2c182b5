#pragma warning disable 1591

namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class pms_appraisalyear_aspx : global::AppraisalYear, System.Web.IHttpHandler {

        private TextBox __BuildControllCategory() {
            TextBox textBox = new TextBox();
            lCategory = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input300";
            textBox.ID = "lCategory";
            textBox.ReadOnly = true;
            return textBox;
        }

        private LiteralControl __BuildControl__control176() {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch('HdnCategory','txtHFld','Category')\">\r\n                                                                <img id=\"Img9\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"tdNoLeft\">\r\n                                                            ");
        }

        private Label __BuildControllblGroup() {
            Label label = new Label();
            lblGroup = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblGroup";
            label.Text = "Group";
            return label;
        }

        private LiteralControl __BuildControl__control177() {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private TextBox __BuildControllGroup() {
            TextBox textBox = new TextBox();
            lGroup = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "lGroup";
            textBox.CssClass = "input300";
            textBox.ReadOnly = true;
            return textBox;
        }

        private LiteralControl __BuildControl__control178() {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearch('HdnGroup','txtHFld','GroupAcc')\">\r\n                                                                <img id=\"Img10\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"tdNoLeft\">\r\n                                                            ");
        }

        private Label __BuildControllblEmp() {
            Label label = new Label();
            lblEmp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblEmp";
            label.Text = "Employee ";
            return label;
        }

        private LiteralControl __BuildControl__control179() {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private TextBox __BuildControllEmp() {
            TextBox textBox = new TextBox();
            lEmp = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "lEmp";
            textBox.CssClass = "input300";
            textBox.ReadOnly = true;
            return textBox;
        }

        private LiteralControl __BuildControl__control180() {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                                                <img id=\"Img11\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"tdNoLeft\" colspan=\"3\">\r\n                                                            <table>\r\n                                                                <tr>\r\n                                                                    <td class=\"tdNoLeft\">\r\n                                                                        ");
        }

        private Button __BuildControlbtnView() {
            Button button = new Button();
            btnView = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnView";
            button.Text = "View Report";
            button.Attributes["data-disable"] = "default";
            button.OnClientClick = "return ValidateData();";
            button.Click += btnView_Click;
            return button;
        }

        private LiteralControl __BuildControl__control181() {
            return new LiteralControl("\r\n                                                                        ");
        }

        private Button __BuildControlbtnReset() {
            Button button = new Button();
            btnReset = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnReset";
            button.Text = "Reset";
            button.Attributes["data-disable"] = "default";
            button.Click += btnReset_Click;
            return button;
        }

        private LiteralControl __BuildControl__control182() {
            return new LiteralControl("\r\n                                                                        ");
        }

        private Button __BuildControlbtnBacktoPeriod() {
            Button button = new Button();
            btnBacktoPeriod = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnBacktoPeriod";
            button.Text = "Back";
            button.Attributes["data-disable"] = "default";
            button.Click += btnBacktoPeriod_Click;
            return button;
        }

        private LiteralControl __BuildControl__control183() {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
        }

        private LiteralControl __BuildControl__control185() {
            LiteralControl literal = new LiteralControl("\r\n                                                                                <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                                                <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private void __BuildControl__control184(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control185());
        }

        private UpdateProgress __BuildControlUpdateProgress2() {
            UpdateProgress progress = new UpdateProgress();
            UpdateProgress2 = progress;
            progress.ProgressTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control184));
            progress.ID = "UpdateProgress2";
            progress.AssociatedUpdatePanelID = "UpdatePanel2";
            progress.DisplayAfter = 500;
            return progress;
        }

        private LiteralControl __BuildControl__control186() {
            return new LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private LiteralControl __BuildControl__control187() {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlhdnFilterCond() {
            HiddenField hidden = new HiddenField();
            hdnFilterCond = hidden;
            hidden.ID = "hdnFilterCond";
            return hidden;
        }

        private LiteralControl __BuildControl__control188() {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnPeriod() {
            HiddenField hidden = new HiddenField();
            HdnPeriod = hidden;
            hidden.ID = "HdnPeriod";
            hidden.ValueChanged += HdnPeriod_ValueChanged;
            return hidden;
        }

        private LiteralControl __BuildControl__control189() {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnGrade() {
            HiddenField hidden = new HiddenField();
            HdnGrade = hidden;
            hidden.ID = "HdnGrade";
            hidden.ValueChanged += HdnGrade_ValueChanged;
            return hidden;
        }

        private LiteralControl __BuildControl__control190() {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnBranch() {
            HiddenField hidden = new HiddenField();
            HdnBranch = hidden;
            hidden.ID = "HdnBranch";
            hidden.ValueChanged += HdnBranch_ValueChanged;
            return hidden;
        }

        private LiteralControl __BuildControl__control191() {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnDept() {
            HiddenField hidden = new HiddenField();
            HdnDept = hidden;
            hidden.ID = "HdnDept";
            hidden.ValueChanged += HdnDept_ValueChanged;
            return hidden;
        }

        private LiteralControl __BuildControl__control192() {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnDivision() {
            HiddenField hidden = new HiddenField();
            HdnDivision = hidden;
            hidden.ID = "HdnDivision";
            hidden.ValueChanged += HdnDivision_ValueChanged;
            return hidden;
        }

        private LiteralControl __BuildControl__control193() {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnUnit() {
            HiddenField hidden = new HiddenField();
            HdnUnit = hidden;
            hidden.ID = "HdnUnit";
            hidden.ValueChanged += HdnUnit_ValueChanged;
            return hidden;
        }

        private LiteralControl __BuildControl__control194() {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnCategory() {
            HiddenField hidden = new HiddenField();
            HdnCategory = hidden;
            hidden.ID = "HdnCategory";
            hidden.ValueChanged += HdnCategory_ValueChanged;
            return hidden;
        }

        private LiteralControl __BuildControl__control195() {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnGroup() {
            HiddenField hidden = new HiddenField();
            HdnGroup = hidden;
            hidden.ID = "HdnGroup";
            hidden.ValueChanged += HdnGroup_ValueChanged;
            return hidden;
        }

        private LiteralControl __BuildControl__control196() {
            return new LiteralControl("\r\n                                                ");
        }

        private HiddenField __BuildControlHdnEmp() {
            HiddenField hidden = new HiddenField();
            HdnEmp = hidden;
            hidden.ID = "HdnEmp";
            hidden.ValueChanged += HdnEmp_ValueChanged;
            return hidden;
        }

        private LiteralControl __BuildControl__control197() {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        private View __BuildControlView3() {
            View view = new View();
            View3 = view;
            view.ID = "View3";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control160());
            parser.AddParsedSubObject(__BuildControllblPeriod());
            parser.AddParsedSubObject(__BuildControl__control161());
            parser.AddParsedSubObject(__BuildControllPeriod());
            parser.AddParsedSubObject(__BuildControl__control162());
            parser.AddParsedSubObject(__BuildControlLabel11());
            parser.AddParsedSubObject(__BuildControl__control163());
            parser.AddParsedSubObject(__BuildControldrpGoalType());
            parser.AddParsedSubObject(__BuildControl__control164());
            parser.AddParsedSubObject(__BuildControllblGrade());
            parser.AddParsedSubObject(__BuildControl__control165());
            parser.AddParsedSubObject(__BuildControllGrade());
            parser.AddParsedSubObject(__BuildControl__control166());
            parser.AddParsedSubObject(__BuildControllblBranch());
            parser.AddParsedSubObject(__BuildControl__control167());
            parser.AddParsedSubObject(__BuildControllBranch());
            parser.AddParsedSubObject(__BuildControl__control168());
            parser.AddParsedSubObject(__BuildControllblDepartment());
            parser.AddParsedSubObject(__BuildControl__control169());
            parser.AddParsedSubObject(__BuildControllDept());
            parser.AddParsedSubObject(__BuildControl__control170());
            parser.AddParsedSubObject(__BuildControllblDivision());
            parser.AddParsedSubObject(__BuildControl__control171());
            parser.AddParsedSubObject(__BuildControllDivision());
            parser.AddParsedSubObject(__BuildControl__control172());
            parser.AddParsedSubObject(__BuildControllblUnit());
            parser.AddParsedSubObject(__BuildControl__control173());
            parser.AddParsedSubObject(__BuildControllUnit());
            parser.AddParsedSubObject(__BuildControl__control174());
            parser.AddParsedSubObject(__BuildControllblCategory());
            parser.AddParsedSubObject(__BuildControl__control175());
            parser.AddParsedSubObject(__BuildControllCategory());
            parser.AddParsedSubObject(__BuildControl__control176());
            parser.AddParsedSubObject(__BuildControllblGroup());
            parser.AddParsedSubObject(__BuildControl__control177());
            parser.AddParsedSubObject(__BuildControllGroup());
            parser.AddParsedSubObject(__BuildControl__control178());
            parser.AddParsedSubObject(__BuildControllblEmp());
            parser.AddParsedSubObject(__BuildControl__control179());
            parser.AddParsedSubObject(__BuildControllEmp());
            parser.AddParsedSubObject(__BuildControl__control180());
            parser.AddParsedSubObject(__BuildControlbtnView());
            parser.AddParsedSubObject(__BuildControl__control181());
            parser.AddParsedSubObject(__BuildControlbtnReset());
            parser.AddParsedSubObject(__BuildControl__control182());
            parser.AddParsedSubObject(__BuildControlbtnBacktoPeriod());
            parser.AddParsedSubObject(__BuildControl__control183());
            parser.AddParsedSubObject(__BuildControlUpdateProgress2());
            parser.AddParsedSubObject(__BuildControl__control186());
            parser.AddParsedSubObject(__BuildControl__control187());
            parser.AddParsedSubObject(__BuildControlhdnFilterCond());
            parser.AddParsedSubObject(__BuildControl__control188());
            parser.AddParsedSubObject(__BuildControlHdnPeriod());
            parser.AddParsedSubObject(__BuildControl__control189());
            parser.AddParsedSubObject(__BuildControlHdnGrade());
            parser.AddParsedSubObject(__BuildControl__control190());
            parser.AddParsedSubObject(__BuildControlHdnBranch());
            parser.AddParsedSubObject(__BuildControl__control191());
            parser.AddParsedSubObject(__BuildControlHdnDept());
            parser.AddParsedSubObject(__BuildControl__control192());
            parser.AddParsedSubObject(__BuildControlHdnDivision());
            parser.AddParsedSubObject(__BuildControl__control193());
            parser.AddParsedSubObject(__BuildControlHdnUnit());
            parser.AddParsedSubObject(__BuildControl__control194());
            parser.AddParsedSubObject(__BuildControlHdnCategory());
            parser.AddParsedSubObject(__BuildControl__control195());
            parser.AddParsedSubObject(__BuildControlHdnGroup());
            parser.AddParsedSubObject(__BuildControl__control196());
            parser.AddParsedSubObject(__BuildControlHdnEmp());
            parser.AddParsedSubObject(__BuildControl__control197());
            return view;
        }
    }
}

#pragma warning restore 1591
