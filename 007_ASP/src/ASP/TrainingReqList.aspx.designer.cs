using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Training_TrainingReqList
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.UpdatePanel UpdatePanel6;

    protected global::System.Web.UI.WebControls.Label Label2;

    protected global::System.Web.UI.UpdatePanel UpdatePanel3;

    protected global::System.Web.UI.WebControls.Menu Menu1;

    protected global::System.Web.UI.UpdatePanel UpdatePanel2;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.DropDownList cboReports;

    protected global::System.Web.UI.UpdatePanel UpdatePanel1;

    protected global::System.Web.UI.WebControls.MultiView MultiView1;

    protected global::System.Web.UI.WebControls.View View1;

    protected global::System.Web.UI.WebControls.Label lbl1;

    protected global::System.Web.UI.WebControls.DropDownList cboFields;

    protected global::System.Web.UI.WebControls.Label Label3;

    protected global::System.Web.UI.WebControls.TextBox txtSearch;

    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;

    protected global::System.Web.UI.WebControls.Label Label4;

    protected global::System.Web.UI.UpdatePanel UpdatePanel7;

    protected global::System.Web.UI.WebControls.Label lblMsg;

    protected global::System.Web.UI.WebControls.Label lblErrMsg;

    protected global::System.Web.UI.WebControls.GridView GridView1;

    protected global::System.Web.UI.WebControls.Panel pnlGrid;

    protected global::System.Web.UI.UpdatePanel UpdatePanel5;

    protected global::System.Web.UI.WebControls.Label Label5;

    protected global::System.Web.UI.WebControls.DropDownList dpConfirm;

    protected global::System.Web.UI.WebControls.Label Label6;

    protected global::System.Web.UI.WebControls.TextBox txtConRemark;

    protected global::System.Web.UI.WebControls.Button btnCancel;

    protected global::System.Web.UI.WebControls.Panel Panel1;

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;

    protected global::System.Web.UI.WebControls.HiddenField hdnReqFrm;

    protected global::System.Web.UI.WebControls.HiddenField hdnPMSPeriodId;

    protected global::System.Web.UI.WebControls.HiddenField hdnPMSReqEmp_code;

    protected global::System.Web.UI.WebControls.HiddenField hdnPMSEmp_code;

    protected global::System.Web.UI.WebControls.HiddenField hdnPMSIsEdit;

    protected global::System.Web.UI.WebControls.HiddenField hdnBackPageMnu;

    protected global::System.Web.UI.UpdatePanel UpdatePanel4;
}

namespace ASP {
    
    
    public class training_trainingreqlist_aspx : global::Training_TrainingReqList, IHttpHandler {

        public training_trainingreqlist_aspx()
        {
            AppRelativeVirtualPath = "~/Training/TrainingReqList.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
            ValidateRequestMode = ValidateRequestMode.Disabled;
        }

        private void BuildPage()
        {
            MasterPageFile = "~/MasterPg.master";
            Title = "Training Request";
            ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
            MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(BuildBodyContent));
            AddText(this, "\r\n\r\n");
            AddText(this, "\r\n\r\n");
        }

        private static void AddChild(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private static void AddText(Control parent, string text)
        {
            AddChild(parent, new LiteralControl(text));
        }

        private T Prepare<T>(T control, string id, bool skinned) where T : Control
        {
            control.TemplateControl = this;
            if (skinned)
            {
                control.ApplyStyleSheetSkin(this);
            }
            control.ID = id;
            return control;
        }

        private UpdatePanel CreateUpdatePanel(string id, BuildTemplateMethod content)
        {
            UpdatePanel panel = Prepare(new UpdatePanel(), id, false);
            panel.ContentTemplate = new CompiledTemplateBuilder(content);
            return panel;
        }

        private HiddenField CreateHiddenField(string id, string value)
        {
            HiddenField field = Prepare(new HiddenField(), id, false);
            if (value != null)
            {
                field.Value = value;
            }
            return field;
        }

        private static MenuItem CreateMenuItem(string imageUrl, string text, string toolTip, string value)
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = imageUrl;
            item.Text = text;
            item.ToolTip = toolTip;
            item.Value = value;
            return item;
        }

