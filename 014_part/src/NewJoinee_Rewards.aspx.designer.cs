using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using Color = System.Drawing.Color;

public partial class ADM_NewJoinee_Rewards
{
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected TabContainer tbContainer;

    protected TabPanel Details;
    protected HtmlGenericControl NoteNewJoinee;
    protected HtmlGenericControl NoteRewards;
    protected Label lblType;
    protected TextBox txtTitle;
    protected TextBox txtDescription;
    protected CheckBox chkIsActive;
    protected HtmlTableRow trDates;
    protected TextBox txtStartDate;
    protected CalendarExtender txtStartDate_CalendarExtender;
    protected TextBox txtEndDate;
    protected CalendarExtender txtEndDate_CalendarExtender;
    protected Panel pnlFilters;
    protected Label lblGrade;
    protected TextBox lGrade;
    protected HtmlImage Img2;
    protected Label lblBranch;
    protected TextBox lBranch;
    protected HtmlImage Img1;
    protected Label lblDepartment;
    protected TextBox lDept;
    protected HtmlImage Img3;
    protected Label lblDivision;
    protected TextBox lDivision;
    protected Label lblUnit;
    protected TextBox lUnit;
    protected Label lblCategory;
    protected TextBox lCategory;
    protected Label lblGroup;
    protected TextBox lGroup;
    protected Button btnRestMaster;
    protected Button btnSave;
    protected Button btnCancel;

    protected TabPanel List;
    protected Label lblListTabHeader;
    protected MultiView MultiView1;
    protected View view1;
    protected Label lblErrList;
    protected Label lblMsgList;
    protected Menu Menu1;
    protected Label lblListHeader;
    protected GridView GridView1;
    protected View view2;
    protected TextBox txtEmpName;
    protected ImageButton ImageButton1;
    protected HtmlTable tblRewards;
    protected TextBox txtCustTitle;
    protected TextBox txtCustDesc;
    protected TextBox txtAchievement;
    protected HtmlTable tblNewJoineeDates;
    protected TextBox txtNJStartDate;
    protected CalendarExtender txtNJStartDate_CalendarExtender;
    protected TextBox txtNJEndDate;
    protected CalendarExtender txtNJEndDate_CalendarExtender;
    protected TextBox txtOrder;
    protected CheckBox chkHideDesign;
    protected CheckBox chkHideDept;
    protected CheckBox chkIsActiveList;
    protected Button btnSaveList;
    protected Button btnCancelList;

    protected HiddenField hdnCallFrom;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField hdnEmpCode;
    protected HiddenField hdnListId;
    protected HiddenField hdnDetailId;
    protected HiddenField hdnActiveTab;

    private const string HeadStyle = @"
    <style>
        .alert-info:empty {
            display: none;
        }

        span[id*='lblErrList']:not(:empty) {
            color: #564b4b !important;
            border: solid 1px #d9534f !important;
            background-color: rgba(253, 123, 123, 0.33) !important;
            width: 100%;
            margin-bottom: 0px;
            display: block;
            padding: 4px;
            margin-bottom: 5px;
        }

        .NewJoineeListHeader {
            font-size: 17px;
            font-weight: bold;
            padding: 8px 0px 8px 8px;
            background-color: #e6e6e6;
            margin-bottom: 10px;
            margin-top: 10px;
        }

        .NoteBody {
            background: #ffffff;
        }

        .row100 td {
            padding: 8px 10px !important;
        }

        [id$=Menu1] a:hover {
            color: white !important;
        }
    </style>
";

