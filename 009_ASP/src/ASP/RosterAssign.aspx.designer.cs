using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    /// <summary>
    /// atten_roster_rosterassign_aspx class.
    /// </summary>
    public partial class atten_roster_rosterassign_aspx {
        
        private TextBox CreateReadOnlyTextBox(string id) {
            TextBox box = new TextBox();
            box.ApplyStyleSheetSkin(this);
            box.CssClass = "input1";
            box.ID = id;
            box.Width = Unit.Pixel(310);
            box.ReadOnly = true;
            return box;
        }
        
        private Label CreateCaption(string id, string text, string toolTip) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Text = text;
            label.ToolTip = toolTip;
            return label;
        }
        
        private Button CreateButton(string id, string text, EventHandler onClick) {
            Button button = new Button();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.CssClass = "input1";
            button.Text = text;
            button.Click += onClick;
            return button;
        }
        
        private static HiddenField CreateHiddenField(string id, EventHandler onValueChanged) {
            HiddenField field = new HiddenField();
            field.ID = id;
            if (onValueChanged != null) {
                field.ValueChanged += onValueChanged;
            }
            return field;
        }
        
        private LiteralControl __BuildControl__control96() {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"3\">\r\n                                                                    ");
        }
        
        private TextBox __BuildControllDivision() {
            lDivision = CreateReadOnlyTextBox("lDivision");
            return lDivision;
        }
        
        private LiteralControl __BuildControl__control97() {
            return new LiteralControl("<a\r\n                                                                        href=\"javascript:openSearch('HdnDivision','txtHFld','Division')\">\r\n                                                                        <img id=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\"\r\n                                                                            width=\"16\" height=\"16\" /></a>\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
        }
        
        private Label __BuildControllblUnit() {
            lblUnit = CreateCaption("lblUnit", "Unit", "Unit Name");
            return lblUnit;
        }
        
        private LiteralControl __BuildControl__control98() {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"3\">\r\n                                                                    ");
        }
        
        private TextBox __BuildControllUnit() {
            lUnit = CreateReadOnlyTextBox("lUnit");
            return lUnit;
        }
        
        private LiteralControl __BuildControl__control99() {
            return new LiteralControl("<a\r\n                                                                        href=\"javascript:openSearch('HdnUnit','txtHFld','Unit')\">\r\n                                                                        <img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\"\r\n                                                                            width=\"16\" height=\"16\" />\r\n                                                                    </a>\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
        }
        
        private Label __BuildControllblCategory() {
            lblCategory = CreateCaption("lblCategory", "Category", "Category Name");
            return lblCategory;
        }
        
        private LiteralControl __BuildControl__control100() {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"3\">\r\n                                                                    ");
        }
        
        private TextBox __BuildControllCategory() {
            lCategory = CreateReadOnlyTextBox("lCategory");
            return lCategory;
        }
        
        private LiteralControl __BuildControl__control101() {
            return new LiteralControl("<a\r\n                                                                        href=\"javascript:openSearch('HdnCategory','txtHFld','Category')\">\r\n                                                                        <img id=\"Img8\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\"\r\n                                                                            width=\"16\" height=\"16\" />\r\n                                                                    </a>\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
        }
        
        private Label __BuildControllblGroup() {
            lblGroup = CreateCaption("lblGroup", "Group", "Group Name");
            return lblGroup;
        }
        
        private LiteralControl __BuildControl__control102() {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"3\">\r\n                                                                    ");
        }
        
        private TextBox __BuildControllGroup() {
            lGroup = CreateReadOnlyTextBox("lGroup");
            return lGroup;
        }
        
        private LiteralControl __BuildControl__control103() {
            return new LiteralControl("<a\r\n                                                                        href=\"javascript:openSearch('HdnGroup','txtHFld','Group')\">\r\n                                                                        <img id=\"Img9\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\"\r\n                                                                            width=\"16\" height=\"16\" />\r\n                                                                    </a>\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr style=\"height: 28px;\">\r\n                                                                <td class=\"tdwidth\">\r\n                                                                    ");
        }
        
        private Label __BuildControllblemployeeStatus() {
            lblemployeeStatus = CreateCaption("lblemployeeStatus", "Status", "Employee Status");
            return lblemployeeStatus;
        }
        
        private LiteralControl __BuildControl__control104() {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
        }
        
        private void __BuildControl__control105(ListItemCollection items) {
            items.Add(new ListItem("All", ""));
            items.Add(new ListItem("Current", "1"));
            items.Add(new ListItem("Left", "2"));
            items.Add(new ListItem("Web Active", "3"));
        }
        
        private RadioButtonList __BuildControlrdoEmp() {
            RadioButtonList list = new RadioButtonList();
            rdoEmp = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rdoEmp";
            list.RepeatDirection = RepeatDirection.Horizontal;
            list.CellPadding = 0;
            list.CellSpacing = 0;
            list.AutoPostBack = true;
            __BuildControl__control105(list.Items);
            list.SelectedIndexChanged += rdoEmp_SelectedIndexChanged;
            return list;
        }
        
        private LiteralControl __BuildControl__control110() {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
        }
        
        private Label __BuildControlLabel11() {
            Label11 = CreateCaption("Label11", "Employee", "Employee Name");
            return Label11;
        }
        
        private LiteralControl __BuildControl__control111() {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                                <td colspan=\"3\" class=\"padBotm10\">\r\n                                                                    ");
        }
        
        private TextBox __BuildControllEmp() {
            lEmp = CreateReadOnlyTextBox("lEmp");
            return lEmp;
        }
        
        private LiteralControl __BuildControl__control112() {
            return new LiteralControl("<a\r\n                                                                        href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                                                        <img id=\"imgEmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\" />\r\n                                                                    </a><a class=\"custCommonBtn\" style=\"font-weight: normal !important;\"\r\n                                                                        href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','EmpWithoutShiftAllocation','hdnFilterCond')\"\r\n                                                                        title=\"Show Employees whose Shift Allocation is not done.\">Shift UnAllocated Employee\r\n                                                                    </a>\r\n                                                                    ");
        }
        
        private LiteralControl __BuildControl__control113() {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td colspan=\"4\">\r\n                                                                    ");
        }
        
        private usercontrols_extragroupfilter_ascx __BuildControlExtraGroupFilter1() {
            usercontrols_extragroupfilter_ascx filter = new usercontrols_extragroupfilter_ascx();
            ExtraGroupFilter1 = filter;
            ((UserControl)filter).InitializeAsUserControl(this.Page);
            ((Control)filter).ID = "ExtraGroupFilter1";
            return filter;
        }
        
        private LiteralControl __BuildControl__control114() {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr style=\"height: 10px\">\r\n                                                                <td colspan=\"4\"></td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td colspan=\"4\">\r\n                                                                    <table>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
        }
        
        private Button __BuildControlbtnView() {
            btnView = CreateButton("btnView", "View", btnView_Click);
            return btnView;
        }
        
        private LiteralControl __BuildControl__control115() {
            return new LiteralControl("\r\n                                                                                ");
        }
        
        private Button __BuildControlbtnClear() {
            btnClear = CreateButton("btnClear", "Reset", btnClear_Click);
            return btnClear;
        }
        
        private LiteralControl __BuildControl__control116() {
            return new LiteralControl("\r\n                                                                                ");
        }
        
        private Button __BuildControlbtnBacktoMainGrid() {
            btnBacktoMainGrid = CreateButton("btnBacktoMainGrid", "Back", btnBacktoMainGrid_Click);
            return btnBacktoMainGrid;
        }
        
        private LiteralControl __BuildControl__control117() {
            return new LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");
        }
        
        private void __BuildControl__control118(Control container) {
            LiteralControl loading = new LiteralControl("\r\n                                                                                        <img src=\"../../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                                                        <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                                                    ");
            loading.TemplateControl = this;
            ((IParserAccessor)container).AddParsedSubObject(loading);
        }
        
        private UpdateProgress __BuildControlUpdateProgress1() {
            UpdateProgress progress = new UpdateProgress();
            UpdateProgress1 = progress;
            progress.ProgressTemplate = new CompiledTemplateBuilder(__BuildControl__control118);
            progress.ID = "UpdateProgress1";
            progress.AssociatedUpdatePanelID = "UpdatePanel1";
            progress.DisplayAfter = 500;
            return progress;
        }
        
        private LiteralControl __BuildControl__control120() {
            return new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                    </table>\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td colspan=\"4\">\r\n                                                                    ");
        }
        
        private HiddenField __BuildControlHiddenField1() {
            HiddenField1 = CreateHiddenField("HiddenField1", null);
            return HiddenField1;
        }
        
        private LiteralControl __BuildControl__control121() {
            return new LiteralControl("\r\n                                                                    ");
        }
        
        private HiddenField __BuildControlhdnFilterCond() {
            hdnFilterCond = CreateHiddenField("hdnFilterCond", null);
            return hdnFilterCond;
        }
        
        private LiteralControl __BuildControl__control122() {
            return new LiteralControl("\r\n                                                                    ");
        }
        
        private HiddenField __BuildControlHdnGrade() {
            HdnGrade = CreateHiddenField("HdnGrade", HdnGrade_ValueChanged);
            return HdnGrade;
        }
        
        private LiteralControl __BuildControl__control123() {
            return new LiteralControl("\r\n                                                                    ");
        }
        
        private HiddenField __BuildControlHdnBranch() {
            HdnBranch = CreateHiddenField("HdnBranch", HdnBranch_ValueChanged);
            return HdnBranch;
        }
        
        private LiteralControl __BuildControl__control124() {
            return new LiteralControl("\r\n                                                                    ");
        }
        
        private HiddenField __BuildControlHdnDept() {
            HdnDept = CreateHiddenField("HdnDept", HdnDept_ValueChanged);
            return HdnDept;
        }
        
        private LiteralControl __BuildControl__control125() {
            return new LiteralControl("\r\n                                                                    ");
        }
        
        private HiddenField __BuildControlHdnDivision() {
            HdnDivision = CreateHiddenField("HdnDivision", HdnDivision_ValueChanged);
            return HdnDivision;
        }
        
        private LiteralControl __BuildControl__control126() {
            return new LiteralControl("\r\n                                                                    ");
        }
        
        private HiddenField __BuildControlHdnUnit() {
            HdnUnit = CreateHiddenField("HdnUnit", HdnUnit_ValueChanged);
            return HdnUnit;
        }
    }
}