        private void BuildHeadContent(Control container)
        {
            AddText(container, "\r\n    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />\r\n    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />\r\n    <link href=\"../navbar_files/BaseTheme/BaseStyles.css?v=602\" rel=\"stylesheet\" />\r\n    <link href=\"../navbar_files/BaseTheme/font.css\" rel=\"stylesheet\" />\r\n    <link href=\"../navbar_files/V502/Custom/V502.css?v=602\" rel=\"stylesheet\" type=\"text/css\" />\r\n    ");
            AddText(container, "\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n\r\n        function keyPressAccess(txtbox) {\r\n            var keyId = event.keyCode;\r\n            var txtVal = new String(document.getElementById(txtbox).value);\r\n\r\n            if (txtVal.length > 255) {\r\n                document.getElementById(txtbox).value = txtVal.substr(0, 255);\r\n            }\r\n\r\n        }\r\n\r\n        // Convert Grid To DataTable\r\n        function dataTableinit() {\r\n\r\n            DataTableConfig.defaultNoSort = [0, 1]; // optional - to stop sorting for columns\r\n            DataTableConfig.defaultSortCol = 2; // optional - to provide default sort column\r\n            DataTableConfig.defaultSortOrder = 'desc'; // optional - to provide sorting order\r\n\r\n            $('.tblGrid').applyDataTable(); // mandatory\r\n        }\r\n\r\n        function CheckUnCheck(ctrl) {\r\n            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }\r\n            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }\r\n        }\r\n\r\n    </script>\r\n    <style type=\"text/css\">\r\n        table.dataTable thead th, table.dataTable thead td {\r\n            padding: 12px 17px !important;\r\n            border-bottom: 1px solid #ccc !important;\r\n        }\r\n    </style>\r\n");
        }

