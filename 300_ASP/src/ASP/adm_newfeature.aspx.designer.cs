#pragma warning disable 1591

using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class ADM_NewFeature {

    /// <summary>
    /// UpdatePanel1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;

    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    /// <summary>
    /// Label1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label1;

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
    /// MultiView2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.MultiView MultiView2;

    /// <summary>
    /// listView control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.View listView;

    /// <summary>
    /// View1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.View View1;

    /// <summary>
    /// lbl1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lbl1;

    /// <summary>
    /// cboFields control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList cboFields;

    /// <summary>
    /// Label7 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label7;

    /// <summary>
    /// txtSearch control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtSearch;

    /// <summary>
    /// ImageButton1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;

    /// <summary>
    /// Label8 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label8;

    /// <summary>
    /// Menu1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Menu Menu1;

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
    /// lblWebVersion control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblWebVersion;

    /// <summary>
    /// lblTopMenu control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblTopMenu;

    /// <summary>
    /// lblMenu control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblMenu;

    /// <summary>
    /// lblSubMenu control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblSubMenu;

    /// <summary>
    /// drpWebVersion control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList drpWebVersion;

    /// <summary>
    /// drpTopMenu control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList drpTopMenu;

    /// <summary>
    /// drpMenu control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList drpMenu;

    /// <summary>
    /// drpSubMenu control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList drpSubMenu;

    /// <summary>
    /// lblFieldCaption control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblFieldCaption;

    /// <summary>
    /// drpFieldCaption control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList drpFieldCaption;

    /// <summary>
    /// Editor1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::AjaxControlToolkit.HTMLEditor.Editor Editor1;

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
    /// chkShow control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.CheckBox chkShow;

    /// <summary>
    /// hdnNewFeature control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnNewFeature;

    /// <summary>
    /// txtHFld control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;

    /// <summary>
    /// hdnFeatureId control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnFeatureId;

    /// <summary>
    /// hdnFilterCond control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
}

namespace ASP {

    public class adm_newfeature_aspx : global::ADM_NewFeature {

        private const string SearchCellBreak = "\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ";
        private const string EditCellBreak = "\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ";

        public adm_newfeature_aspx() {
            this.AppRelativeVirtualPath = "~/ADM/NewFeature.aspx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildPage();
            this.ValidateRequestMode = ValidateRequestMode.Disabled;
        }