    private const string PageScript = @"
    <script type=""text/javascript"">
        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0, 1, 2];
            DataTableConfig.defaultSortCol = 3;
            $('.tblGrid').applyDataTable();
        }
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        function ValidateList() {
            $(""#"" + parntId + ""lblMsg"").text();
            var lblerr = $(""#"" + parntId + ""lblErrMsg"");
            if ($(""#"" + parntId + ""tbContainer_List_txtEmpName"").val() == """") {
                messageMgr.ShowError(""* Employee can not be blank"");
                return false;
            }

            if ($('#ctl00_BodyContentPlaceHolder_hdnCallFrom').val() == ""NJ"") {
                if (ValidateDates(""NJ"") == false) {
                    return false;
                }
            }

            if ($(""#"" + parntId + ""tbContainer_List_txtOrder"").val() == """") {
                messageMgr.ShowError('* Display Order can not be blank.');
                return false;
            }

            if ($(""#"" + parntId + ""tbContainer_List_txtOrder"").val() == ""0"") {
                messageMgr.ShowError(""* Please enter Display Order more than 0 ."");
                return false;
            }
        }

        function ValidateDetails() {
            $(""#"" + parntId + ""lblMsg"").text("""");
            $(""#"" + parntId + ""lblMsgList"").text("""");
            $(""#"" + parntId + ""lblErrList"").text("""");

            var lblerr = $(""#"" + parntId + ""lblErrMsg"");
            if ($(""#"" + parntId + ""tbContainer_Details_txtTitle"").val().trim() == """") {
                messageMgr.ShowError(""* Title can not be blank"");
                return false;
            }

            if ($('#ctl00_BodyContentPlaceHolder_hdnCallFrom').val() == ""RR"") {
                return ValidateDates('');
            }

            return true
        }

        function ValidateDates(type) {

            var tabExt = """";

            if (type == ""NJ"") {
                tabExt = 'tbContainer_List_txtNJ';
            }
            else {
                tabExt = 'tbContainer_Details_txt';
            }

            if ($('#' + parntId + tabExt + 'StartDate').val() == """") {
                messageMgr.ShowError(""* Visible Start From can not be blank."");
                return false;
            }

            if ($('#' + parntId + tabExt + 'EndDate').val() == """") {
                messageMgr.ShowError(""* Visible End To can not be blank."");
                return false;
            }

            if (ValidateDate(tabExt + 'StartDate') == false) {
                messageMgr.ShowError(""* Visible Start From should be in dd-mmm-yy format."");
                return false;
            }

            if (ValidateDate(tabExt + 'EndDate') == false) {
                messageMgr.ShowError(""* Visible End To should be in dd-mmm-yy format."");
                return false;
            }

            if (CompdareDate(tabExt + 'StartDate', tabExt + 'EndDate') == false) {
                messageMgr.ShowError(""* Visible Start From  can not be greater than Visible End To."");
                return false;
            }
            return true;
        }

        function setindex() {

        }

    </script>
";

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        MasterPageFile = "~/MasterPg.master";
        ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
        MaintainScrollPositionOnPostBack = true;
        AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(BuildHeadContent));
        AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(BuildBodyContent));
        ValidateRequestMode = ValidateRequestMode.Disabled;
    }

    #region Layout

    private void BuildHeadContent(Control container)
    {
        AddParts(container,
            "\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n",
            HeadStyle);
    }

    private void BuildBodyContent(Control container)
    {
        ScriptManager1 = new ScriptManager();
        ScriptManager1.ID = "ScriptManager1";

        Label1 = NewLabel("Label1", "Company Policy Document Master");
        lblErrMsg = NewLabel("lblErrMsg", null);
        lblErrMsg.ForeColor = Color.Red;
        lblMsg = NewLabel("lblMsg", null);
        lblMsg.ForeColor = Color.FromArgb(0, 102, 153);

        tbContainer = Skin(new TabContainer());
        tbContainer.ID = "tbContainer";
        tbContainer.Width = Unit.Pixel(1100);
        tbContainer.ActiveTabIndex = 0;
        tbContainer.AutoPostBack = true;
        Details = NewTabPanel("Details", BuildDetailsHeader, BuildDetailsContent);
        List = NewTabPanel("List", BuildListHeader, BuildListContent);
        AddParts(tbContainer, Details, List);

        hdnCallFrom = NewHidden("hdnCallFrom", null);
        txtHFld = NewHidden("txtHFld", null);
        hdnFilterCond = NewHidden("hdnFilterCond", null);
        HdnGrade = NewHidden("HdnGrade", HdnGrade_ValueChanged);
        HdnBranch = NewHidden("HdnBranch", HdnBranch_ValueChanged);
        HdnDept = NewHidden("HdnDept", HdnDept_ValueChanged);
        HdnDivision = NewHidden("HdnDivision", HdnDivision_ValueChanged);
        HdnUnit = NewHidden("HdnUnit", HdnUnit_ValueChanged);
        HdnCategory = NewHidden("HdnCategory", HdnCategory_ValueChanged);
        HdnGroup = NewHidden("HdnGroup", HdnGroup_ValueChanged);
        hdnEmpCode = NewHidden("hdnEmpCode", hdnEmpCode_ValueChanged);
        hdnListId = NewHidden("hdnListId", null);
        hdnDetailId = NewHidden("hdnDetailId", null);
        hdnActiveTab = NewHidden("hdnActiveTab", null);

        AddParts(container,
            "\r\n    <div>\r\n        ",
            ScriptManager1,
            "\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ",
            Label1,
            "\r\n                </td>\r\n            </tr>\r\n            <tr class=\"padTop10 padBotm10\">\r\n                <td>\r\n                    ",
            lblErrMsg,
            "\r\n                    ",
            lblMsg,
            "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <br />\r\n                    ",
            tbContainer,
            "\r\n                    <br />\r\n                    <br />\r\n                    <br />\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    <div>\r\n        ",
            hdnCallFrom, "\r\n        ",
            txtHFld, "\r\n        ",
            hdnFilterCond, "\r\n        ",
            HdnGrade, "\r\n        ",
            HdnBranch, "\r\n        ",
            HdnDept, "\r\n        ",
            HdnDivision, "\r\n        ",
            HdnUnit, "\r\n        ",
            HdnCategory, "\r\n        ",
            HdnGroup, "\r\n        ",
            hdnEmpCode, "\r\n        ",
            hdnListId, "\r\n        ",
            hdnDetailId, "\r\n        ",
            hdnActiveTab,
            "\r\n    </div>",
            PageScript);
    }

    private void BuildDetailsHeader(Control container)
    {
        AddParts(container, "\r\n                                Details \r\n\r\n                            ");
    }

    private void BuildDetailsContent(Control container)
    {
        NoteNewJoinee = NewNote("NoteNewJoinee",
            "If List is Empty than Title and Description will not be displayed on Dashboard.");
        NoteRewards = NewNote("NoteRewards",
            "Use Common Title and Common Description to display Common Information for all Employee(s).<br />\r\n" +
            "Use Custom Title and Custom Description to display Custom Information for Specific Employee.<br />\r\n" +
            "If List is Empty than Title and Description will not be displayed on Dashboard.");

        lblType = NewLabel("lblType", "Label");

        txtTitle = Skin(new TextBox());
        txtTitle.ID = "txtTitle";
        txtTitle.Width = Unit.Pixel(380);
        txtTitle.MaxLength = 20;

        txtDescription = Skin(new TextBox());
        txtDescription.ID = "txtDescription";
        txtDescription.TextMode = TextBoxMode.MultiLine;
        txtDescription.MaxLength = 100;
        txtDescription.Height = Unit.Pixel(100);
        txtDescription.Width = Unit.Pixel(380);
        txtDescription.Attributes["onkeypress"] = "return ValidLength('tbContainer_Details_txtDescription',99); ";

        chkIsActive = Skin(new CheckBox());
        chkIsActive.ID = "chkIsActive";
        chkIsActive.Text = "Is Active";
        chkIsActive.Checked = true;

        txtStartDate = NewDateBox("txtStartDate", 122);
        txtStartDate_CalendarExtender = NewCalendar("txtStartDate_CalendarExtender", "txtStartDate", "image2");
        txtEndDate = NewDateBox("txtEndDate", 122);
        txtEndDate_CalendarExtender = NewCalendar("txtEndDate_CalendarExtender", "txtEndDate", "image3");

        HtmlTableCell datesCell = new HtmlTableCell("td");
        datesCell.ColSpan = 2;
        AddParts(datesCell,
            "<table><tr><td>Visible Start<br />from  *</td><td style=\"padding-left: 0px\">",
            txtStartDate, DateImage("image2"), txtStartDate_CalendarExtender,
            "</td><td>Visible End To *</td><td>",
            txtEndDate, DateImage("image3"), txtEndDate_CalendarExtender,
            "</td></tr></table>");
        trDates = new HtmlTableRow();
        trDates.ID = "trDates";
        trDates.Visible = false;
        trDates.Cells.Add(datesCell);

        pnlFilters = BuildFilters();

        btnSave = Skin(new Button());
        btnSave.ID = "btnSave";
        btnSave.Text = "Save";
        btnSave.OnClientClick = "return ValidateDetails();";
        btnSave.Click += btnSave_Click;

        btnCancel = Skin(new Button());
        btnCancel.ID = "btnCancel";
        btnCancel.Text = "Cancel";
        btnCancel.Click += btnCancel_Click;

        AddParts(container,
            "\r\n<table><tr><td><table><tr><td>\r\n",
            NoteNewJoinee,
            "\r\n",
            NoteRewards,
            "\r\n</td></tr><tr><td><table style=\"width: 1060px;\"><tr><td><table>" +
            "<tr><td>Type:</td><td>",
            lblType,
            "</td></tr><tr><td>Title *</td><td>",
            txtTitle,
            "</td></tr><tr><td style=\"vertical-align: top\">Description</td><td>",
            txtDescription,
            "</td></tr><tr style=\"display: none\"><td></td><td>",
            chkIsActive,
            "</td></tr>\r\n",
            trDates,
            "\r\n</table></td><td>\r\n",
            pnlFilters,
            "\r\n</td></tr></table></td></tr><tr><td><table><tr><td><td style=\"width: 75px\"></td><td>\r\n",
            btnSave,
            "\r\n",
            btnCancel,
            "\r\n</td></td></tr></table></td></tr></table></td></tr></table>\r\n");
    }

    private Panel BuildFilters()
    {
        lblGrade = NewLabel("lblGrade", "Grade");
        lGrade = NewMasterBox("lGrade", null);
        Img2 = NewSearchImage("Img2");

        lblBranch = NewLabel("lblBranch", "Branch");
        lBranch = NewMasterBox("lBranch", null);
        Img1 = NewSearchImage("Img1");

        lblDepartment = NewLabel("lblDepartment", "Department");
        lDept = NewMasterBox("lDept", null);
        Img3 = NewSearchImage("Img3");

        lblDivision = NewLabel("lblDivision", "Division");
        lblDivision.ToolTip = "Division Name";
        lDivision = NewMasterBox("lDivision", "input1");

        lblUnit = NewLabel("lblUnit", "Unit");
        lblUnit.ToolTip = "Unit Name";
        lUnit = NewMasterBox("lUnit", "input1");

        lblCategory = NewLabel("lblCategory", "Category");
        lblCategory.ToolTip = "Category Name";
        lCategory = NewMasterBox("lCategory", "input1");

        lblGroup = NewLabel("lblGroup", "Group");
        lblGroup.ToolTip = "Group Name";
        lGroup = NewMasterBox("lGroup", "input1");

        btnRestMaster = Skin(new Button());
        btnRestMaster.ID = "btnRestMaster";
        btnRestMaster.Text = "Reset Masters";
        btnRestMaster.Click += btnRestMaster_Click;

        Panel panel = Skin(new Panel());
        panel.ID = "pnlFilters";
        AddParts(panel,
            "\r\n<br />\r\n<div class=\"NoteBody\">\r\n<b>Select the master(s) for which you do not want to show Details</b>\r\n</div>\r\n<table>\r\n<tr><td>",
            lblGrade, "</td><td>", lGrade, "</td><td>" + SearchLink("HdnGrade", "GradeId"), Img2,
            "</a></td></tr>\r\n<tr><td>",
            lblBranch, "</td><td>", lBranch, "</td><td>" + SearchLink("HdnBranch", "BranchId"), Img1,
            "</a></td></tr>\r\n<tr><td>",
            lblDepartment, "</td><td>", lDept, "</td><td>" + SearchLink("HdnDept", "DepartmentId"), Img3,
            "</a></td></tr>\r\n<tr><td>",
            lblDivision, "</td><td>", lDivision,
            "</td><td>" + SearchLink("HdnDivision", "Division") + StaticSearchImage("Img5") + "</a></td></tr>\r\n<tr><td>",
            lblUnit, "</td><td>", lUnit,
            "</td><td>" + SearchLink("HdnUnit", "Unit") + StaticSearchImage("Img6") + "</a></td></tr>\r\n<tr><td>",
            lblCategory, "</td><td>", lCategory,
            "</td><td>" + SearchLink("HdnCategory", "Category") + StaticSearchImage("Img7") + "</a></td></tr>\r\n<tr><td>",
            lblGroup, "</td><td>", lGroup,
            "</td><td>" + SearchLink("HdnGroup", "Group") + StaticSearchImage("Img8") + "</a></td></tr>\r\n" +
            "<tr><td></td><td colspan=\"2\" style=\"text-align: left\">",
            btnRestMaster,
            "</td></tr>\r\n</table>\r\n");
        return panel;
    }

    private void BuildListHeader(Control container)
    {
        lblListTabHeader = NewLabel("lblListTabHeader", "");
        AddParts(container, "\r\n                                ", lblListTabHeader, "\r\n                            ");
    }

    private void BuildListContent(Control container)
    {
        MultiView1 = new MultiView();
        MultiView1.ID = "MultiView1";
        view1 = BuildListView();
        view2 = BuildEntryView();
        MultiView1.Views.Add(view1);
        MultiView1.Views.Add(view2);

        AddParts(container, "\r\n                                ", MultiView1, "\r\n                            ");
    }

    private View BuildListView()
    {
        lblErrList = NewLabel("lblErrList", null);
        lblErrList.ForeColor = Color.Red;
        lblMsgList = NewLabel("lblMsgList", null);
        lblMsgList.ForeColor = Color.FromArgb(0, 102, 153);

        Menu1 = Skin(new Menu());
        Menu1.ID = "Menu1";
        Menu1.Font.Bold = false;
        Menu1.Orientation = Orientation.Horizontal;
        MenuItem addItem = new MenuItem(" Add New", "Add New", "~/Images/add.gif");
        addItem.ToolTip = "Add New";
        MenuItem deleteItem = new MenuItem(" Delete", "Delete", "~/Images/Del2.png");
        deleteItem.ToolTip = " Delete";
        Menu1.Items.Add(addItem);
        Menu1.Items.Add(deleteItem);
        MenuItemStyle levelStyle = new MenuItemStyle();
        levelStyle.CssClass = "AddPanelStyle";
        Menu1.LevelMenuItemStyles.Add(levelStyle);
        Menu1.MenuItemClick += Menu1_MenuItemClick;

        lblListHeader = NewLabel("lblListHeader", "");

        GridView1 = BuildGrid();

        View view = new View();
        view.ID = "view1";
        AddParts(view,
            "\r\n<table>\r\n<tr><td>\r\n",
            lblErrList,
            "\r\n",
            lblMsgList,
            "\r\n</td></tr>\r\n<tr><td>\r\n",
            Menu1,
            "\r\n</td></tr>\r\n<tr><td>\r\n<div class=\"NewJoineeListHeader\">\r\n",
            lblListHeader,
            "\r\n</div>\r\n<div class=\"container-table100 table table-responsive\" style=\"width: 1060px;\">\r\n" +
            "<div class=\"wrap-table100\">\r\n<div class=\"table100 ver1 m-b-110\">\r\n",
            GridView1,
            "\r\n</div>\r\n</div>\r\n</div>\r\n<br />\r\n<br />\r\n</td></tr>\r\n</table>\r\n");
        return view;
    }

    private GridView BuildGrid()
    {
        GridView grid = Skin(new GridView());
        grid.ID = "GridView1";
        grid.AllowPaging = false;
        grid.BackColor = Color.White;
        grid.CssClass = "tblGrid";
        grid.BorderColor = Color.FromArgb(204, 204, 204);
        grid.BorderStyle = BorderStyle.None;
        grid.BorderWidth = Unit.Pixel(1);
        grid.CellPadding = 3;
        grid.DataKeyNames = new string[] { "ListId" };
        grid.Width = Unit.Pixel(1060);
        grid.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";

        grid.FooterStyle.BackColor = Color.White;
        grid.FooterStyle.ForeColor = Color.FromArgb(0, 0, 102);
        grid.RowStyle.CssClass = "tablerow";

        TemplateField selectField = new TemplateField();
        selectField.HeaderTemplate = new CompiledTemplateBuilder(BuildSelectAllHeader);
        selectField.ItemTemplate = new CompiledTemplateBuilder(BuildSelectItem);
        grid.Columns.Add(selectField);

        CommandField editField = new CommandField();
        editField.ButtonType = ButtonType.Image;
        editField.HeaderText = "Edit";
        editField.SelectImageUrl = "~/Images/ico_edit16.gif";
        editField.SelectText = " Edit ";
        editField.ShowSelectButton = true;
        grid.Columns.Add(editField);

        TemplateField photoField = new TemplateField();
        photoField.ItemTemplate = new CompiledTemplateBuilder(BuildPhotoItem);
        photoField.HeaderText = "Photo";
        grid.Columns.Add(photoField);

        grid.PagerStyle.BackColor = Color.White;
        grid.PagerStyle.ForeColor = Color.FromArgb(0, 0, 102);
        grid.PagerStyle.HorizontalAlign = HorizontalAlign.Left;
        grid.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";
        grid.HeaderStyle.CssClass = "SpineTDLight";
        grid.HeaderStyle.Height = Unit.Pixel(25);
        grid.HeaderStyle.Font.Bold = true;
        grid.HeaderStyle.ForeColor = Color.White;

        grid.DataBound += GridView1_DataBound;
        grid.RowDataBound += GridView1_RowDataBound;
        grid.SelectedIndexChanged += GridView1_SelectedIndexChanged;
        return grid;
    }

    private void BuildSelectAllHeader(Control container)
    {
        CheckBox chkAll = Skin(new CheckBox());
        chkAll.ID = "chkAll";
        chkAll.Attributes["onclick"] = "CheckUnCheck(this);";
        AddParts(container, chkAll);
    }

    private void BuildSelectItem(Control container)
    {
        CheckBox chkItem = Skin(new CheckBox());
        chkItem.ID = "chkItem";
        chkItem.CssClass = "chkSelectChild";
        AddParts(container, chkItem);
    }

    private void BuildPhotoItem(Control container)
    {
        System.Web.UI.WebControls.Image imgPhoto = Skin(new System.Web.UI.WebControls.Image());
        imgPhoto.ID = "imgPhoto";
        imgPhoto.Height = Unit.Pixel(50);
        AddParts(container, imgPhoto);
    }

    private View BuildEntryView()
    {
        txtEmpName = Skin(new TextBox());
        txtEmpName.ID = "txtEmpName";
        txtEmpName.ReadOnly = true;
        txtEmpName.Width = Unit.Pixel(300);
        txtEmpName.CssClass = "input1";

        ImageButton1 = Skin(new ImageButton());
        ImageButton1.ID = "ImageButton1";
        ImageButton1.Attributes["Style"] = "vertical-align: middle;";
        ImageButton1.OnClientClick = " openEmployeeSearch('hdnEmpCode','txtHFld','Employee');";
        ImageButton1.ImageUrl = "~/Images/emp1.gif";

        txtCustTitle = Skin(new TextBox());
        txtCustTitle.ID = "txtCustTitle";
        txtCustTitle.Width = Unit.Pixel(380);
        txtCustTitle.MaxLength = 20;

        txtCustDesc = Skin(new TextBox());
        txtCustDesc.ID = "txtCustDesc";
        txtCustDesc.TextMode = TextBoxMode.MultiLine;
        txtCustDesc.MaxLength = 255;
        txtCustDesc.Height = Unit.Pixel(60);
        txtCustDesc.Width = Unit.Pixel(380);
        txtCustDesc.Attributes["onkeypress"] = "return ValidLength('tbContainer_List_txtCustDesc',254); ";

        txtAchievement = Skin(new TextBox());
        txtAchievement.ID = "txtAchievement";
        txtAchievement.MaxLength = 60;
        txtAchievement.TextMode = TextBoxMode.MultiLine;
        txtAchievement.Height = Unit.Pixel(60);
        txtAchievement.Width = Unit.Pixel(380);
        txtAchievement.Attributes["onkeypress"] = "return ValidLength('tbContainer_List_txtAchievement',59); ";

        tblRewards = new HtmlTable();
        tblRewards.ID = "tblRewards";
        tblRewards.Rows.Add(NewRow(NewCell(null, "Custom Title"), NewCell(null, txtCustTitle)));
        tblRewards.Rows.Add(NewRow(NewCell(null, "Custom Description"), NewCell(null, txtCustDesc)));
        tblRewards.Rows.Add(NewRow(NewCell(null, "Achievement"), NewCell(null, txtAchievement)));

        txtNJStartDate = NewDateBox("txtNJStartDate", 90);
        txtNJStartDate_CalendarExtender = NewCalendar("txtNJStartDate_CalendarExtender", "txtNJStartDate", "njimage2");
        txtNJEndDate = NewDateBox("txtNJEndDate", 90);
        txtNJEndDate_CalendarExtender = NewCalendar("txtNJEndDate_CalendarExtender", "txtNJEndDate", "njimage3");

        tblNewJoineeDates = new HtmlTable();
        tblNewJoineeDates.ID = "tblNewJoineeDates";
        tblNewJoineeDates.Visible = false;
        tblNewJoineeDates.Rows.Add(NewRow(
            NewCell("width: 31%", "Visible Start<br />From  *"),
            NewCell("padding-left: 0px", txtNJStartDate, DateImage("njimage2"), txtNJStartDate_CalendarExtender),
            NewCell(null, "Visible <br />End To *"),
            NewCell(null, txtNJEndDate, DateImage("njimage3"), txtNJEndDate_CalendarExtender)));

        txtOrder = Skin(new TextBox());
        txtOrder.ID = "txtOrder";
        txtOrder.MaxLength = 3;
        txtOrder.Attributes["onkeypress"] = "return OnlyNumber();";
        txtOrder.Attributes["Style"] = "width: 60px; margin-left: 4px;";

        chkHideDesign = Skin(new CheckBox());
        chkHideDesign.ID = "chkHideDesign";
        chkHideDesign.Text = "Hide Designation";

        chkHideDept = Skin(new CheckBox());
        chkHideDept.ID = "chkHideDept";
        chkHideDept.Text = "Hide Department";

        chkIsActiveList = Skin(new CheckBox());
        chkIsActiveList.ID = "chkIsActiveList";
        chkIsActiveList.Text = "Is Active ";
        chkIsActiveList.Checked = true;

        btnSaveList = Skin(new Button());
        btnSaveList.ID = "btnSaveList";
        btnSaveList.Text = "Save";
        btnSaveList.OnClientClick = "return ValidateList();";
        btnSaveList.Click += btnSaveList_Click;

        btnCancelList = Skin(new Button());
        btnCancelList.ID = "btnCancelList";
        btnCancelList.Text = "Cancel";
        btnCancelList.Click += btnCancelList_Click;

        View view = new View();
        view.ID = "view2";
        AddParts(view,
            "\r\n<br />\r\n<table>\r\n<tr><td style=\"width: 29%\">Employee *</td><td class=\"tdNoLeft\">\r\n",
            txtEmpName,
            "\r\n",
            ImageButton1,
            "\r\n</td></tr>\r\n</table>\r\n",
            tblRewards,
            "\r\n",
            tblNewJoineeDates,
            "\r\n<table>\r\n<tr><td style=\"width: 43%\">Display Order *</td><td>\r\n",
            txtOrder,
            "\r\n</td></tr>\r\n<tr><td></td><td>\r\n",
            chkHideDesign,
            "\r\n</td></tr>\r\n<tr><td></td><td>\r\n",
            chkHideDept,
            "\r\n</td></tr>\r\n<tr><td></td><td>\r\n",
            chkIsActiveList,
            "\r\n</td></tr>\r\n<tr><td></td><td>\r\n",
            btnSaveList,
            "\r\n",
            btnCancelList,
            "\r\n</td></tr>\r\n</table>\r\n");
        return view;
    }

    #endregion

    #region Layout helpers

    private static void AddParts(Control parent, params object[] parts)
    {
        IParserAccessor accessor = parent;
        foreach (object part in parts)
        {
            string text = part as string;
            accessor.AddParsedSubObject(text != null ? new LiteralControl(text) : part);
        }
    }

    private T Skin<T>(T control) where T : Control
    {
        control.ApplyStyleSheetSkin(this);
        return control;
    }

    private Label NewLabel(string id, string text)
    {
        Label label = Skin(new Label());
        label.ID = id;
        if (text != null)
        {
            label.Text = text;
        }
        return label;
    }

    private TextBox NewMasterBox(string id, string cssClass)
    {
        TextBox box = Skin(new TextBox());
        if (cssClass != null)
        {
            box.CssClass = cssClass;
        }
        box.ID = id;
        box.ReadOnly = true;
        box.Width = Unit.Pixel(300);
        return box;
    }

    private TextBox NewDateBox(string id, int width)
    {
        TextBox box = Skin(new TextBox());
        box.CssClass = "input1";
        box.ID = id;
        box.MaxLength = 9;
        box.Width = Unit.Pixel(width);
        return box;
    }

    private CalendarExtender NewCalendar(string id, string targetId, string buttonId)
    {
        CalendarExtender calendar = Skin(new CalendarExtender());
        calendar.ID = id;
        calendar.Enabled = true;
        calendar.TargetControlID = targetId;
        calendar.Format = "dd-MMM-yy";
        calendar.PopupButtonID = buttonId;
        return calendar;
    }

    private TabPanel NewTabPanel(string id, BuildTemplateMethod header, BuildTemplateMethod content)
    {
        TabPanel panel = Skin(new TabPanel());
        panel.HeaderTemplate = new CompiledTemplateBuilder(header);
        panel.ContentTemplate = new CompiledTemplateBuilder(content);
        panel.ID = id;
        return panel;
    }

    private static HiddenField NewHidden(string id, EventHandler valueChanged)
    {
        HiddenField field = new HiddenField();
        field.ID = id;
        if (valueChanged != null)
        {
            field.ValueChanged += valueChanged;
        }
        return field;
    }

    private static HtmlGenericControl NewNote(string id, string body)
    {
        HtmlGenericControl note = new HtmlGenericControl("div");
        note.ID = id;
        note.Attributes["style"] = "width: 1060px;";
        AddParts(note,
            "\r\n<div class=\"NoteHead\">\r\nNote * <span data-newfeature=\"407_312_179\"></span>\r\n</div>\r\n<div class=\"NoteBody\">\r\n" +
            body +
            "\r\n</div>\r\n");
        return note;
    }

    private static HtmlImage NewSearchImage(string id)
    {
        HtmlImage image = new HtmlImage();
        image.ID = id;
        image.Align = "middle";
        image.Border = 0;
        image.Src = "../Images/emp1.gif";
        image.Width = 16;
        image.Height = 16;
        return image;
    }

    private static string StaticSearchImage(string id)
    {
        return "<img id=\"" + id + "\" align=\"middle\" border=\"0\" src=\"../Images/emp1.gif\" width=\"16\" height=\"16\" />";
    }

    private static string SearchLink(string hiddenField, string query)
    {
        return "<a href=\"javascript:openSearch('" + hiddenField + "','txtHFld','" + query + "')\">";
    }

    private static string DateImage(string id)
    {
        return "<input type=\"image\" id=\"" + id + "\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />";
    }

    private static HtmlTableRow NewRow(params HtmlTableCell[] cells)
    {
        HtmlTableRow row = new HtmlTableRow();
        foreach (HtmlTableCell cell in cells)
        {
            row.Cells.Add(cell);
        }
        return row;
    }

    private static HtmlTableCell NewCell(string style, params object[] parts)
    {
        HtmlTableCell cell = new HtmlTableCell("td");
        if (style != null)
        {
            cell.Attributes["style"] = style;
        }
        AddParts(cell, parts);
        return cell;
    }

    #endregion
}
