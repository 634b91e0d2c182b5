 /*
  * Builds a candidate salary-structure page entirely in code rather than from markup.
  * FrameworkInitialize attaches the master page and registers one builder for the head placeholder
  * and one for the body placeholder. Each builder creates server controls, stores them in the
  * matching protected fields, and places them between literal HTML using AddParsed. The body holds
  * a ScriptManager and an UpdatePanel whose template adds a candidate picker, an info block, a
  * basic-pay header, three amount grids with totals, a hidden button row and hidden state fields.
  * Every field stays null until its builder runs.
  */
 using System;
using System.Web;
using System.Drawing;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using SpineSalary.BLL.SalaryMst;
using DraroTro.BO;
using SpineSalary.BLL.SalaryTransaction;
using SpineSalary.BLL.AdminTransaction;
public partial class CanSalaryStructure : Spine.BasePage
{
    /// <summary>
    /// Head markup emitted first into the head placeholder: Internet Explorer page-transition meta
    /// tags and one shared script include, ahead of HeadScripts.
    /// </summary>
    private const string HeadMeta = "\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    ";

    /// <summary>
    /// Client script and styles for the page. The functions find elements by prefixing a global
    /// parntId to server IDs, and this block does not define parntId. ValidateForm blocks btnSave
    /// when txtCanName is empty. openSearch refuses when neither entry-mode radio is checked, or
    /// when hdnIsWebPayrollDB is "N" and Auto Calculate is chosen; otherwise it writes the target's
    /// client id into the named hidden field and opens a search popup. The grid selectors match the
    /// CssClass values that BuildGridsPanel gives the three grids. isNumberKey lets through codes
    /// up to 31, 46 ('.') and 48–57, so '5' (53) passes and 'a' (97) is rejected.
    /// </summary>
    private const string HeadScripts = "\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n        function dataTableinit() {\r\n            DataTableConfig.noDatatable = true;\r\n            $('.tblGrid').applyDataTable();\r\n            $('.tblGrid1').applyDataTable();\r\n            $('.tblGrid2').applyDataTable();\r\n            $('.cFreezeTbl').FreezeColumns({ TotalColumns: 0 });\r\n        }\r\n\r\n        function ValidateForm() {\r\n\r\n            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';\r\n            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');\r\n\r\n            if (document.getElementById(parntId + 'txtCanName').value == '') {\r\n                //commented to add toaster on 22/10/2020 by Sam for PMS Task 259\r\n                // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Candidate Name can not be blank.';\r\n                messageMgr.ShowError('* Candidate Name can not be blank.');\r\n                return false;\r\n            }\r\n\r\n            return true;\r\n        }\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n            if ($(\"#\" + parntId + \"rdoEnterManully\").prop(\"checked\") == false && $(\"#\" + parntId + \"rdoAutoCalculate\").prop(\"checked\") == false) {\r\n                messageMgr.ShowInfo('* Please select option (Enter Manually or Auto Calculate).');\r\n                return false;\r\n            }\r\n            else if ($(\"#\" + parntId + \"hdnIsWebPayrollDB\").val() == \"N\" && $(\"#\" + parntId + \"rdoAutoCalculate\").prop(\"checked\") == true) {\r\n                messageMgr.ShowInfo('* Your system is not compatible for this feature. you will require higher version of Payroll.');\r\n                return false;\r\n            }\r\n            else {\r\n                document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n                var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n            }\r\n        }\r\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n\r\n        function CalAtPayData() {\r\n\r\n            document.getElementById(parntId + \"btnCalculate\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnCalculate\").disabled = true;\r\n\r\n            document.getElementById(parntId + \"btnCalCancel\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnCalCancel\").disabled = true;\r\n\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnCalculate', '');\r\n            //__doPostBack('ctl00$BodyContentPlaceHolder$btnCalCancel', '');\r\n\r\n            return true;\r\n        }\r\n\r\n        // THE SCRIPT THAT CHECKS IF THE KEY PRESSED IS A NUMERIC OR DECIMAL VALUE.\r\n        function isNumberKey(evt) {\r\n            var charCode = (evt.which) ? evt.which : evt.keyCode;\r\n            if (charCode != 46 && charCode > 31\r\n                && (charCode < 48 || charCode > 57))\r\n                return false;\r\n\r\n            return true;\r\n        }\r\n         //--------------  End Here ----------\r\n\r\n    </script>\r\n\r\n    <style type=\"text/css\">\r\n        .tableBordered, .tableBordered td {\r\n            border: 1px solid #dddddd;\r\n            border-collapse: collapse;\r\n            padding: 8px;\r\n            white-space: nowrap;\r\n            margin-top: 10px;\r\n        }\r\n\r\n        .divMandatoryFld {\r\n            display: inline-block;\r\n            padding: 8px;\r\n            background-color: #DFFFDF;\r\n            border: 1px solid #CCCCCC;\r\n        }\r\n\r\n        .width280 {\r\n            width: 280px;\r\n            border: 0px;\r\n        }\r\n\r\n        .empinfoviewclass {\r\n            margin-bottom: 0% !important;\r\n        }\r\n\r\n        .FixedHeader {\r\n            position: fixed;\r\n        }\r\n\r\n        .width60 {\r\n            width: 60%;\r\n        }\r\n\r\n        .width275 {\r\n            width: 275px;\r\n            border: 0px;\r\n        }\r\n\r\n        .patTop5 {\r\n            padding-top: 5px;\r\n        }\r\n\r\n        .clsPanel2 {\r\n            background-color: #fffceb;\r\n            margin-top: 10px;\r\n            margin-bottom: 10px;\r\n            Width: 880px;\r\n        }\r\n\r\n        .textAlign {\r\n            text-align: right;\r\n        }\r\n\r\n        .clspnlAtPayHeaer {\r\n            background-color: #E6E6E6;\r\n            margin-top: 10px;\r\n            Width: 880px;\r\n        }\r\n\r\n        .clspnlTotAmt {\r\n            margin-top: 0px;\r\n            Width: 880px;\r\n            background-color: #E6E6E6;\r\n        }\r\n    </style>\r\n\r\n";