        private void BuildPage() {
            Title = "";
            MasterPageFile = "~/MasterPg.master";
            ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
            MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(BuildHeaderContent));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(BuildBodyContent));
            Add(this, new LiteralControl("\r\n"));
            Add(this, new LiteralControl("\r\n"));
        }

        private static void Add(Control parent, Control child) {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private T Owned<T>(T control) where T : Control {
            control.TemplateControl = this;
            return control;
        }

        private T Skinned<T>(T control) where T : Control {
            control.ApplyStyleSheetSkin(this);
            return control;
        }

        private void BuildHeaderContent(Control container) {
            Add(container, Owned(new LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ")));
            Add(container, Owned(new LiteralControl("\r\n    <style type=\"text/css\">\r\n        .NwFeMenuFilter\r\n        {\r\n            width: 100%;\r\n        }\r\n        \r\n        .NwFeMenuFilter td\r\n        {\r\n            border-right: 1px solid #EBEBEB;\r\n            border-collapse: collapse;\r\n            width: 20%;\r\n            padding: 5px;\r\n        }\r\n        \r\n        .NwFeMenuFilter tr:first-child td\r\n        {\r\n            border-bottom: 1px solid #F5D116;\r\n            font-weight: bold;\r\n            background-color: #E4E4E4;\r\n        }\r\n        \r\n        .NwFeMenuFilter td:last-child\r\n        {\r\n            border-right: 0px;\r\n        }\r\n    </style>\r\n")));
        }

        private void BuildBodyContent(Control container) {
            Add(container, Owned(new LiteralControl("\r\n    ")));

            ScriptManager1 = Owned(new ScriptManager());
            ScriptManager1.ID = "ScriptManager1";
            Add(container, ScriptManager1);

            Add(container, Owned(new LiteralControl("\r\n    ")));

            UpdatePanel1 = Owned(new UpdatePanel());
            UpdatePanel1.ContentTemplate = new CompiledTemplateBuilder(BuildUpdatePanelContent);
            UpdatePanel1.ID = "UpdatePanel1";
            Add(container, UpdatePanel1);

            Add(container, Owned(new LiteralControl("\r\n")));
        }

        private void BuildUpdatePanelContent(Control container) {
            Add(container, Owned(new LiteralControl("\r\n            <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"800px\">\r\n                <tr>\r\n                    <td class=\"SpineTD\">\r\n                        ")));

            Label1 = Skinned(Owned(new Label()));
            Label1.ID = "Label1";
            Label1.Text = "New Feature";
            Add(container, Label1);

            Add(container, Owned(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"height: 40px\">\r\n                        ")));

            lblMsg = Skinned(Owned(new Label()));
            lblMsg.ID = "lblMsg";
            lblMsg.ForeColor = Color.FromArgb(0, 102, 153);
            Add(container, lblMsg);

            Add(container, Owned(new LiteralControl("\r\n                        ")));

            lblErrMsg = Skinned(Owned(new Label()));
            lblErrMsg.ID = "lblErrMsg";
            lblErrMsg.ForeColor = Color.Red;
            Add(container, lblErrMsg);

            Add(container, Owned(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ")));

            MultiView1 = Owned(new MultiView());
            MultiView1.ID = "MultiView1";
            Add(MultiView1, new LiteralControl("\r\n                            "));
            Add(MultiView1, BuildListView());
            Add(MultiView1, new LiteralControl("\r\n                            "));
            Add(MultiView1, BuildEditView());
            Add(MultiView1, new LiteralControl("\r\n                        "));
            Add(container, MultiView1);

            Add(container, Owned(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"height: 20px\">\r\n                        ")));

            hdnNewFeature = Owned(new HiddenField());
            hdnNewFeature.ID = "hdnNewFeature";
            hdnNewFeature.ValueChanged += hdnNewFeature_ValueChanged;
            Add(container, hdnNewFeature);

            Add(container, Owned(new LiteralControl("\r\n                        ")));

            txtHFld = Owned(new HiddenField());
            txtHFld.ID = "txtHFld";
            Add(container, txtHFld);

            Add(container, Owned(new LiteralControl("\r\n                        ")));

            hdnFeatureId = Owned(new HiddenField());
            hdnFeatureId.ID = "hdnFeatureId";
            Add(container, hdnFeatureId);

            Add(container, Owned(new LiteralControl("\r\n                        ")));

            hdnFilterCond = Owned(new HiddenField());
            hdnFilterCond.ID = "hdnFilterCond";
            Add(container, hdnFilterCond);

            Add(container, Owned(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        ")));
        }

        private View BuildListView() {
            listView = new View();
            listView.ID = "listView";

            Add(listView, new LiteralControl("\r\n                                <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));

            Menu1 = Skinned(new Menu());
            Menu1.ID = "Menu1";
            Menu1.Font.Bold = false;
            Menu1.Orientation = Orientation.Horizontal;
            Menu1.StaticSubMenuIndent = Unit.Pixel(16);
            MenuItem filterItem = new MenuItem();
            filterItem.ImageUrl = "~/Images/Filter.png";
            filterItem.Text = " Filter Data";
            filterItem.ToolTip = "Filter Data";
            filterItem.Value = "Filter Data";
            Menu1.Items.Add(filterItem);
            MenuItemStyle levelStyle = new MenuItemStyle();
            levelStyle.CssClass = "AddPanelStyle";
            Menu1.LevelMenuItemStyles.Add(levelStyle);
            Menu1.MenuItemClick += Menu1_MenuItemClick;
            Add(listView, Menu1);

            Add(listView, new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <hr />\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));

            MultiView2 = new MultiView();
            MultiView2.ID = "MultiView2";
            Add(MultiView2, new LiteralControl("\r\n                                                "));
            Add(MultiView2, BuildSearchView());
            Add(MultiView2, new LiteralControl("\r\n                                            "));
            Add(listView, MultiView2);

            Add(listView, new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));

            Add(listView, BuildGrid());

            Add(listView, new LiteralControl("\r\n                                            "));

            SqlDataSource1 = new SqlDataSource();
            SqlDataSource1.ID = "SqlDataSource1";
            Add(listView, SqlDataSource1);

            Add(listView, new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return listView;
        }

        private View BuildSearchView() {
            View1 = new View();
            View1.ID = "View1";

            Add(View1, new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                "));

            lbl1 = Skinned(new Label());
            lbl1.ID = "lbl1";
            lbl1.Text = "Search for ,";
            Add(View1, lbl1);

            Add(View1, new LiteralControl(SearchCellBreak));

            cboFields = Skinned(new DropDownList());
            cboFields.ID = "cboFields";
            cboFields.AutoPostBack = true;
            cboFields.SelectedIndexChanged += cboFields_SelectedIndexChanged;
            Add(View1, cboFields);

            Add(View1, new LiteralControl(SearchCellBreak));

            Label7 = Skinned(new Label());
            Label7.ID = "Label7";
            Label7.Text = "=";
            Add(View1, Label7);

            Add(View1, new LiteralControl(SearchCellBreak));

            txtSearch = Skinned(new TextBox());
            txtSearch.CssClass = "input1";
            txtSearch.ID = "txtSearch";
            txtSearch.AutoPostBack = true;
            txtSearch.Width = Unit.Pixel(350);
            txtSearch.TextChanged += txtSearch_TextChanged;
            Add(View1, txtSearch);

            Add(View1, new LiteralControl(SearchCellBreak));

            ImageButton1 = Skinned(new ImageButton());
            ImageButton1.ID = "ImageButton1";
            ImageButton1.BorderColor = Color.FromArgb(58, 99, 194);
            ImageButton1.BorderStyle = BorderStyle.Solid;
            ImageButton1.BorderWidth = Unit.Pixel(1);
            ImageButton1.ImageUrl = "~/Images/go.png";
            ((IAttributeAccessor)ImageButton1).SetAttribute("Style", "vertical-align: middle;\r\n                                                                    text-align: left");
            ImageButton1.ToolTip = "Refresh";
            ImageButton1.Click += ImageButton1_Click;
            Add(View1, ImageButton1);

            Add(View1, new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                            </td>\r\n                                                            <td>\r\n                                                            </td>\r\n                                                            <td>\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));

            Label8 = Skinned(new Label());
            Label8.ID = "Label8";
            Label8.ForeColor = Color.FromArgb(0, 64, 0);
            Label8.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            Label8.Width = Unit.Pixel(350);
            Add(View1, Label8);

            Add(View1, new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                "));
            return View1;
        }

        private GridView BuildGrid() {
            GridView1 = Skinned(new GridView());
            GridView1.ID = "GridView1";
            GridView1.PageSize = 10;
            ((IAttributeAccessor)GridView1).SetAttribute("Style", "border: 1px solid silver;");
            GridView1.AllowPaging = true;
            GridView1.BackColor = Color.White;
            GridView1.BorderColor = Color.FromArgb(204, 204, 204);
            GridView1.BorderStyle = BorderStyle.None;
            GridView1.BorderWidth = Unit.Pixel(1);
            GridView1.CellPadding = 3;
            GridView1.Width = Unit.Pixel(790);
            GridView1.DataSourceID = "SqlDataSource1";

            TemplateField selectColumn = new TemplateField();
            selectColumn.HeaderTemplate = new CompiledTemplateBuilder(BuildSelectAllHeader);
            selectColumn.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSelectItem, null);
            GridView1.Columns.Add(selectColumn);

            CommandField editColumn = new CommandField();
            editColumn.ButtonType = ButtonType.Image;
            editColumn.HeaderText = "Edit";
            editColumn.SelectImageUrl = "../Images/ico_edit16.gif";
            editColumn.SelectText = " Edit ";
            editColumn.ShowSelectButton = true;
            GridView1.Columns.Add(editColumn);

            GridView1.FooterStyle.BackColor = Color.White;
            GridView1.FooterStyle.ForeColor = Color.FromArgb(0, 0, 102);

            GridView1.HeaderStyle.CssClass = "SpineTDLight";
            GridView1.HeaderStyle.Height = Unit.Pixel(25);
            GridView1.HeaderStyle.Font.Bold = true;
            GridView1.HeaderStyle.ForeColor = Color.White;

            GridView1.PagerStyle.BackColor = Color.White;
            GridView1.PagerStyle.ForeColor = Color.FromArgb(0, 0, 102);
            GridView1.PagerStyle.HorizontalAlign = HorizontalAlign.Left;

            GridView1.RowStyle.CssClass = "tablerow";
            GridView1.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";

            GridView1.DataBound += GridView1_DataBound;
            GridView1.RowDataBound += GridView1_RowDataBound;
            GridView1.PageIndexChanged += GridView1_PageIndexChanged;
            GridView1.SelectedIndexChanged += GridView1_SelectedIndexChanged;
            return GridView1;
        }

        private void BuildSelectAllHeader(Control container) {
            Add(container, Owned(new LiteralControl("\r\n                                                            ")));

            CheckBox chkAll = Skinned(Owned(new CheckBox()));
            chkAll.ID = "chkAll";
            chkAll.CssClass = "chkSelectAll";
            Add(container, chkAll);
        }

        private void BuildSelectItem(Control container) {
            Add(container, Owned(new LiteralControl("\r\n                                                            ")));

            CheckBox chkItem = Skinned(Owned(new CheckBox()));
            chkItem.ID = "chkItem";
            chkItem.CssClass = "chkSelectChild";
            Add(container, chkItem);

            Add(container, Owned(new LiteralControl("\r\n                                                        ")));
        }

        private View BuildEditView() {
            editView = new View();
            editView.ID = "editView";

            Add(editView, new LiteralControl("\r\n                                <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                    <tr>\r\n                                        <td style=\"padding-left: 0px\">\r\n                                            <table class=\"NwFeMenuFilter\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        "));

            lblWebVersion = Skinned(new Label());
            lblWebVersion.ID = "lblWebVersion";
            lblWebVersion.Text = "Web Version *";
            Add(editView, lblWebVersion);

            Add(editView, new LiteralControl(EditCellBreak));

            lblTopMenu = Skinned(new Label());
            lblTopMenu.ID = "lblTopMenu";
            lblTopMenu.Text = "--> Top Menu";
            Add(editView, lblTopMenu);

            Add(editView, new LiteralControl(EditCellBreak));

            lblMenu = Skinned(new Label());
            lblMenu.ID = "lblMenu";
            lblMenu.Text = "--> Menu";
            Add(editView, lblMenu);

            Add(editView, new LiteralControl(EditCellBreak));

            lblSubMenu = Skinned(new Label());
            lblSubMenu.ID = "lblSubMenu";
            lblSubMenu.Text = "--> Sub Menu";
            Add(editView, lblSubMenu);

            Add(editView, new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        "));

            drpWebVersion = Skinned(new DropDownList());
            drpWebVersion.ID = "drpWebVersion";
            drpWebVersion.AutoPostBack = true;
            drpWebVersion.SelectedIndexChanged += drpWebVersion_SelectedIndexChanged;
            Add(editView, drpWebVersion);

            Add(editView, new LiteralControl(EditCellBreak));

            drpTopMenu = Skinned(new DropDownList());
            drpTopMenu.ID = "drpTopMenu";
            drpTopMenu.AutoPostBack = true;
            drpTopMenu.SelectedIndexChanged += drpTopMenu_SelectedIndexChanged;
            Add(editView, drpTopMenu);

            Add(editView, new LiteralControl(EditCellBreak));

            drpMenu = Skinned(new DropDownList());
            drpMenu.ID = "drpMenu";
            drpMenu.AutoPostBack = true;
            drpMenu.SelectedIndexChanged += drpMenu_SelectedIndexChanged;
            Add(editView, drpMenu);

            Add(editView, new LiteralControl(EditCellBreak));

            drpSubMenu = Skinned(new DropDownList());
            drpSubMenu.ID = "drpSubMenu";
            drpSubMenu.AutoPostBack = true;
            drpSubMenu.SelectedIndexChanged += drpSubMenu_SelectedIndexChanged;
            Add(editView, drpSubMenu);

            Add(editView, new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"padding-top: 10px;\">\r\n                                            <div>\r\n                                                "));

            lblFieldCaption = Skinned(new Label());
            lblFieldCaption.ID = "lblFieldCaption";
            lblFieldCaption.Font.Bold = true;
            lblFieldCaption.Text = "Field Caption";
            Add(editView, lblFieldCaption);

            Add(editView, new LiteralControl("\r\n                                            </div>\r\n                                            "));

            drpFieldCaption = Skinned(new DropDownList());
            drpFieldCaption.ID = "drpFieldCaption";
            Add(editView, drpFieldCaption);

            Add(editView, new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"padding-right: 4px; padding-bottom: 10px; padding-top: 5px;\">\r\n                                            <div style=\"font-weight: bold; margin-bottom: 5px;\">\r\n                                                Description\r\n                                            </div>\r\n                                            "));

            Editor1 = Skinned(new global::AjaxControlToolkit.HTMLEditor.Editor());
            Editor1.ID = "Editor1";
            Editor1.Height = Unit.Pixel(350);
            Add(editView, Editor1);

            Add(editView, new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                                <tr>\r\n                                                    <td style=\"padding-left: 0px;\">\r\n                                                        "));

            btnSave = Skinned(new Button());
            btnSave.ID = "btnSave";
            btnSave.Text = "Save";
            btnSave.Click += btnSave_Click;
            Add(editView, btnSave);

            Add(editView, new LiteralControl("\r\n                                                        "));

            btnCancel = Skinned(new Button());
            btnCancel.ID = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            Add(editView, btnCancel);

            Add(editView, new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"text-align: right; padding-right: 4px;\">\r\n                                                        "));

            chkShow = Skinned(new CheckBox());
            chkShow.ID = "chkShow";
            chkShow.Text = "Show";
            Add(editView, chkShow);

            Add(editView, new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return editView;
        }
    }
}