        private void BuildBodyContent(Control container)
        {
            AddText(container, "\r\n    <div>\r\n        ");

            ScriptManager1 = Prepare(new ScriptManager(), "ScriptManager1", false);
            ScriptManager1.AllowCustomErrorsRedirect = false;
            AddChild(container, ScriptManager1);

            AddText(container, "\r\n        <table cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" class=\"SpineTabBody\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            AddText(container, "\r\n                    ");

            Label2 = Prepare(new Label(), "Label2", true);
            Label2.Text = "Opt for Training List";
            Label2.ToolTip = "Training Request List";
            AddChild(container, Label2);

            AddText(container, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");

            UpdatePanel6 = CreateUpdatePanel("UpdatePanel6", BuildUpdatePanel6Content);
            AddChild(container, UpdatePanel6);

            AddText(container, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"padBotm10 padTop10 tdNoLeft\">\r\n                    <table width=\"100%\">\r\n                        <tr>\r\n                            <td>\r\n                                ");

            UpdatePanel3 = CreateUpdatePanel("UpdatePanel3", BuildUpdatePanel3Content);
            AddChild(container, UpdatePanel3);

            AddText(container, "\r\n                            </td>\r\n                            <td align=\"right\">\r\n                                ");

            UpdatePanel2 = CreateUpdatePanel("UpdatePanel2", BuildUpdatePanel2Content);
            AddChild(container, UpdatePanel2);

            AddText(container, "\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            ");
            AddText(container, "\r\n            <tr>\r\n                <td>\r\n                    <table class=\"SpineGrid\">\r\n                        <tr>\r\n                            <td class=\"padTop10 tdNoLeft\">\r\n                                ");

            UpdatePanel1 = CreateUpdatePanel("UpdatePanel1", BuildUpdatePanel1Content);
            AddChild(container, UpdatePanel1);

            AddText(container, "\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");

            UpdatePanel7 = CreateUpdatePanel("UpdatePanel7", BuildUpdatePanel7Content);
            AddChild(container, UpdatePanel7);

            AddText(container, "\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");

            UpdatePanel4 = CreateUpdatePanel("UpdatePanel4", BuildUpdatePanel4Content);
            AddChild(container, UpdatePanel4);

            AddText(container, "\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"height: 20px;\"></td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
        }

        private void BuildUpdatePanel6Content(Control container)
        {
            AddText(container, "\r\n                            ");
            AddText(container, "\r\n                        ");
        }

        private void BuildUpdatePanel3Content(Control container)
        {
            AddText(container, "\r\n                                        ");

            Menu1 = Prepare(new Menu(), "Menu1", true);
            Menu1.Font.Bold = false;
            Menu1.Orientation = Orientation.Horizontal;
            Menu1.StaticSubMenuIndent = Unit.Pixel(16);
            Menu1.Items.Add(CreateMenuItem("~/Images/add.gif", " Add New", "Add New", "Add New"));
            Menu1.Items.Add(CreateMenuItem("~/Images/Del2.png", " Delete", " Delete", "Delete"));
            MenuItemStyle levelStyle = new MenuItemStyle();
            levelStyle.CssClass = "AddPanelStyle";
            Menu1.LevelMenuItemStyles.Add(levelStyle);
            Menu1.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
            AddChild(container, Menu1);

            AddText(container, "\r\n                                    ");
        }

        private void BuildUpdatePanel2Content(Control container)
        {
            AddText(container, "\r\n                                        ");

            Label1 = Prepare(new Label(), "Label1", true);
            Label1.Text = "";
            AddChild(container, Label1);

            AddText(container, "\r\n                                        &nbsp;");

            cboReports = Prepare(new DropDownList(), "cboReports", true);
            cboReports.AutoPostBack = true;
            cboReports.SelectedIndexChanged += new System.EventHandler(cboReports_SelectedIndexChanged);
            AddChild(container, cboReports);

            AddText(container, "\r\n                                    ");
        }

        private void BuildUpdatePanel1Content(Control container)
        {
            AddText(container, "\r\n                                        ");

            MultiView1 = Prepare(new MultiView(), "MultiView1", false);
            AddText(MultiView1, "\r\n                                            ");
            AddChild(MultiView1, BuildView1());
            AddText(MultiView1, "\r\n                                        ");
            AddChild(container, MultiView1);

            AddText(container, "\r\n                                    ");
        }

        private View BuildView1()
        {
            View1 = Prepare(new View(), "View1", false);

            AddText(View1, "\r\n                                                <table width=\"675\">\r\n                                                    <tr>\r\n                                                        <td style=\"vertical-align: middle; width: 69px; height: 26px; text-align: left\">\r\n                                                            ");

            lbl1 = Prepare(new Label(), "lbl1", true);
            lbl1.Height = Unit.Percentage(20);
            lbl1.Text = "Search for ,";
            lbl1.Width = Unit.Pixel(71);
            AddChild(View1, lbl1);

            AddText(View1, "\r\n                                                        </td>\r\n                                                        <td style=\"vertical-align: middle; width: 175px; height: 26px; text-align: left\">\r\n                                                            ");

            cboFields = Prepare(new DropDownList(), "cboFields", true);
            cboFields.AutoPostBack = true;
            cboFields.Width = Unit.Pixel(174);
            cboFields.SelectedIndexChanged += new System.EventHandler(cboFields_SelectedIndexChanged);
            AddChild(View1, cboFields);

            AddText(View1, "\r\n                                                        </td>\r\n                                                        <td style=\"vertical-align: middle; width: 13px; height: 26px; text-align: center\">\r\n                                                            ");

            Label3 = Prepare(new Label(), "Label3", true);
            Label3.Attributes["Style"] = "vertical-align: middle; text-align: center";
            Label3.Text = "=";
            AddChild(View1, Label3);

            AddText(View1, "\r\n                                                        </td>\r\n                                                        <td style=\"vertical-align: middle; width: 374px; height: 26px; text-align: left\">\r\n                                                            ");

            txtSearch = Prepare(new TextBox(), "txtSearch", true);
            txtSearch.CssClass = "input1";
            txtSearch.AutoPostBack = true;
            txtSearch.Attributes["Style"] = "vertical-align: middle; text-align: left";
            txtSearch.Width = Unit.Pixel(380);
            txtSearch.TextChanged += new System.EventHandler(txtSearch_TextChanged);
            AddChild(View1, txtSearch);

            AddText(View1, "\r\n                                                        </td>\r\n                                                        <td style=\"vertical-align: middle; height: 26px; text-align: left\">\r\n                                                            ");

            ImageButton1 = Prepare(new ImageButton(), "ImageButton1", true);
            ImageButton1.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
            ImageButton1.BorderStyle = BorderStyle.Solid;
            ImageButton1.BorderWidth = Unit.Pixel(1);
            ImageButton1.ImageUrl = "~/Images/go.png";
            ImageButton1.Attributes["Style"] = "vertical-align: middle; text-align: left";
            ImageButton1.ToolTip = "Refresh";
            ImageButton1.Click += new ImageClickEventHandler(ImageButton1_Click);
            AddChild(View1, ImageButton1);

            AddText(View1, "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"vertical-align: middle; width: 69px; text-align: left\">&nbsp;\r\n                                                        </td>\r\n                                                        <td style=\"vertical-align: middle; width: 175px; text-align: left\"></td>\r\n                                                        <td style=\"vertical-align: middle; width: 13px; text-align: center\"></td>\r\n                                                        <td style=\"vertical-align: middle; width: 374px; text-align: left\">\r\n                                                            ");

            Label4 = Prepare(new Label(), "Label4", true);
            Label4.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            Label4.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            Label4.Width = Unit.Pixel(383);
            AddChild(View1, Label4);

            AddText(View1, "\r\n                                                        </td>\r\n                                                        <td style=\"vertical-align: middle; text-align: left\"></td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");

            return View1;
        }

        private void BuildUpdatePanel7Content(Control container)
        {
            AddText(container, "\r\n                                        ");

            lblMsg = Prepare(new Label(), "lblMsg", true);
            lblMsg.Attributes["Style"] = "width:auto;";
            AddChild(container, lblMsg);

            AddText(container, "\r\n                                        ");

            lblErrMsg = Prepare(new Label(), "lblErrMsg", true);
            AddChild(container, lblErrMsg);

            AddText(container, "\r\n                                    ");
        }

        private void BuildUpdatePanel4Content(Control container)
        {
            AddText(container, "\r\n                                        ");
            AddChild(container, BuildGridPanel());
            AddText(container, "\r\n                                        ");

            UpdatePanel5 = CreateUpdatePanel("UpdatePanel5", BuildUpdatePanel5Content);
            AddChild(container, UpdatePanel5);

            AddText(container, "\r\n                                        ");

            SqlDataSource1 = Prepare(new SqlDataSource(), "SqlDataSource1", false);
            AddChild(container, SqlDataSource1);

            AddText(container, "\r\n                                        ");
            HiddenField1 = CreateHiddenField("HiddenField1", "0");
            AddChild(container, HiddenField1);
            AddText(container, "\r\n                                        ");
            hdnReqFrm = CreateHiddenField("hdnReqFrm", "");
            AddChild(container, hdnReqFrm);
            AddText(container, "\r\n                                        ");
            hdnPMSPeriodId = CreateHiddenField("hdnPMSPeriodId", "");
            AddChild(container, hdnPMSPeriodId);
            AddText(container, "\r\n                                        ");
            hdnPMSReqEmp_code = CreateHiddenField("hdnPMSReqEmp_code", "");
            AddChild(container, hdnPMSReqEmp_code);
            AddText(container, "\r\n                                        ");
            hdnPMSEmp_code = CreateHiddenField("hdnPMSEmp_code", "");
            AddChild(container, hdnPMSEmp_code);
            AddText(container, "\r\n                                        ");
            hdnPMSIsEdit = CreateHiddenField("hdnPMSIsEdit", "");
            AddChild(container, hdnPMSIsEdit);
            AddText(container, "\r\n                                        ");
            hdnBackPageMnu = CreateHiddenField("hdnBackPageMnu", null);
            AddChild(container, hdnBackPageMnu);
            AddText(container, "\r\n                                    ");
        }

        private Panel BuildGridPanel()
        {
            pnlGrid = Prepare(new Panel(), "pnlGrid", true);
            pnlGrid.CssClass = "padTop10 gridwidth1";

            AddText(pnlGrid, "\r\n                                            <div class=\"container-table100\">\r\n                                                <div class=\"wrap-table100\">\r\n                                                    <div class=\"table100 ver1 m-b-110\">");
            AddText(pnlGrid, "\r\n                                                        ");
            AddChild(pnlGrid, BuildGridView1());
            AddText(pnlGrid, "\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        ");

            return pnlGrid;
        }

        private GridView BuildGridView1()
        {
            GridView1 = Prepare(new GridView(), "GridView1", true);
            GridView1.AllowPaging = false;
            GridView1.BackColor = System.Drawing.Color.White;
            GridView1.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            GridView1.BorderStyle = BorderStyle.None;
            GridView1.BorderWidth = Unit.Pixel(1);
            GridView1.CellPadding = 3;
            GridView1.DataKeyNames = new string[] { "ReqNo" };
            GridView1.DataSourceID = "SqlDataSource1";
            GridView1.Attributes["Style"] = "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";
            GridView1.CssClass = "tblGrid";

            TemplateField selectField = new TemplateField();
            selectField.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSelectItemTemplate, null);
            selectField.HeaderTemplate = new CompiledTemplateBuilder(BuildSelectHeaderTemplate);
            selectField.ItemStyle.Width = Unit.Pixel(5);
            GridView1.Columns.Add(selectField);

            CommandField editField = new CommandField();
            editField.ButtonType = ButtonType.Image;
            editField.HeaderText = "Edit";
            editField.SelectImageUrl = "~/Images/Edit2.png  ";
            editField.SelectText = " Edit ";
            editField.ShowSelectButton = true;
            editField.ItemStyle.Width = Unit.Pixel(5);
            GridView1.Columns.Add(editField);

            GridView1.FooterStyle.BackColor = System.Drawing.Color.White;
            GridView1.FooterStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            GridView1.RowStyle.CssClass = "tablerow";
            GridView1.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";
            GridView1.PagerStyle.BackColor = System.Drawing.Color.White;
            GridView1.PagerStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            GridView1.PagerStyle.HorizontalAlign = HorizontalAlign.Left;
            GridView1.HeaderStyle.CssClass = "SpineTDLight";
            GridView1.HeaderStyle.Height = Unit.Pixel(25);
            GridView1.HeaderStyle.Font.Bold = true;
            GridView1.HeaderStyle.ForeColor = System.Drawing.Color.White;

            GridView1.DataBound += new System.EventHandler(GridView1_DataBound);
            GridView1.RowDataBound += new GridViewRowEventHandler(GridView1_RowDataBound);
            GridView1.SelectedIndexChanged += new System.EventHandler(GridView1_SelectedIndexChanged);
            GridView1.PageIndexChanged += new System.EventHandler(GridView1_PageIndexChanged);

            return GridView1;
        }

        private void BuildSelectItemTemplate(Control container)
        {
            AddText(container, "\r\n                                                                        ");

            CheckBox chkItem = Prepare(new CheckBox(), "chkItem", true);
            chkItem.CssClass = "chkSelectChild";
            AddChild(container, chkItem);

            AddText(container, "\r\n                                                                    ");
        }

        private void BuildSelectHeaderTemplate(Control container)
        {
            AddText(container, "\r\n                                                                        ");

            CheckBox chkAll = Prepare(new CheckBox(), "chkAll", true);
            chkAll.Attributes["onclick"] = "CheckUnCheck(this)";
            AddChild(container, chkAll);

            AddText(container, "\r\n                                                                        ");
            AddText(container, "\r\n                                                                    ");
        }

        private void BuildUpdatePanel5Content(Control container)
        {
            AddText(container, "\r\n                                                ");
            AddChild(container, BuildPanel1());
            AddText(container, "\r\n                                            ");
        }

        private Panel BuildPanel1()
        {
            Panel1 = Prepare(new Panel(), "Panel1", true);
            Panel1.Attributes["Style"] = "display: none";
            Panel1.Width = Unit.Pixel(450);
            Panel1.Height = Unit.Pixel(150);
            Panel1.CssClass = "modalPopup";

            AddText(Panel1, "\r\n                                                    <table class=\"style1\" cellpadding=\"1\" cellspacing=\"2\">\r\n                                                        <tr>\r\n                                                            <td style=\"width: 15%\">\r\n                                                                ");

            Label5 = Prepare(new Label(), "Label5", true);
            Label5.Text = "Confirmation";
            AddChild(Panel1, Label5);

            AddText(Panel1, "\r\n                                                            </td>\r\n                                                            <td style=\"width: 85%\">\r\n                                                                ");

            dpConfirm = Prepare(new DropDownList(), "dpConfirm", true);
            AddChild(Panel1, dpConfirm);

            AddText(Panel1, "\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td style=\"width: 15%\">\r\n                                                                ");

            Label6 = Prepare(new Label(), "Label6", true);
            Label6.Text = "Remark";
            AddChild(Panel1, Label6);

            AddText(Panel1, "\r\n                                                            </td>\r\n                                                            <td style=\"width: 85%\">\r\n                                                                ");

            txtConRemark = Prepare(new TextBox(), "txtConRemark", true);
            txtConRemark.Height = Unit.Pixel(60);
            txtConRemark.TextMode = TextBoxMode.MultiLine;
            txtConRemark.Width = Unit.Pixel(350);
            AddChild(Panel1, txtConRemark);

            AddText(Panel1, "\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td style=\"width: 15%\">&nbsp;\r\n                                                            </td>\r\n                                                            <td style=\"width: 85%\">\r\n                                                                ");
            AddText(Panel1, "\r\n                                                                ");

            btnCancel = Prepare(new Button(), "btnCancel", true);
            btnCancel.Text = "Cancel";
            AddChild(Panel1, btnCancel);

            AddText(Panel1, "\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");

            return Panel1;
        }
    }
}