    /// <summary>
    /// Closes the current table cell and opens a plain one, so a caption control and its value
    /// control sit in adjacent cells.
    /// </summary>
    private const string PlainCell = "\r\n                                        </td>\r\n                                        <td>\r\n                                            ";
    /// <summary>
    /// Same as PlainCell, but the new cell gets the EmpInfo__Value class used for value labels in
    /// the info and header tables.
    /// </summary>
    private const string ValueCell = "\r\n                                        </td>\r\n                                        <td class='EmpInfo__Value'>\r\n                                            ";
    /// <summary>
    /// Ends the current row and starts a new row and cell, which is how BuildInfoPanel wraps after
    /// every two caption/value pairs.
    /// </summary>
    private const string NextRow = "\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ";

    /// <summary>
    /// Control fields are assigned by the builder methods below, so the event handlers wired there
    /// can read and change these controls on later postbacks.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel2;
    protected Label Label2;
    protected Label lblErrMsg;
    protected Panel pnllist;
    protected RadioButton rdoEnterManully;
    protected RadioButton rdoAutoCalculate;
    protected Label lblCanName;
    protected TextBox txtCanName;
    protected ImageButton Img2;
    protected Panel Panel1;
    protected Label lblEmptCode;
    protected Label txtCanCode;
    protected Label lblGrade;
    protected Label txtGrade;
    protected Label lblTicketNo;
    protected Label lblSts;
    protected Label txtSts;
    protected Label lblBranch;
    protected Label txtBranch;
    protected Label lblPaymode;
    protected Label txtPayMode;
    protected Label lblDept;
    protected Label txtDept;
    protected Label lblIncr;
    protected Label txtLIncr;
    protected Panel pnlAtPayHeaer;
    protected Label lblBasic;
    protected TextBox txtBasic;
    protected DropDownList cbo_Payable;
    protected Label Label1;
    protected Panel pnlGridData;
    protected MultiView MultiView1;
    protected View View1;
    protected Panel pnl;
    protected GridView gvAllowance;
    protected GridView gvDeduction;
    protected GridView gvVeriable;
    protected Panel pnlTotAmt;
    protected Label lblAllowTotAmt;
    protected Label lblVDedTotAmt;
    protected Label lblVarTotAmt;
    protected Label lblMsg;
    protected HtmlTableRow trLast;
    protected Panel pnlFinalsaveData;
    protected Button btnSave;
    protected Button btnCancel;
    protected Panel pnlCalculateData;
    protected Button btnCalculate;
    protected Button btnCalCancel;
    protected UpdateProgress UpdateProgress2;
    /// <summary>
    /// Receives the selected candidate id; openSearch is called with 'hdnCanId' as its target, and
    /// its ValueChanged event is wired in BuildUpdatePanelContent.
    /// </summary>
    protected HiddenField hdnCanId;
    /// <summary>
    /// Holds the full client id of the field a search popup should fill; openSearch sets it to
    /// parntId + 'hdnCanId' when Img2 is clicked.
    /// </summary>
    protected HiddenField txtHFld;
    protected HiddenField hdnSelectedAtPayData;
    /// <summary>
    /// Read by openSearch on the client; the value "N" disables the Auto Calculate path.
    /// </summary>
    protected HiddenField hdnIsWebPayrollDB;
    protected HiddenField hdngr_code;
    protected HiddenField hdnCalfrmAtPayCalculate;
    protected HiddenField hdnIsNewCTCEntry;
    protected HiddenField hdnGradeID;
    protected SqlDataSource SqlDataSource1;
    protected SqlDataSource SqlDataSource2;
    protected SqlDataSource SqlDataSource3;

