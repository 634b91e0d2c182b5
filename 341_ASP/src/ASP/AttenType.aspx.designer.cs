using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class AttenType {
    
    /// <summary>
    /// lblHeader control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblHeader;
    
    /// <summary>
    /// lblMsg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblMsg;
    
    /// <summary>
    /// lblErrMsg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    
    /// <summary>
    /// MultiView1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.MultiView MultiView1;
    
    /// <summary>
    /// listView control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.View listView;
    
    /// <summary>
    /// Menu1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Menu Menu1;
    
    /// <summary>
    /// MultiView2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.MultiView MultiView2;
    
    /// <summary>
    /// View4 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.View View4;
    
    /// <summary>
    /// Label6 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label6;
    
    /// <summary>
    /// cboFields control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList cboFields;
    
    /// <summary>
    /// Label25 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label25;
    
    /// <summary>
    /// txtSearch control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    
    /// <summary>
    /// ImageButton3 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
    
    /// <summary>
    /// Label8 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label8;
    
    /// <summary>
    /// pnlGrid control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel pnlGrid;
    
    /// <summary>
    /// GridView1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.GridView GridView1;
    
    /// <summary>
    /// SqlDataSource1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    
    /// <summary>
    /// editView control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.View editView;
    
    /// <summary>
    /// divNotes control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divNotes;
    
    /// <summary>
    /// IMtdNotes control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl IMtdNotes;
    
    /// <summary>
    /// drpSpineType control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList drpSpineType;
    
    /// <summary>
    /// txtUserAttenType control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtUserAttenType;
    
    /// <summary>
    /// chkDefaultFlag control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.CheckBox chkDefaultFlag;
    
    /// <summary>
    /// chkIsVisible control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.CheckBox chkIsVisible;
    
    /// <summary>
    /// txtColourValue control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtColourValue;
    
    /// <summary>
    /// btnColSel control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnColSel;
    
    /// <summary>
    /// txtTypeDesc control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtTypeDesc;
    
    /// <summary>
    /// txtRemark control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtRemark;
    
    /// <summary>
    /// btnSave control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnSave;
    
    /// <summary>
    /// btnCancel control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnCancel;
    
    /// <summary>
    /// txtHFld control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    
    /// <summary>
    /// hdnAttenTypeId control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnAttenTypeId;
    
    /// <summary>
    /// hdnColourValue control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnColourValue;
}

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class atten_attentype_aspx : global::AttenType, System.Web.IHttpHandler {

        private static bool initialized;
        private static object fileDependencies;

        public atten_attentype_aspx() {
            AppRelativeVirtualPath = "~/Atten/AttenType.aspx";
            if (!initialized) {
                string[] dependencies = new string[] {
                    "~/MasterPg.master",
                    "~/Atten/AttenType.aspx.cs",
                    "~/UserControls/Disclaimer.ascx",
                    "~/UserControls/UserAgreement.ascx.cs",
                    "~/MasterPg.master.cs",
                    "~/UserControls/PrivacyPolicy.ascx",
                    "~/UserControls/UserAgreement.ascx",
                    "~/UserControls/Disclaimer.ascx.cs",
                    "~/UserControls/PrivacyPolicy.ascx.cs",
                    "~/Atten/AttenType.aspx"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree();
            AddWrappedFileDependencies(fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        public override int GetTypeHashCode() {
            return -2050152790;
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        private static void AddText(IParserAccessor parent, string text) {
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        private void BuildControlTree() {
            MasterPageFile = "~/MasterPg.master";
            this.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHeaderContent)));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildBodyContent)));
            IParserAccessor page = this;
            page.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            page.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }

        private void BuildHeaderContent(Control container) {
            IParserAccessor parent = container;
            AddText(parent,
                "\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />" +
                "\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />" +
                "\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>" +
                "\r\n    ");
            AddText(parent,
                "\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>" +
                "\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>" +
                "\r\n    <style type=\"text/css\">" +
                "\r\n        .dtHide" +
                "\r\n        {" +
                "\r\n            display: none;" +
                "\r\n        }" +
                "\r\n        .attTypchkDefault" +
                "\r\n        {" +
                "\r\n            padding-left: 10px;" +
                "\r\n        }" +
                "\r\n        .ATMIsVisible" +
                "\r\n        {" +
                "\r\n            margin-left: 20px;" +
                "\r\n        }" +
                "\r\n    </style>" +
                "\r\n    <script type=\"text/javascript\" language=\"javascript\">" +
                "\r\n" +
                "\r\n        function openColorDilog(ref, hdnfield) {" +
                "\r\n            document.getElementById(hdnfield).value = ref;" +
                "\r\n            var datepopup = window.open(\"ColorSel.aspx\", \"Color\", \"left=175,top=150,height=290,width=330,titlebar=0\");" +
                "\r\n" +
                "\r\n        }" +
                "\r\n" +
                "\r\n        $(document).ready(function () {" +
                "\r\n            var chkParent = $('.chkParent').find(':checkbox');" +
                "\r\n            if (chkParent) {" +
                "\r\n                chkParent.click(function () {" +
                "\r\n                    $('.chkChild').find(':checkbox').each(function (i, v) {" +
                "\r\n                        if ($(v).attr('disabled') == false || $(v).attr('disabled') == undefined) {" +
                "\r\n                            $(v).attr('checked', chkParent.is(':checked'));" +
                "\r\n                        }" +
                "\r\n                    });" +
                "\r\n                });" +
                "\r\n            }" +
                "\r\n" +
                "\r\n            $('#' + parntId + 'txtRemark').keydown(function (e) {" +
                "\r\n                FormatWithValidLength('#' + parntId + 'txtRemark', '255');" +
                "\r\n            });" +
                "\r\n        });" +
                "\r\n        function FormatWithValidLength(ctrl, val) {" +
                "\r\n            if ($(ctrl).val().length >= parseInt(val)) {" +
                "\r\n                $(ctrl).val($(ctrl).val().toString().substr(0, parseInt(val) - 1));" +
                "\r\n" +
                "\r\n            }" +
                "\r\n        }" +
                "\r\n        function validateData() {" +
                "\r\n            if ($('#' + parntId + 'txtUserAttenType').val().trim() == '') {" +
                "\r\n                messageMgr.ShowError('* User Type can not be blank.');" +
                "\r\n                return false;" +
                "\r\n            }" +
                "\r\n" +
                "\r\n            return true;" +
                "\r\n        }" +
                "\r\n" +
                "\r\n        function dataTableinit() {" +
                "\r\n            DataTableConfig.defaultNoSort = [0, 1, 2];" +
                "\r\n            DataTableConfig.defaultSortCol = 3;" +
                "\r\n            $('.tblGrid').applyDataTable();" +
                "\r\n        }" +
                "\r\n    </script>" +
                "\r\n");
        }

        private void BuildBodyContent(Control container) {
            IParserAccessor parent = container;
            AddText(parent, "\r\n    <div>\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"800px\">\r\n            ");
            AddText(parent, "\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");

            lblHeader = new Label();
            lblHeader.TemplateControl = this;
            lblHeader.ApplyStyleSheetSkin(this);
            lblHeader.ID = "lblHeader";
            lblHeader.Text = "Attendance Type";
            ((IAttributeAccessor)lblHeader).SetAttribute("data-newfeature", "attenType");
            parent.AddParsedSubObject(lblHeader);

            AddText(parent, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"padTop10\">\r\n                    ");

            lblMsg = new Label();
            lblMsg.TemplateControl = this;
            lblMsg.ApplyStyleSheetSkin(this);
            lblMsg.ID = "lblMsg";
            lblMsg.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            parent.AddParsedSubObject(lblMsg);

            AddText(parent, "\r\n                    ");

            lblErrMsg = new Label();
            lblErrMsg.TemplateControl = this;
            lblErrMsg.ApplyStyleSheetSkin(this);
            lblErrMsg.ID = "lblErrMsg";
            lblErrMsg.ForeColor = System.Drawing.Color.Red;
            parent.AddParsedSubObject(lblErrMsg);

            AddText(parent, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");

            parent.AddParsedSubObject(BuildMultiView1());

            AddText(parent, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");

            txtHFld = new HiddenField();
            txtHFld.TemplateControl = this;
            txtHFld.ID = "txtHFld";
            parent.AddParsedSubObject(txtHFld);

            AddText(parent, "\r\n                    ");

            hdnAttenTypeId = new HiddenField();
            hdnAttenTypeId.TemplateControl = this;
            hdnAttenTypeId.ID = "hdnAttenTypeId";
            parent.AddParsedSubObject(hdnAttenTypeId);

            AddText(parent, "\r\n                    ");

            hdnColourValue = new HiddenField();
            hdnColourValue.TemplateControl = this;
            hdnColourValue.ID = "hdnColourValue";
            hdnColourValue.ValueChanged += new System.EventHandler(hdnColourValue_ValueChanged);
            parent.AddParsedSubObject(hdnColourValue);

            AddText(parent, "\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
        }

        private MultiView BuildMultiView1() {
            MultiView1 = new MultiView();
            MultiView1.TemplateControl = this;
            MultiView1.ID = "MultiView1";
            IParserAccessor parent = MultiView1;
            AddText(parent, "\r\n                        ");
            parent.AddParsedSubObject(BuildListView());
            AddText(parent, "\r\n                        ");
            parent.AddParsedSubObject(BuildEditView());
            AddText(parent, "\r\n                    ");
            return MultiView1;
        }

        private View BuildListView() {
            listView = new View();
            listView.ID = "listView";
            IParserAccessor parent = listView;
            AddText(parent, "\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td class=\"padBotm10 padTop10\">\r\n                                        ");
            parent.AddParsedSubObject(BuildMenu1());
            AddText(parent, "\r\n                                    </td>\r\n                                </tr>\r\n                                ");
            AddText(parent, "\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            parent.AddParsedSubObject(BuildMultiView2());
            AddText(parent, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            parent.AddParsedSubObject(BuildPnlGrid());
            AddText(parent, "\r\n                                        ");

            SqlDataSource1 = new SqlDataSource();
            SqlDataSource1.ID = "SqlDataSource1";
            parent.AddParsedSubObject(SqlDataSource1);

            AddText(parent, "\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            return listView;
        }

        private Menu BuildMenu1() {
            Menu1 = new Menu();
            Menu1.ApplyStyleSheetSkin(this);
            Menu1.ID = "Menu1";
            Menu1.Font.Bold = false;
            Menu1.Orientation = Orientation.Horizontal;
            Menu1.StaticSubMenuIndent = Unit.Pixel(16);

            MenuItem addItem = new MenuItem();
            addItem.ImageUrl = "~/Images/add.gif";
            addItem.Text = " Add New";
            addItem.ToolTip = "Add New";
            addItem.Value = "Add New";
            Menu1.Items.Add(addItem);

            MenuItem deleteItem = new MenuItem();
            deleteItem.ImageUrl = "~/Images/Del2.png";
            deleteItem.Text = " Delete";
            deleteItem.ToolTip = " Delete";
            deleteItem.Value = "Delete";
            Menu1.Items.Add(deleteItem);

            MenuItemStyle levelStyle = new MenuItemStyle();
            levelStyle.CssClass = "AddPanelStyle";
            Menu1.LevelMenuItemStyles.Add(levelStyle);

            Menu1.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
            return Menu1;
        }

        private MultiView BuildMultiView2() {
            MultiView2 = new MultiView();
            MultiView2.ID = "MultiView2";
            IParserAccessor parent = MultiView2;
            AddText(parent, "\r\n                                            ");
            parent.AddParsedSubObject(BuildView4());
            AddText(parent, "\r\n                                        ");
            return MultiView2;
        }

        private View BuildView4() {
            const string cellBreak = "\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ";

            View4 = new View();
            View4.ID = "View4";
            IParserAccessor parent = View4;
            AddText(parent, "\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");

            Label6 = new Label();
            Label6.ApplyStyleSheetSkin(this);
            Label6.ID = "Label6";
            Label6.Text = "Search for :";
            parent.AddParsedSubObject(Label6);

            AddText(parent, cellBreak);

            cboFields = new DropDownList();
            cboFields.ApplyStyleSheetSkin(this);
            cboFields.ID = "cboFields";
            cboFields.AutoPostBack = true;
            cboFields.SelectedIndexChanged += new System.EventHandler(cboFields_SelectedIndexChanged);
            parent.AddParsedSubObject(cboFields);

            AddText(parent, cellBreak);

            Label25 = new Label();
            Label25.ApplyStyleSheetSkin(this);
            Label25.ID = "Label25";
            Label25.Text = "=";
            parent.AddParsedSubObject(Label25);

            AddText(parent, cellBreak);

            txtSearch = new TextBox();
            txtSearch.ApplyStyleSheetSkin(this);
            txtSearch.CssClass = "input1";
            txtSearch.ID = "txtSearch";
            txtSearch.AutoPostBack = true;
            ((IAttributeAccessor)txtSearch).SetAttribute("Style", "vertical-align: middle; text-align: left");
            txtSearch.Width = Unit.Pixel(380);
            txtSearch.TextChanged += new System.EventHandler(txtSearch_TextChanged);
            parent.AddParsedSubObject(txtSearch);

            AddText(parent, cellBreak);

            ImageButton3 = new ImageButton();
            ImageButton3.ApplyStyleSheetSkin(this);
            ImageButton3.ID = "ImageButton3";
            ImageButton3.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
            ImageButton3.BorderStyle = BorderStyle.Solid;
            ImageButton3.BorderWidth = Unit.Pixel(1);
            ImageButton3.ImageUrl = "../Images/go.png";
            ((IAttributeAccessor)ImageButton3).SetAttribute("Style", "vertical-align: middle;\r\n                                                                text-align: left");
            ImageButton3.ToolTip = "Refresh";
            ImageButton3.Click += new ImageClickEventHandler(ImageButton3_Click);
            parent.AddParsedSubObject(ImageButton3);

            AddText(parent, "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                        </td>\r\n                                                        <td>\r\n                                                        </td>\r\n                                                        <td>\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");

            Label8 = new Label();
            Label8.ApplyStyleSheetSkin(this);
            Label8.ID = "Label8";
            Label8.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            Label8.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            parent.AddParsedSubObject(Label8);

            AddText(parent, "\r\n                                                        </td>\r\n                                                        <td>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            return View4;
        }

        private Panel BuildPnlGrid() {
            pnlGrid = new Panel();
            pnlGrid.ApplyStyleSheetSkin(this);
            pnlGrid.ID = "pnlGrid";
            pnlGrid.CssClass = "gridwidth1";
            IParserAccessor parent = pnlGrid;
            AddText(parent, "\r\n                                            <div class=\"container-table100\">\r\n                                                <div class=\"wrap-table100\">\r\n                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                        ");
            parent.AddParsedSubObject(BuildGridView1());
            AddText(parent, "\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        ");
            return pnlGrid;
        }

        private GridView BuildGridView1() {
            GridView1 = new GridView();
            GridView1.ApplyStyleSheetSkin(this);
            GridView1.ID = "GridView1";
            GridView1.AutoGenerateColumns = false;
            GridView1.CssClass = "tblGrid";
            ((IAttributeAccessor)GridView1).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid;\r\n                                                            white-space: nowrap; border-bottom: #cccccc 1px solid");
            GridView1.DataSourceID = "SqlDataSource1";
            GridView1.BackColor = System.Drawing.Color.White;
            GridView1.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            GridView1.BorderStyle = BorderStyle.None;
            GridView1.BorderWidth = Unit.Pixel(1);
            GridView1.CellPadding = 3;
            GridView1.Width = Unit.Pixel(780);

            TemplateField checkField = new TemplateField();
            checkField.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildCheckAllHeader));
            checkField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildCheckItem), null);
            GridView1.Columns.Add(checkField);

            CommandField editField = new CommandField();
            editField.ButtonType = ButtonType.Image;
            editField.HeaderText = "Edit";
            editField.SelectImageUrl = "~/Images/ico_edit16.gif";
            editField.SelectText = " Edit ";
            editField.ShowSelectButton = true;
            GridView1.Columns.Add(editField);

            AddBoundField("Color", "ColourValue");
            AddBoundField("User Type", "UserAttenType");
            AddBoundField("Spine Type", "SpineType");
            AddBoundField("Description", "TypeDesc");
            AddBoundField("AttenTypeId", "AttenTypeId");
            AddBoundField("Color Code", "ColourValue");
            AddBoundField("DefaultFlag", "DefaultFlag");

            GridView1.FooterStyle.BackColor = System.Drawing.Color.White;
            GridView1.FooterStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            GridView1.RowStyle.CssClass = "tablerow";
            GridView1.HeaderStyle.CssClass = "SpineTDLight";
            GridView1.HeaderStyle.Height = Unit.Pixel(25);
            GridView1.HeaderStyle.Font.Bold = true;
            GridView1.HeaderStyle.ForeColor = System.Drawing.Color.White;

            GridView1.RowDataBound += new GridViewRowEventHandler(GridView1_RowDataBound);
            GridView1.SelectedIndexChanged += new System.EventHandler(GridView1_SelectedIndexChanged);
            GridView1.DataBound += new System.EventHandler(GridView1_DataBound);
            return GridView1;
        }

        private void AddBoundField(string headerText, string dataField) {
            BoundField field = new BoundField();
            field.HeaderText = headerText;
            field.DataField = dataField;
            GridView1.Columns.Add(field);
        }

        private void BuildCheckAllHeader(Control container) {
            AddTemplateCheckBox(container, "chkAll", "chkParent");
        }

        private void BuildCheckItem(Control container) {
            AddTemplateCheckBox(container, "chkItem", "chkChild");
        }

        private void AddTemplateCheckBox(Control container, string id, string cssClass) {
            IParserAccessor parent = container;
            AddText(parent, "\r\n                                                                        ");

            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = id;
            checkBox.CssClass = cssClass;
            parent.AddParsedSubObject(checkBox);

            AddText(parent, "\r\n                                                                    ");
        }

        private View BuildEditView() {
            editView = new View();
            editView.ID = "editView";
            IParserAccessor parent = editView;
            AddText(parent, "\r\n                            ");
            AddText(parent, "\r\n                            ");
            parent.AddParsedSubObject(BuildNotes());
            AddText(parent, "\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        DA Type *\r\n                                    </td>\r\n                                    <td class=\"tdNoLeft\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td class=\"tdNoLeft\">\r\n                                                    ");

            drpSpineType = new DropDownList();
            drpSpineType.ApplyStyleSheetSkin(this);
            drpSpineType.ID = "drpSpineType";
            parent.AddParsedSubObject(drpSpineType);

            AddText(parent, "\r\n                                                </td>\r\n                                                <td>\r\n                                                    User Type *\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");

            txtUserAttenType = new TextBox();
            txtUserAttenType.ApplyStyleSheetSkin(this);
            txtUserAttenType.ID = "txtUserAttenType";
            txtUserAttenType.MaxLength = 3;
            txtUserAttenType.Width = Unit.Pixel(50);
            parent.AddParsedSubObject(txtUserAttenType);

            AddText(parent, "\r\n                                                </td>\r\n                                                <td class=\"attTypchkDefault\">\r\n                                                    ");

            chkDefaultFlag = new CheckBox();
            chkDefaultFlag.ApplyStyleSheetSkin(this);
            chkDefaultFlag.ID = "chkDefaultFlag";
            chkDefaultFlag.Text = "Default";
            parent.AddParsedSubObject(chkDefaultFlag);

            AddText(parent, "\r\n                                                </td>\r\n                                                ");
            AddText(parent, "\r\n                                                <td>\r\n                                                    ");

            chkIsVisible = new CheckBox();
            chkIsVisible.ApplyStyleSheetSkin(this);
            chkIsVisible.ID = "chkIsVisible";
            chkIsVisible.Visible = false;
            chkIsVisible.CssClass = "ATMIsVisible";
            chkIsVisible.Text = "Visible";
            parent.AddParsedSubObject(chkIsVisible);

            AddText(parent, "\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        Color\r\n                                    </td>\r\n                                    <td class=\"tdNoLeft\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td class=\"tdNoLeft\">\r\n                                                    ");

            txtColourValue = new TextBox();
            txtColourValue.ApplyStyleSheetSkin(this);
            txtColourValue.ID = "txtColourValue";
            txtColourValue.MaxLength = 10;
            parent.AddParsedSubObject(txtColourValue);

            AddText(parent, "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");

            btnColSel = new Button();
            btnColSel.ApplyStyleSheetSkin(this);
            ((IAttributeAccessor)btnColSel).SetAttribute("Style", "cursor: pointer");
            btnColSel.ID = "btnColSel";
            btnColSel.Text = "...";
            btnColSel.ToolTip = "Select color.";
            parent.AddParsedSubObject(btnColSel);

            AddText(parent, "\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        Description\r\n                                    </td>\r\n                                    <td>\r\n                                        ");

            txtTypeDesc = new TextBox();
            txtTypeDesc.ApplyStyleSheetSkin(this);
            txtTypeDesc.ID = "txtTypeDesc";
            txtTypeDesc.MaxLength = 20;
            txtTypeDesc.Width = Unit.Pixel(350);
            parent.AddParsedSubObject(txtTypeDesc);

            AddText(parent, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"vertical-align: top;\">\r\n                                        Remark\r\n                                    </td>\r\n                                    <td>\r\n                                        ");

            txtRemark = new TextBox();
            txtRemark.ApplyStyleSheetSkin(this);
            txtRemark.ID = "txtRemark";
            txtRemark.MaxLength = 255;
            txtRemark.TextMode = TextBoxMode.MultiLine;
            txtRemark.Height = Unit.Pixel(60);
            txtRemark.Width = Unit.Pixel(350);
            parent.AddParsedSubObject(txtRemark);

            AddText(parent, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                    </td>\r\n                                    <td>\r\n                                        ");

            btnSave = new Button();
            btnSave.ApplyStyleSheetSkin(this);
            btnSave.ID = "btnSave";
            btnSave.OnClientClick = "return validateData()";
            btnSave.Text = "Save";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            parent.AddParsedSubObject(btnSave);

            AddText(parent, "\r\n                                        ");

            btnCancel = new Button();
            btnCancel.ApplyStyleSheetSkin(this);
            btnCancel.ID = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            parent.AddParsedSubObject(btnCancel);

            AddText(parent, "\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            return editView;
        }

        private HtmlGenericControl BuildNotes() {
            IMtdNotes = new HtmlGenericControl("div");
            IMtdNotes.ID = "IMtdNotes";
            ((IAttributeAccessor)IMtdNotes).SetAttribute("class", "tdNoLeft padBotm10");
            IParserAccessor parent = IMtdNotes;
            AddText(parent, "\r\n                                <div class=\"NoteHead\">\r\n                                    Note *\r\n                                </div>\r\n                                ");

            divNotes = new HtmlGenericControl("div");
            ((IAttributeAccessor)divNotes).SetAttribute("class", "NoteBody");
            divNotes.ID = "divNotes";
            AddText(divNotes,
                "\r\n                                    HR can change the title of standard DAY TYPE name to custom name as per the requirements." +
                "\r\n                                    <br />" +
                "\r\n                                    This can be used to tag same day type into different flag or categories for indication" +
                "\r\n                                    purpose. Color tagging also helps for unique identification at calendar and on dashboard." +
                "\r\n                                ");
            parent.AddParsedSubObject(divNotes);

            AddText(parent, "\r\n                            ");
            return IMtdNotes;
        }
    }
}
