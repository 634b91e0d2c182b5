/*
 * Code-built settings page for restricting CO encashment hours: a checkbox, a from/to date range
 * and a total hours limit. FrameworkInitialize attaches the master page and two content builders
 * that create every control in order, so the fields exist before Page_Load runs. On the first
 * request LoadDetails fills the controls from the first row of
 * Spine_mstStdSettings.GetStdSettings(). Save checks the hours box and passes the checkbox and the
 * two dates to SpineMaster_DAL_Class.CustStdSettings, while Reset reloads the stored values.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineData;
using System.Text.RegularExpressions;

public class Cust_CustStdSettings : System.Web.UI.Page
{
    #region Controls

    protected ScriptManager ScriptManager1;
    protected Label lblHeader;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected CheckBox chkCoEnchRestrictHrs_CU;
    protected TextBox txtFromDate;
    protected AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected ImageButton imgFromDate;
    protected TextBox txtToDate;
    protected AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
    protected ImageButton imgToDate;
    protected TextBox txtTotalCOHrs;
    protected Button btnSave;
    protected Button btnReset;
    protected HiddenField HiddenField1;

    #endregion

    #region Page Events

    /// <summary>
    /// Runs after BuildBodyContent has created the controls, so the fields referenced by
    /// LoadDetails are already assigned.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Loads only on the first GET; on postbacks view state carries the user's edits, and
        // reloading here would overwrite them before the click handlers read them.
        if (!IsPostBack)
        {
            LoadDetails();
        }
    }

    #region btn Save_Click
    /// <summary>
    /// Runs only if the client-side ValidateForm returned true, because btnSave's OnClientClick
    /// cancels the submit otherwise.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            var TotalCOHrs = 0;
            // An empty hours box is written back as "0" so the page shows an explicit zero after
            // the postback.
            if (string.IsNullOrEmpty(txtTotalCOHrs.Text) || (string.IsNullOrEmpty(txtTotalCOHrs.Text) && txtTotalCOHrs.Text == ""))
            {
                txtTotalCOHrs.Text = "0";
                TotalCOHrs = 0;
            }
            else if(!string.IsNullOrEmpty(txtTotalCOHrs.Text) && txtTotalCOHrs.Text != "0")
            {
                // The second alternative accepts exactly "4380"; the first accepts up to three
                // digits where the first may be 1 to 8, e.g. "120" matches as 1, 2, 0, while
                // "5000" matches neither and returns before anything is saved.
                if (!Regex.IsMatch(txtTotalCOHrs.Text, "^([1-8]?[0-9]?[0-9]?|4380)$"))
                {
                    this.ShowMessage(1, "Total CO Hours should between 0 to 4380.");
                    return;
                }
                // The checked text is kept in Session under "TotalCOHrs" for the rest of the
                // user's session.
                Session["TotalCOHrs"] = txtTotalCOHrs.Text;
            }

            // The date boxes go through DBNullOrDate as raw text in the dd-MMM-yy form set on the
            // calendar extenders.
            var Standardsetting = SpineMaster_DAL_Class.CustStdSettings(
                    chkCoEnchRestrictHrs_CU.Checked, SpineCommon.DateProcessing.DBNullOrDate(txtFromDate.Text, true), SpineCommon.DateProcessing.DBNullOrDate(txtToDate.Text, true), TotalCOHrs
                );
            // Only a positive result from the data layer shows the last-update message; zero or
            // less gives no feedback.
            if (Standardsetting > 0)
            {
                messageMgr.ShowInfo(SpineData.DataMgmtCommon_Class.sGetResourceMessage("MSG000001", SpineCommon.GlobalData.LastUpdate));
            }
        }
        catch (Exception exc)
        {
            this.ShowMessage(1, exc.Message);
        }
    }
    #endregion

    /// <summary>
    /// Discards unsaved edits by reading the stored settings again; it has no OnClientClick, so it
    /// always posts back.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        try
        {
            LoadDetails();
        }
        catch (Exception exc)
        {
            this.ShowMessage(1, exc.Message);
        }
    }
    #endregion

    #region Other Method
    /// <summary>
    /// Reads only the first row of the first table; when the result is empty the controls keep
    /// whatever they already hold.
    /// </summary>
    private void LoadDetails()
    {
        try
        {
            var ds = Spine_mstStdSettings.GetStdSettings();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                var data = ds.Tables[0].Rows[0];

                // Convert.ToBoolean throws on a DBNull flag, which lands in the catch below and
                // leaves the later fields unset.
                chkCoEnchRestrictHrs_CU.Checked = Convert.ToBoolean(data["ISCOEncashmentRestrict"]);

                // A null column converts to an empty string and 1900-01-01 is treated as no date,
                // so both show a blank box; any other date is shown in the dd-MMM-yy form the
                // calendar extender uses, e.g. 5 March 2021 becomes "05-Mar-21".
                txtFromDate.Text = string.IsNullOrEmpty(Convert.ToString(data["BOMbeginDate"])) ? "" : Convert.ToDateTime(Convert.ToString(data["BOMbeginDate"])).Date == new DateTime(1900, 01, 01).Date ? "" : Convert.ToDateTime(Convert.ToString(data["BOMbeginDate"])).ToString("dd-MMM-yy");
                txtToDate.Text = string.IsNullOrEmpty(Convert.ToString(data["BOMCloseDate"])) ? "" : Convert.ToDateTime(Convert.ToString(data["BOMCloseDate"])).Date == new DateTime(1900, 01, 01).Date ? "" : Convert.ToDateTime(Convert.ToString(data["BOMCloseDate"])).ToString("dd-MMM-yy");

                // The stored limit is shown as its plain string form, e.g. a value of 240 becomes
                // "240".
                txtTotalCOHrs.Text = Convert.ToString(data["TotalCOLimit"]) == "0" ? "0" : Convert.ToString(data["TotalCOLimit"]);
            }
        }
        catch (Exception exc)
        {
            this.ShowMessage(1, exc.Message);
        }


    }
    #endregion

    /// <summary>
    /// Paired with AutoPostBack on the checkbox: toggling posts back, and since Page_Load reloads
    /// only on the first request, the new state stays in the form until saved.
    /// </summary>
    protected void chkCoEnchRestrictHrs_CU_CheckedChanged(object sender, EventArgs e)
    {
    }

    #region Page Layout

    /// <summary>
    /// Builds the page in code: the master page must be set here, before content templates are
    /// added, and the placeholder names must match those in ~/MasterPg.master.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        Title = "";
        MasterPageFile = "~/MasterPg.master";
        // Always encrypts view state, which carries the field values between postbacks.
        ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
        MaintainScrollPositionOnPostBack = true;
        InitializeCulture();
        AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(BuildHeadContent));
        AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(BuildBodyContent));
        // Turns off ASP.NET request validation for this page, so posted values reach the handlers
        // without that check.
        ValidateRequestMode = ValidateRequestMode.Disabled;
    }

    /// <summary>
    /// Setting TemplateControl lets "~/" URLs such as the calendar image resolve against this page;
    /// the theme skin is applied before callers set ID, Text or CssClass, so those later
    /// assignments win over the skin.
    /// </summary>
    private T Skinned<T>(T control) where T : Control
    {
        control.TemplateControl = this;
        control.ApplyStyleSheetSkin(this);
        return control;
    }

    /// <summary>
    /// Injects raw markup between the controls; the order of AddLiteral and Controls.Add calls is
    /// the render order.
    /// </summary>
    private void AddLiteral(Control container, string text)
    {
        LiteralControl literal = new LiteralControl(text);
        literal.TemplateControl = this;
        container.Controls.Add(literal);
    }

    /// <summary>
    /// Emits the client script used by the Save button; element ids are built as parntId plus the
    /// server control ID to reach the rendered client ids.
    /// </summary>
    private void BuildHeadContent(Control container)
    {
        AddLiteral(container, "\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
        // ValidateForm clears both message labels, then checks each non-empty date with
        // ValidateDate and reports the first failure through messageMgr.ShowError, returning false
        // to stop the postback.
        AddLiteral(container,
            "\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n" +
            "    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n" +
            "        function ValidateForm() {\r\n" +
            "            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';\r\n" +
            "            document.getElementById(parntId + 'lblMsg').innerHTML = '';\r\n" +
            "            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');\r\n" +
            "            var fromdate = $(\"#\" + parntId + \"txtFromDate\").val();\r\n" +
            "            var todate = $(\"#\" + parntId + \"txtToDate\").val();\r\n\r\n" +
            "            if (fromdate != \"\" != \"\" && ValidateDate('txtFromDate') == false) {\r\n" +
            "                //commented to add toaster on 04/11/2020 by Sam for PMS Task 259\r\n" +
            "                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* From Date should be in dd-MMM-yy format.';\r\n" +
            "                messageMgr.ShowError('* From Date should be in dd-MMM-yy format.');\r\n" +
            "                return false;\r\n" +
            "            }\r\n" +
            "            else if (todate != \"\" && ValidateDate('txtToDate') == false) {\r\n" +
            "                //commented to add toaster on 04/11/2020 by Sam for PMS Task 259\r\n" +
            "               // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* To Date should be in dd-MMM-yy format.';\r\n" +
            "                messageMgr.ShowError('* To Date should be in dd-MMM-yy format.');\r\n" +
            "                return false;\r\n" +
            "            }\r\n\r\n" +
            "            return true;\r\n" +
            "        }\r\n\r\n" +
            "        // checked / unchecked checkbox here\r\n" +
            "        function CheckUnCheck(ctrl) {\r\n" +
            "            if ($(ctrl).is(':checked'))\r\n" +
            "            { $('.chkSelectChild :checkbox').click(); }\r\n" +
            "            else\r\n" +
            "            { $('.chkSelectChild :checkbox').attr('checked', false); }\r\n" +
            "        }\r\n\r\n" +
            "        //        function onlyNumbersWithDot(e) {\r\n" +
            "        //            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';\r\n" +
            "        //            debugger;\r\n" +
            "        //            var charCode;\r\n" +
            "        //            if (e.keyCode > 0) {\r\n" +
            "        //                charCode = e.which || e.keyCode;\r\n" +
            "        //            }\r\n" +
            "        //            else if (typeof (e.charCode) != \"undefined\") {\r\n" +
            "        //                charCode = e.which || e.keyCode;\r\n" +
            "        //            }\r\n" +
            "        //            if (charCode == 46)\r\n" +
            "        //                return true\r\n" +
            "        //            if (charCode > 31 && (charCode < 48 || charCode > 57))\r\n" +
            "        //                document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Total CO Hours Only decimal numbers are allowed.';\r\n" +
            "        //            return false;\r\n" +
            "        //            return true;\r\n" +
            "        //        }\r\n" +
            "    \r\n" +
            "    </script>\r\n");
    }

    /// <summary>
    /// Creates each control, assigns it to its field and appends it to the container; the fields
    /// must be set here because the handlers read them by reference.
    /// </summary>
    private void BuildBodyContent(Control container)
    {
        AddLiteral(container, "\r\n    ");

        // Added before the calendar extenders, since AJAX Control Toolkit extenders need a
        // ScriptManager on the page to render.
        ScriptManager1 = new ScriptManager();
        ScriptManager1.TemplateControl = this;
        ScriptManager1.ID = "ScriptManager1";
        container.Controls.Add(ScriptManager1);

        AddLiteral(container, "\r\n    <table class=\"SpineTabBody\" cellpadding=\"0\" cellspacing=\"0\">\r\n        <tr>\r\n            <td class=\"SpineTD\">\r\n                ");

        lblHeader = Skinned(new Label());
        lblHeader.ID = "lblHeader";
        lblHeader.Text = "CO Encashment Setting";
        container.Controls.Add(lblHeader);

        AddLiteral(container, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"padTop10 padBotm10\">\r\n                ");

        lblErrMsg = Skinned(new Label());
        lblErrMsg.ID = "lblErrMsg";
        container.Controls.Add(lblErrMsg);

        AddLiteral(container, "\r\n                ");

        lblMsg = Skinned(new Label());
        lblMsg.ID = "lblMsg";
        container.Controls.Add(lblMsg);

        AddLiteral(container, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <fieldset>\r\n                    <legend><b>Restrict CO Encashment hours</b></legend>\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                ");

        chkCoEnchRestrictHrs_CU = Skinned(new CheckBox());
        chkCoEnchRestrictHrs_CU.ID = "chkCoEnchRestrictHrs_CU";
        chkCoEnchRestrictHrs_CU.Text = "Restrict CO Encashment hours";
        // Makes every toggle post back at once and raise the CheckedChanged handler.
        chkCoEnchRestrictHrs_CU.AutoPostBack = true;
        chkCoEnchRestrictHrs_CU.CheckedChanged += chkCoEnchRestrictHrs_CU_CheckedChanged;
        container.Controls.Add(chkCoEnchRestrictHrs_CU);

        AddLiteral(container, "\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            From date\r\n                                        </td>\r\n                                        <td>\r\n                                            ");

        txtFromDate = Skinned(new TextBox());
        txtFromDate.ID = "txtFromDate";
        txtFromDate.Width = Unit.Pixel(100);
        // A limit of 10 leaves room for the nine-character dd-MMM-yy text the extender writes.
        txtFromDate.MaxLength = 10;
        container.Controls.Add(txtFromDate);

        AddLiteral(container, "\r\n                                            ");

        txtFromDate_CalendarExtender = Skinned(new AjaxControlToolkit.CalendarExtender());
        txtFromDate_CalendarExtender.ID = "txtFromDate_CalendarExtender";
        txtFromDate_CalendarExtender.Enabled = true;
        // TargetControlID and PopupButtonID name sibling IDs in the same container, so the text
        // box and image must keep the IDs given here.
        txtFromDate_CalendarExtender.TargetControlID = "txtFromDate";
        // This format must stay the same as the one LoadDetails writes and the one ValidateForm's
        // messages ask for.
        txtFromDate_CalendarExtender.Format = "dd-MMM-yy";
        txtFromDate_CalendarExtender.PopupButtonID = "imgFromDate";
        container.Controls.Add(txtFromDate_CalendarExtender);

        AddLiteral(container, "\r\n                                            ");

        imgFromDate = Skinned(new ImageButton());
        imgFromDate.ID = "imgFromDate";
        imgFromDate.ImageUrl = "~/Images/dates.gif";
        imgFromDate.AlternateText = "FromDate";
        container.Controls.Add(imgFromDate);

        AddLiteral(container, "\r\n                                        </td>\r\n                                        <td>\r\n                                            To date\r\n                                        </td>\r\n                                        <td>\r\n                                            ");

        txtToDate = Skinned(new TextBox());
        txtToDate.ID = "txtToDate";
        txtToDate.Width = Unit.Pixel(100);
        txtToDate.MaxLength = 10;
        container.Controls.Add(txtToDate);

        AddLiteral(container, "\r\n                                            ");

        txtToDate_CalendarExtender = Skinned(new AjaxControlToolkit.CalendarExtender());
        txtToDate_CalendarExtender.ID = "txtToDate_CalendarExtender";
        txtToDate_CalendarExtender.Enabled = true;
        txtToDate_CalendarExtender.TargetControlID = "txtToDate";
        txtToDate_CalendarExtender.Format = "dd-MMM-yy";
        txtToDate_CalendarExtender.PopupButtonID = "imgToDate";
        container.Controls.Add(txtToDate_CalendarExtender);

        AddLiteral(container, "\r\n                                            ");

        imgToDate = Skinned(new ImageButton());
        imgToDate.ID = "imgToDate";
        imgToDate.ImageUrl = "~/Images/dates.gif";
        imgToDate.AlternateText = "FromDate";
        container.Controls.Add(imgToDate);

        AddLiteral(container, "\r\n                                        </td>\r\n                                        <td>\r\n                                            Total CO Encashment Hours\r\n                                        </td>\r\n                                        <td>\r\n                                            ");

        txtTotalCOHrs = Skinned(new TextBox());
        txtTotalCOHrs.ID = "txtTotalCOHrs";
        // Four characters fit the largest accepted value, 4380.
        txtTotalCOHrs.MaxLength = 4;
        txtTotalCOHrs.CssClass = "input85";
        txtTotalCOHrs.Attributes.Add("Style", "text-align: right;");
        // The keypress handler returns the result of the client function OnlyNumber, so a false
        // return blocks the keystroke.
        txtTotalCOHrs.Attributes.Add("onkeypress", "return OnlyNumber()");
        container.Controls.Add(txtTotalCOHrs);

        AddLiteral(container, "\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </fieldset>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");

        btnSave = Skinned(new Button());
        btnSave.CssClass = "input1";
        btnSave.ID = "btnSave";
        // A false return from ValidateForm cancels the submit, so btnSave_Click never runs for a
        // rejected date.
        btnSave.OnClientClick = "return ValidateForm()";
        btnSave.Text = "Save";
        btnSave.Click += btnSave_Click;
        container.Controls.Add(btnSave);

        AddLiteral(container, "\r\n                ");

        btnReset = Skinned(new Button());
        btnReset.CssClass = "input1";
        btnReset.ID = "btnReset";
        btnReset.Text = "Reset";
        // Reset is wired to reload stored values through LoadDetails.
        btnReset.Click += btnReset_Click;
        container.Controls.Add(btnReset);

        AddLiteral(container, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");

        HiddenField1 = new HiddenField();
        HiddenField1.TemplateControl = this;
        HiddenField1.ID = "HiddenField1";
        container.Controls.Add(HiddenField1);

        AddLiteral(container, "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
    }

    #endregion
}