    /// <summary>
    /// Runs before the page lifecycle events, which is early enough to set MasterPageFile; setting
    /// it after PreInit throws.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        // Base setup runs first so the page's own initialization exists before the content
        // templates and settings below are applied.
        base.FrameworkInitialize();

        MasterPageFile = "~/MasterPg.master";
        // Forces view state encryption for this page whether or not any control requests it.
        ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
        MaintainScrollPositionOnPostBack = true;
        InitializeCulture();
        // The builders are only registered here; they run when the master page instantiates its
        // placeholders, and that is when all the control fields get filled.
        AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(BuildHeaderContent));
        AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(BuildBodyContent));
        // Adds the whitespace that surrounds the Content blocks directly to the page as literal
        // controls.
        AddParsed(this, "\r\n\r\n", "\r\n\r\n");

        // Turns off ASP.NET request validation for this page and its controls, so posted values
        // that look like markup are not rejected before the handlers see them.
        ValidateRequestMode = ValidateRequestMode.Disabled;
    }

    /// <summary>
    /// Returns CRLF followed by indent spaces, e.g. NL(4) is "\r\n" plus four spaces. It only
    /// affects the layout of the rendered HTML source.
    /// </summary>
    private static string NL(int indent)
    {
        return "\r\n" + new string(' ', indent);
    }

    /// <summary>
    /// Adds each child in argument order, so argument order is render order. Strings become
    /// LiteralControls and anything else is added as a control. Going through IParserAccessor lets
    /// each container apply its own rules for parsed children instead of writing straight to
    /// Controls.
    /// </summary>
    private static void AddParsed(Control parent, params object[] children)
    {
        IParserAccessor accessor = parent;
        foreach (object child in children)
        {
            string text = child as string;
            accessor.AddParsedSubObject(text != null ? (object)new LiteralControl(text) : child);
        }
    }

    /// <summary>
    /// Applies the page's stylesheet-theme skin before ID and other properties are set, so anything
    /// assigned after Create overrides the skin value. Every control below, except the few made
    /// with new, goes through here.
    /// </summary>
    private T Create<T>(string id) where T : Control, new()
    {
        T control = new T();
        control.ApplyStyleSheetSkin(this);
        control.ID = id;
        return control;
    }

    /// <summary>
    /// Label with fixed text; pass "" for labels whose text is filled in later.
    /// </summary>
    private Label CreateLabel(string id, string text)
    {
        Label label = Create<Label>(id);
        label.Text = text;
        return label;
    }

    /// <summary>
    /// Head content is fixed markup only, with no server controls.
    /// </summary>
    private void BuildHeaderContent(Control container)
    {
        AddParsed(container, HeadMeta, HeadScripts);
    }

    /// <summary>
    /// The ScriptManager is placed before the UpdatePanel in the tree because the UpdatePanel and
    /// UpdateProgress need a ScriptManager already on the page.
    /// </summary>
    private void BuildBodyContent(Control container)
    {
        ScriptManager1 = new ScriptManager();
        ScriptManager1.ID = "ScriptManager1";

        UpdatePanel2 = new UpdatePanel();
        // The panel's content is built from a template, so the controls inside it are created only
        // when the UpdatePanel instantiates the template, later than UpdatePanel2 itself.
        UpdatePanel2.ContentTemplate = new CompiledTemplateBuilder(BuildUpdatePanelContent);
        UpdatePanel2.ID = "UpdatePanel2";

        AddParsed(container,
            NL(4),
            ScriptManager1,
            "\r\n" + NL(4) + "<div>" + NL(8),
            UpdatePanel2,
            NL(4) + "</div>\r\n\r\n");
    }

    /// <summary>
    /// Lays out the page as a single table: title, error label, candidate picker, info block,
    /// basic-pay header, grid section, progress row, and a final row of hidden fields and data
    /// sources. The Build* calls are argument expressions, so they run left to right and fill their
    /// fields before AddParsed inserts their results.
    /// </summary>
    private void BuildUpdatePanelContent(Control container)
    {
        Label2 = CreateLabel("Label2", "Candidate Salary Structure");

        // Empty red label; the client ValidateForm clears this element's text and sets its class
        // on each save attempt.
        lblErrMsg = Create<Label>("lblErrMsg");
        lblErrMsg.ForeColor = Color.Red;

        UpdateProgress2 = new UpdateProgress();
        UpdateProgress2.ProgressTemplate = new CompiledTemplateBuilder(BuildProgressContent);
        UpdateProgress2.ID = "UpdateProgress2";
        UpdateProgress2.AssociatedUpdatePanelID = "UpdatePanel2";
        // The loading indicator appears only when an async postback of UpdatePanel2 lasts more
        // than 500 ms, so quick updates show no flicker.
        UpdateProgress2.DisplayAfter = 500;

        hdnCanId = new HiddenField { ID = "hdnCanId" };
        // Fires on a postback whose posted value differs from the value kept from the previous
        // request, which is how a newly picked candidate reaches the server.
        hdnCanId.ValueChanged += hdnCanId_ValueChanged;
        txtHFld = new HiddenField { ID = "txtHFld" };
        hdnSelectedAtPayData = new HiddenField { ID = "hdnSelectedAtPayData" };
        hdnIsWebPayrollDB = new HiddenField { ID = "hdnIsWebPayrollDB" };
        hdngr_code = new HiddenField { ID = "hdngr_code" };
        // Starts as "N" on first render; later values travel with the form as posted hidden-field
        // data.
        hdnCalfrmAtPayCalculate = new HiddenField { ID = "hdnCalfrmAtPayCalculate", Value = "N" };
        hdnIsNewCTCEntry = new HiddenField { ID = "hdnIsNewCTCEntry", Value = "N" };
        hdnGradeID = new HiddenField { ID = "hdnGradeID" };
        // No connection string or commands are set on these data sources here.
        SqlDataSource1 = new SqlDataSource { ID = "SqlDataSource1" };
        SqlDataSource2 = new SqlDataSource { ID = "SqlDataSource2" };
        SqlDataSource3 = new SqlDataSource { ID = "SqlDataSource3" };

        // BuildGridDataPanel is passed without a wrapping row because it emits its own table rows.
        AddParsed(container,
            NL(16) + "<table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">" + NL(20),
            NL(20) + "<tr>" + NL(24) + "<td class=\"SpineTD\">" + NL(28),
            Label2,
            NL(24) + "</td>" + NL(20) + "</tr>" + NL(20) + "<tr>" + NL(24) + "<td style='height: 40px;'>" + NL(28),
            lblErrMsg,
            NL(24) + "</td>" + NL(20) + "</tr>" + NL(20) + "<tr>" + NL(24) + "<td class=\"tdNoLeft\">" + NL(28),
            BuildCandidatePanel(),
            NL(28),
            NL(24) + "</td>" + NL(20) + "</tr>" + NL(20) + "<tr>" + NL(24) + "<td>" + NL(28),
            BuildInfoPanel(),
            NL(24) + "</td>" + NL(20) + "</tr>" + NL(20),
            NL(20) + "<tr>" + NL(24) + "<td>" + NL(28),
            BuildAtPayHeaderPanel(),
            NL(24) + "</td>" + NL(20) + "</tr>\r\n" + NL(20),
            BuildGridDataPanel(),
            NL(20) + "<tr style=\"height: 20px\">" + NL(24) + "<td>" + NL(28),
            UpdateProgress2,
            NL(24) + "</td>" + NL(20) + "</tr>" + NL(20) + "<tr>" + NL(24),
            hdnCanId,
            NL(24),
            txtHFld,
            NL(24),
            hdnSelectedAtPayData,
            NL(24),
            hdnIsWebPayrollDB,
            NL(24),
            hdngr_code,
            NL(24),
            hdnCalfrmAtPayCalculate,
            NL(24),
            hdnIsNewCTCEntry,
            NL(24),
            hdnGradeID,
            NL(24),
            SqlDataSource1,
            NL(24),
            SqlDataSource2,
            NL(24),
            SqlDataSource3,
            NL(20) + "</tr>" + NL(16) + "</table>" + NL(12));
    }

    /// <summary>
    /// Progress template content: a spinner image and a wait message, shown only through
    /// UpdateProgress2.
    /// </summary>
    private void BuildProgressContent(Control container)
    {
        AddParsed(container,
            NL(36) + "<img src=\"../images/ajax-loader.gif\" class=\" \" alt=\"Loading \" />"
            + NL(36) + "<span class=\"repVwLoadMsg\">Please wait ..........</span>" + NL(32));
    }

    /// <summary>
    /// Candidate picker: an entry-mode radio pair, the read-only name box and a search button.
    /// </summary>
    private Panel BuildCandidatePanel()
    {
        pnllist = Create<Panel>("pnllist");
        pnllist.Width = Unit.Pixel(880);
        pnllist.Attributes["Style"] = "margin-top: -20px;";

        rdoEnterManully = Create<RadioButton>("rdoEnterManully");
        // Both radios share the group "DataEntry", so at most one is checked. Neither starts
        // checked, which is the case openSearch rejects.
        rdoEnterManully.GroupName = "DataEntry";
        rdoEnterManully.Text = "Enter Manually";

        rdoAutoCalculate = Create<RadioButton>("rdoAutoCalculate");
        rdoAutoCalculate.Attributes["Style"] = "padding-left: 15px;";
        rdoAutoCalculate.GroupName = "DataEntry";
        rdoAutoCalculate.Text = "Auto Calculate";

        lblCanName = Create<Label>("lblCanName");
        lblCanName.Attributes["Style"] = "padding-left: 5px;";
        lblCanName.Text = "Candidate Name *";

        txtCanName = Create<TextBox>("txtCanName");
        txtCanName.CssClass = "input350";
        // Read-only, so the user cannot type a name; it only shows a value set by code, and
        // ValidateForm still checks that it is not blank.
        txtCanName.ReadOnly = true;

        Img2 = Create<ImageButton>("Img2");
        // Returning openSearch's result means a false (no mode chosen, or Auto Calculate
        // unavailable) cancels the image button's postback.
        Img2.OnClientClick = "return openSearch('hdnCanId','txtHFld','CanEmpInfo');";
        Img2.ImageUrl = "~/Images/emp1.gif";

        AddParsed(pnllist,
            NL(32) + "<table>" + NL(36) + "<tr>" + NL(40),
            NL(40) + "<td></td>" + NL(40) + "<td colspan=\"2\">" + NL(44),
            rdoEnterManully,
            NL(44),
            rdoAutoCalculate,
            NL(40) + "</td>" + NL(40),
            NL(36) + "</tr>" + NL(36) + "<tr>" + NL(40) + "<td style=\"width: 132px;\">" + NL(44),
            lblCanName,
            PlainCell,
            txtCanName,
            PlainCell,
            Img2,
            NL(40) + "</td>" + NL(36) + "</tr>" + NL(32) + "</table>\r\n" + NL(28));
        return pnllist;
    }

    /// <summary>
    /// Read-only candidate details as caption/value label pairs, two pairs per row, with the value
    /// cells styled by ValueCell.
    /// </summary>
    private Panel BuildInfoPanel()
    {
        Panel1 = Create<Panel>("Panel1");
        Panel1.Width = Unit.Pixel(880);
        Panel1.Attributes["Style"] = "padding-top: 7px;";

        lblEmptCode = CreateLabel("lblEmptCode", "Candidate Code ");
        txtCanCode = Create<Label>("txtCanCode");
        lblGrade = CreateLabel("lblGrade", "Grade ");
        txtGrade = Create<Label>("txtGrade");
        txtGrade.Attributes["ReadOnly"] = "True";
        lblTicketNo = CreateLabel("lblTicketNo", "");
        // Hidden, so nothing is rendered for it, although it still sits in the Grade value cell of
        // the tree.
        lblTicketNo.Visible = false;
        lblSts = CreateLabel("lblSts", "Status ");
        txtSts = Create<Label>("txtSts");
        lblBranch = CreateLabel("lblBranch", "Branch ");
        txtBranch = Create<Label>("txtBranch");
        lblPaymode = CreateLabel("lblPaymode", "Payment Mode ");
        txtPayMode = Create<Label>("txtPayMode");
        lblDept = CreateLabel("lblDept", "Department ");
        txtDept = Create<Label>("txtDept");
        lblIncr = CreateLabel("lblIncr", "Last Increment On ");
        txtLIncr = Create<Label>("txtLIncr");

        AddParsed(Panel1,
            NL(32) + "<table class=\"empinfoviewclass\">" + NL(36) + "<tr>" + NL(40) + "<td class='EmpInfo__Caption'>" + NL(44),
            lblEmptCode,
            ValueCell,
            txtCanCode,
            NL(40) + "</td>" + NL(40) + "<td class='EmpInfo__Caption'>" + NL(44),
            lblGrade,
            ValueCell,
            txtGrade,
            NL(44),
            lblTicketNo,
            NextRow,
            lblSts,
            ValueCell,
            txtSts,
            PlainCell,
            lblBranch,
            ValueCell,
            txtBranch,
            NextRow,
            lblPaymode,
            ValueCell,
            txtPayMode,
            PlainCell,
            lblDept,
            ValueCell,
            txtDept,
            NextRow,
            lblIncr,
            ValueCell,
            txtLIncr,
            NL(40) + "</td>" + NL(40) + "<td>&nbsp;" + NL(40) + "</td>" + NL(40) + "<td>&nbsp;" + NL(40) + "</td>"
            + NL(36) + "</tr>" + NL(32) + "</table>" + NL(28));
        return Panel1;
    }

    /// <summary>
    /// Header strip with the editable Basic amount, a hidden pay-frequency list and an instruction
    /// label.
    /// </summary>
    private Panel BuildAtPayHeaderPanel()
    {
        pnlAtPayHeaer = Create<Panel>("pnlAtPayHeaer");
        pnlAtPayHeaer.CssClass = "clspnlAtPayHeaer";

        lblBasic = Create<Label>("lblBasic");
        lblBasic.Attributes["Style"] = "padding-right: 5px;";
        lblBasic.Text = "Basic ";

        txtBasic = Create<TextBox>("txtBasic");
        // Client filter: only digits, '.' and control keys get into the box.
        txtBasic.Attributes["onkeypress"] = "return isNumberKey(event);";
        // Any committed change posts back (asynchronously, inside UpdatePanel2) and raises
        // txtBasic_TextChanged; MaxLength 10 caps the digits typed.
        txtBasic.AutoPostBack = true;
        txtBasic.MaxLength = 10;
        txtBasic.Font.Bold = true;
        txtBasic.Attributes["Style"] = "border: 1px solid #d6d6d6;";
        txtBasic.CssClass = "input105 textAlign";
        txtBasic.TextChanged += txtBasic_TextChanged;

        cbo_Payable = Create<DropDownList>("cbo_Payable");
        // Hidden with CSS only, so it still renders and posts its value. With no selection made,
        // the first item, "M" (Monthly), is selected.
        cbo_Payable.Attributes["Style"] = "display: none;";
        cbo_Payable.Items.Add(new ListItem("Monthly", "M"));
        cbo_Payable.Items.Add(new ListItem("Daily", "D"));

        Label1 = Create<Label>("Label1");
        Label1.CssClass = "float-right padTop10";
        Label1.Text = "Please Enter AtPayTime Data ";

        AddParsed(pnlAtPayHeaer,
            NL(32) + "<table class=\"empinfoviewclass\">" + NL(36) + "<tr>" + NL(40)
            + "<td class='EmpInfo__Value' style=\"border-color: LightGrey;\">" + NL(44),
            lblBasic,
            NL(44),
            txtBasic,
            "\r\n" + NL(44),
            cbo_Payable,
            "\r\n" + NL(44),
            Label1,
            NL(40) + "</td>" + NL(36) + "</tr>" + NL(32) + "</table>" + NL(28));
        return pnlAtPayHeaer;
    }

    /// <summary>
    /// Grid section: the three grids in a MultiView, then the totals strip, the message label and
    /// the hidden button row.
    /// </summary>
    private Panel BuildGridDataPanel()
    {
        pnlGridData = Create<Panel>("pnlGridData");

        View1 = new View();
        View1.ID = "View1";
        AddParsed(View1, NL(40), NL(40), BuildGridsPanel(), NL(40), NL(36));

        MultiView1 = new MultiView();
        MultiView1.ID = "MultiView1";
        // MultiView1 holds only View1. A MultiView's ActiveViewIndex starts at -1, so the grids
        // stay unrendered until code sets an active view.
        AddParsed(MultiView1, NL(36), View1, NL(32));

        lblMsg = CreateLabel("lblMsg", "");
        lblMsg.Width = Unit.Pixel(880);

        AddParsed(pnlGridData,
            NL(24) + "<tr>" + NL(28) + "<td>" + NL(32),
            MultiView1,
            NL(28) + "</td>" + NL(24) + "</tr>" + NL(24) + "<tr>" + NL(28) + "<td>" + NL(32),
            BuildTotalsPanel(),
            "\r\n" + NL(28) + "</td>" + NL(24) + "</tr>" + NL(24) + "<tr>" + NL(28) + "<td class=\"padTop10\">" + NL(32),
            lblMsg,
            NL(28) + "</td>" + NL(24) + "</tr>\r\n" + NL(24),
            BuildLastRow(),
            NL(24) + "<tr>" + NL(28) + "<td class=\"clsTDCenter\"></td>" + NL(24) + "</tr>" + NL(20));
        return pnlGridData;
    }

    /// <summary>
    /// Builds the scrolling 880×500 box that holds the allowance, deduction and variable grids side
    /// by side, each in a top-aligned 290px cell.
    /// </summary>
    private Panel BuildGridsPanel()
    {
        // Opening markup shared by all three grid cells: the cell plus three nested wrapper divs.
        // cellClose closes the same four elements in reverse.
        string cellOpen = "<td style=\"vertical-align: top; width: 290px;\" class=\"patTop5\">"
            + NL(56) + "<div class=\"container-table100\">"
            + NL(60) + "<div class=\"wrap-table100\">"
            + NL(64) + "<div class=\"table100 ver1 m-b-110\">" + NL(68);
        string cellClose = NL(64) + "</div>" + NL(60) + "</div>" + NL(56) + "</div>" + NL(52) + "</td>";

        pnl = Create<Panel>("pnl");
        pnl.Width = Unit.Pixel(880);
        pnl.Height = Unit.Pixel(500);
        pnl.ScrollBars = ScrollBars.Vertical;
        pnl.BorderColor = Color.LightGray;
        pnl.BorderWidth = Unit.Pixel(1);

        // The CssClass values hook the grids into the client dataTableinit selectors. Each grid
        // gets its own RowDataBound handler.
        gvAllowance = CreateGrid("gvAllowance", "tblGrid width280 cFreezeTbl", gvAllowance_RowDataBound);
        gvAllowance.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";
        TemplateField allowanceColumn = CaptionColumn("Allowance(s)", "lblAllowances");
        // Only this grid gets footer templates. GridView's ShowFooter is false by default, so
        // these footers render only if that is turned on.
        allowanceColumn.FooterTemplate = TotalFooter(NL(84), "0.00");
        // A maxLength of 0 leaves the allowance amount box without a length limit; the deduction
        // and variable boxes below get 15.
        TemplateField allowanceAmountColumn = AmountColumn("txtAmta", 0, txtAmta_TextChanged);
        allowanceAmountColumn.FooterTemplate = TotalFooter("\r\n" + NL(84), "0.00 sf ssd sff ");
        gvAllowance.Columns.Add(allowanceColumn);
        gvAllowance.Columns.Add(allowanceAmountColumn);

        gvDeduction = CreateGrid("gvDeduction", "tblGrid width280 cFreezeTbl tblGrid1", gvDeduction_RowDataBound);
        // Deduction rows show selection with an inline colour, bold white text, instead of the
        // SpineSelectorRowstyle class used by the other two grids.
        gvDeduction.SelectedRowStyle.BackColor = Color.FromArgb(200, 225, 208);
        gvDeduction.SelectedRowStyle.Font.Bold = true;
        gvDeduction.SelectedRowStyle.ForeColor = Color.White;
        gvDeduction.Columns.Add(CaptionColumn("Deduction(s)", "lblDeductions"));
        gvDeduction.Columns.Add(AmountColumn("txtAmtd", 15, txtAmtd_TextChanged));

        gvVeriable = CreateGrid("gvVeriable", "tblGrid width275 cFreezeTbl tblGrid2", gvVeriable_RowDataBound);
        gvVeriable.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";
        gvVeriable.Columns.Add(CaptionColumn("Variable(s)", "lblVariables"));
        gvVeriable.Columns.Add(AmountColumn("txtAmtv", 15, txtAmtv_TextChanged));

        AddParsed(pnl,
            NL(44) + "<table>" + NL(48) + "<tr>" + NL(52) + cellOpen,
            gvAllowance,
            cellClose + NL(52) + cellOpen,
            gvDeduction,
            cellClose + NL(52) + cellOpen,
            gvVeriable,
            cellClose + NL(48) + "</tr>" + NL(44) + "</table>" + NL(40));
        return pnl;
    }

    /// <summary>
    /// Applies the styling shared by all three grids and attaches the caller's RowDataBound
    /// handler; the caller sets columns and selected-row style.
    /// </summary>
    private GridView CreateGrid(string id, string cssClass, GridViewRowEventHandler rowDataBound)
    {
        GridView grid = Create<GridView>(id);
        grid.CssClass = cssClass;
        grid.FooterStyle.BackColor = Color.White;
        grid.FooterStyle.ForeColor = Color.FromArgb(0, 0, 102);
        grid.RowStyle.CssClass = "tablerow";
        grid.PagerStyle.BackColor = Color.White;
        grid.PagerStyle.ForeColor = Color.FromArgb(0, 0, 102);
        grid.PagerStyle.HorizontalAlign = HorizontalAlign.Left;
        grid.HeaderStyle.CssClass = "SpineTDLight";
        grid.HeaderStyle.Height = Unit.Pixel(25);
        grid.HeaderStyle.Font.Bold = true;
        grid.HeaderStyle.ForeColor = Color.White;
        grid.RowDataBound += rowDataBound;
        return grid;
    }

    /// <summary>
    /// Two-column layout part: a header label with the caption text and an item label with the
    /// given ID. The lambdas capture caption and itemLabelId, and each row gets fresh controls.
    /// Reusing an ID is fine because each GridViewRow is a naming container.
    /// </summary>
    private TemplateField CaptionColumn(string caption, string itemLabelId)
    {
        TemplateField field = new TemplateField();
        field.HeaderTemplate = new CompiledTemplateBuilder(container =>
        {
            Label captionLabel = Create<Label>("Label1");
            captionLabel.Attributes["Style"] = "text-transform: none;";
            captionLabel.Text = caption;
            AddParsed(container, NL(84), NL(84), captionLabel, NL(80));
        });
        field.ItemTemplate = new CompiledTemplateBuilder(container =>
            AddParsed(container, NL(84), Create<Label>(itemLabelId), NL(80)));
        field.HeaderStyle.CssClass = "width60";
        return field;
    }

    /// <summary>
    /// Amount column whose per-row TextBox posts back on change and raises textChanged with that
    /// row's TextBox as sender. One handler serves every row of a grid.
    /// </summary>
    private TemplateField AmountColumn(string textBoxId, int maxLength, EventHandler textChanged)
    {
        TemplateField field = new TemplateField();
        field.HeaderTemplate = new CompiledTemplateBuilder(container =>
            AddParsed(container, NL(84) + "Amount" + NL(80)));
        field.ItemTemplate = new CompiledTemplateBuilder(container =>
        {
            TextBox amountBox = Create<TextBox>(textBoxId);
            amountBox.CssClass = "input105";
            amountBox.Attributes["onkeypress"] = "return CheckNumber();";
            amountBox.Attributes["Style"] = "text-align: right";
            // Zero or a negative value leaves the TextBox at its default MaxLength, which sets no
            // limit.
            if (maxLength > 0)
            {
                amountBox.MaxLength = maxLength;
            }
            amountBox.AutoPostBack = true;
            amountBox.Height = Unit.Pixel(20);
            amountBox.TextChanged += textChanged;
            AddParsed(container, NL(84), amountBox, NL(80));
        });
        return field;
    }

    /// <summary>
    /// Footer template with a bold label showing a fixed initial text; the same label ID is reused
    /// because each footer row is its own naming container.
    /// </summary>
    private ITemplate TotalFooter(string leading, string text)
    {
        return new CompiledTemplateBuilder(container =>
        {
            Label totalLabel = Create<Label>("lblTotExpConvFinalApprAmt");
            totalLabel.Font.Bold = true;
            totalLabel.Text = text;
            totalLabel.ForeColor = Color.FromArgb(15, 50, 5);
            AddParsed(container, leading, totalLabel, NL(80));
        });
    }

    /// <summary>
    /// Totals strip with one bold right-aligned label per grid. The cell widths roughly line up
    /// with the grid columns above.
    /// </summary>
    private Panel BuildTotalsPanel()
    {
        pnlTotAmt = Create<Panel>("pnlTotAmt");
        pnlTotAmt.CssClass = "clspnlTotAmt";

        lblAllowTotAmt = CreateLabel("lblAllowTotAmt", "Allowances Amount ");
        lblAllowTotAmt.Font.Bold = true;
        lblVDedTotAmt = CreateLabel("lblVDedTotAmt", "Deductions Amount ");
        lblVDedTotAmt.Font.Bold = true;
        lblVarTotAmt = CreateLabel("lblVarTotAmt", "Variables Amount ");
        lblVarTotAmt.Font.Bold = true;

        AddParsed(pnlTotAmt,
            NL(36) + "<table class=\"empinfoviewclass\">" + NL(40) + "<tr>" + NL(44)
            + "<td class=\"textAlign\" style=\"width: 310px; padding-right: 8px;\">" + NL(48),
            lblAllowTotAmt,
            "</td>" + NL(44) + "<td class=\"textAlign\" style=\"width: 325px; padding-right: 8px;\">" + NL(48),
            lblVDedTotAmt,
            "</td>" + NL(44) + "<td class=\"textAlign\" style=\"width: 345px; padding-right: 30px;\">" + NL(48),
            lblVarTotAmt,
            NL(44) + "</td>" + NL(40) + "</tr>" + NL(36) + "</table>" + NL(32));
        return pnlTotAmt;
    }

    /// <summary>
    /// Action row holding two button panels: Save/Back and Calculate/Cancel. Both cancel buttons
    /// share btnCancel_Click.
    /// </summary>
    private HtmlTableRow BuildLastRow()
    {
        btnSave = Create<Button>("btnSave");
        btnSave.Text = "Save";
        // A false result from ValidateForm (blank candidate name) stops the postback, so
        // btnSave_Click does not run.
        btnSave.OnClientClick = "return ValidateForm();";
        btnSave.ToolTip = "Save";
        btnSave.Click += btnSave_Click;

        btnCancel = Create<Button>("btnCancel");
        btnCancel.Text = "Back to Candidate Selection";
        btnCancel.ToolTip = "Back to Candidate Selection";
        btnCancel.Click += btnCancel_Click;

        pnlFinalsaveData = Create<Panel>("pnlFinalsaveData");
        AddParsed(pnlFinalsaveData, NL(36), btnSave, NL(36), btnCancel, NL(32));

        btnCalculate = Create<Button>("btnCalculate");
        btnCalculate.Text = "Calculate And Save";
        btnCalculate.Attributes["data-disable"] = "default";
        // CalAtPayData greys out and disables both calculation buttons, then posts back through
        // __doPostBack. The posted name it uses must match this button's UniqueID, so renaming the
        // button or placing it under another naming container means updating that script string.
        btnCalculate.OnClientClick = "return CalAtPayData()";
        btnCalculate.Click += btnCalculate_Click;

        btnCalCancel = Create<Button>("btnCalCancel");
        btnCalCancel.Text = "Cancel";
        btnCalCancel.ToolTip = "Cancel";
        btnCalCancel.Click += btnCancel_Click;

        pnlCalculateData = Create<Panel>("pnlCalculateData");
        AddParsed(pnlCalculateData, NL(36), btnCalculate, NL(36), btnCalCancel, NL(32));

        HtmlTableCell cell = new HtmlTableCell("td");
        AddParsed(cell, NL(32), pnlFinalsaveData, NL(32), pnlCalculateData, NL(28));

        trLast = new HtmlTableRow();
        trLast.ID = "trLast";
        // Starts hidden, so neither button panel renders until code makes this row visible. The
        // controls still exist on the server while hidden.
        trLast.Visible = false;
        trLast.Cells.Add(cell);
        return trLast;
    }
}
