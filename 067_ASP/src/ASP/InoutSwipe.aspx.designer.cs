using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// Page layout for the daily swipe entry screen used by approvers.
    /// </summary>
    [CompilerGlobalScope]
    public class atten_inoutswipe_aspx : global::InoutSwipe, IHttpHandler
    {
        private const string HeadMeta = "\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    <script src=\"../navbar_files/SpineLapp.js\" language=\"javascript\" type=\"text/javascript\"></script>\r\n    ";

        private const string HeadScript = "\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n        function btnBack_onclick() {\r\n            history.back();\r\n        }\r\n        function openCalendar(ref, hdnfield) {\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../ShowCalender.aspx\", \"Calender\", \"left=5,top=140,height=233,width=250,titlebar=0\");\r\n        }\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n            //document.getElementById(ref).enable=true; top=140 or top=421\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            //\t        var datepopup = window.open(\"../GenericSerach.aspx?Query=\" + document.getElementById(hdnQuery).value,\"Search\",\"left=5,top=140,height=285,width=785,scrollbars=1\");\t                   \r\n            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n\r\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n\r\n\r\n        function ValidateForm() {\r\n\r\n            document.getElementById(parntId + 'lblMsg').innerHTML = \"\";\r\n\r\n            if (document.getElementById(parntId + 'txtEmp').value == \"\") {\r\n                //commented to add toaster on 30/10/2020 by Alex for PMS Task 259\r\n                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Employee can not be blank.';\r\n                messageMgr.ShowError('* Employee can not be blank.');\r\n                return false;\r\n            }\r\n\r\n            if (document.getElementById(parntId + 'txtDate').value == \"\") {\r\n                //commented to add toaster on 30/10/2020 by Alex for PMS Task 259\r\n               // document.getElementById(parntId + 'lblErrMsg').innerHTML = \"* Date can not be blank.\";\r\n                 messageMgr.ShowError(\"* Date can not be blank.\");\r\n                return false;\r\n            }\r\n\r\n            if (document.getElementById(parntId + \"txtTime\").value == \"\") {\r\n                //commented to add toaster on 30/10/2020 by Alex for PMS Task 259\r\n               // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Time can not be blank.\";\r\n                 messageMgr.ShowError(\"* Time can not be blank.\");\r\n                return false;\r\n            }\r\n\r\n            if (ValidateDateAllowBlank('txtDate') == false) {\r\n                //commented to add toaster on 30/10/2020 by Alex for PMS Task 259\r\n                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From date should be in dd-MMM-yy format.\";\r\n                 messageMgr.ShowError(\"* From date should be in dd-MMM-yy format.\");\r\n                return false;\r\n            }\r\n\r\n            //Commented N Changed by Sam by Sam on 20/12/2019 ref bug id 5006 synodor\r\n            /*\r\n            if (ValidateTimeAllowBlank('txtTime') == false) {\r\n                document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* In time to should be in HH:MM format.\";\r\n                document.getElementById(parntId + \"txtTime\").focus();\r\n                return false;\r\n            }\r\n\r\n            // Added by Chris Doe on 2017\r\n            if (ValidateTimeAllowBlank('txtTime2') == false) {\r\n                document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* In time to should be in HH:MM format.\";\r\n                document.getElementById(parntId + \"txtTime2\").focus();\r\n                return false;\r\n            }*/\r\n\r\n            if (ValidateTimeAMPM('txtTime') == false) {\r\n                //commented to add toaster on 30/10/2020 by Alex for PMS Task 259\r\n                //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* For First Swipe time is not valid.\";\r\n                messageMgr.ShowError(\"* For First Swipe time is not valid.\");\r\n                document.getElementById(parntId + \"txtTime\").focus();\r\n                return false;\r\n            }\r\n\r\n\r\n            // add validation Time & Punch Type is compulsary for second swipe\r\n            if ($(\"#\" + parntId + \"chkSecondSwipentry\").is(':checked')) {\r\n\r\n                if ($(\"#\" + parntId + \"txtTime2\").val().length > 0) {\r\n                    if ($(\"#\" + parntId + \"dpMode2\").val() == \"\") {\r\n                        //commented to add toaster on 30/10/2020 by Alex for PMS Task 259\r\n                        //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Punch Type can not be blank (Second Swipe).\";\r\n                        messageMgr.ShowError(\"* Punch Type can not be blank (Second Swipe).\");\r\n                        document.getElementById(parntId + \"dpMode2\").focus();\r\n                        return false;\r\n                    }\r\n                }\r\n\r\n                if ($(\"#\" + parntId + \"dpMode2\").val() != \"\") {\r\n                    if ($(\"#\" + parntId + \"txtTime2\").val().length <= 0) {\r\n                        //commented to add toaster on 30/10/2020 by Alex for PMS Task 259\r\n                       // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Time can not be blank (Second Swipe).\";\r\n                         messageMgr.ShowError(\"* Time can not be blank (Second Swipe).\");\r\n                        document.getElementById(parntId + \"txtTime2\").focus();\r\n                        return false;\r\n                    }\r\n                }\r\n\r\n                if ($(\"#\" + parntId + \"txtTime2\").val().length <= 0) {\r\n                    //commented to add toaster on 30/10/2020 by Alex for PMS Task 259\r\n                    //document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* Time can not be blank (Second Swipe).\";\r\n                    messageMgr.ShowError(\"* Time can not be blank (Second Swipe).\");\r\n                    document.getElementById(parntId + \"txtTime2\").focus();\r\n                    return false;\r\n                }\r\n                else if (ValidateDateAllowBlank('txtDate2') == false) {\r\n                    //commented to add toaster on 30/10/2020 by Alex for PMS Task 259\r\n                   // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* From date should be in dd-MMM-yy format.\";\r\n                    messageMgr.ShowError(\"* From date should be in dd-MMM-yy format.\");\r\n                    document.getElementById(parntId + \"txtDate2\").focus();\r\n                    return false;\r\n                }\r\n\r\n                if (ValidateTimeAMPM('txtTime2') == false) {\r\n                    //commented to add toaster on 30/10/2020 by Alex for PMS Task 259\r\n                   // document.getElementById(parntId + \"lblErrMsg\").innerHTML = \"* For Second Swipe time is not valid.\";\r\n                     messageMgr.ShowError(\"* For Second Swipe time is not valid.\");\r\n                    document.getElementById(parntId + \"txtTime2\").focus();\r\n                    return false;\r\n                }\r\n            }\r\n\r\n            document.getElementById(parntId + \"btnSave\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnSave\").disabled = true;\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n\r\n            return true;\r\n        }\r\n\r\n        function CustRoundDecimalVal(checkfor) {\r\n            if (checkfor == 1) {\r\n                var TempData = $(\"#\" + parntId + \"txtBodyTemp\").val();\r\n                if (TempData != \"\") {\r\n                    var temp = parseFloat(TempData).toFixed(2);\r\n                    $(\"#\" + parntId + \"txtBodyTemp\").val(temp);\r\n                }\r\n            }\r\n            else {\r\n                var TempData2 = $(\"#\" + parntId + \"txtBodyTemp2\").val();\r\n                if (TempData2 != \"\") {\r\n                    var temp2 = parseFloat(TempData2).toFixed(2);\r\n                    $(\"#\" + parntId + \"txtBodyTemp2\").val(temp2);\r\n                }\r\n            }\r\n        }\r\n\r\n        function ShowRestorePopup() {\r\n            var modal = document.getElementById('dvModal');\r\n            var btnNo = document.getElementById('btnNo');\r\n\r\n            $('#dvModal').fadeToggle(\"slow\", \"linear\");\r\n\r\n            btnNo.onclick = function () {\r\n                //modal.style.display = \"none\";\r\n                $('#dvModal').fadeToggle(\"slow\", \"linear\");\r\n            }\r\n            return false;\r\n        }\r\n\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .PadTop {\r\n            padding-top: 12px;\r\n        }\r\n\r\n        .PadLeft {\r\n            padding-left: 50px;\r\n        }\r\n\r\n        .Width75 {\r\n            width: 75px;\r\n        }\r\n\r\n        .MarginLeft15 {\r\n            margin-left: 12px;\r\n        }\r\n\r\n        .MarginTop {\r\n            margin-top: 145px;\r\n        }\r\n\r\n        .clsDiv2 {\r\n            width: 520px;\r\n            overflow: auto;\r\n            white-space: nowrap;\r\n            height: 194px;\r\n        }\r\n\r\n        .clsDiv1 {\r\n            width: 520px;\r\n            height: 194px;\r\n            overflow: auto;\r\n            white-space: nowrap;\r\n        }\r\n\r\n        .csltblRight {\r\n            margin-top: -176px;\r\n            margin-right: -21px;\r\n        }\r\n\r\n        .cslMarginTop10 {\r\n            margin-top: 10px;\r\n        }\r\n    </style>\r\n";

        private const string CellBreak = "\r\n                                        </td>\r\n                                        <td>\r\n                                            ";

        private const string GridBorderStyle = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";

        public atten_inoutswipe_aspx()
        {
            AppRelativeVirtualPath = "~/Atten/InoutSwipe.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/MasterPg.master";
            ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
            MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(BuildBodyContent));
            IParserAccessor page = this;
            page.AddParsedSubObject(new LiteralControl("\r\n"));
            page.AddParsedSubObject(new LiteralControl("\r\n"));
            ValidateRequestMode = ValidateRequestMode.Disabled;
        }

        private static string Indent(int spaces)
        {
            return "\r\n" + new string(' ', spaces);
        }

        private LiteralControl Html(string text)
        {
            LiteralControl literal = new LiteralControl(text);
            literal.TemplateControl = this;
            return literal;
        }

        private T Plain<T>(T control, string id) where T : Control
        {
            control.TemplateControl = this;
            if (id != null)
            {
                control.ID = id;
            }
            return control;
        }

        private T Skinned<T>(T control, Action<T> setup) where T : Control
        {
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            setup(control);
            return control;
        }

        private void BuildHeadContent(Control container)
        {
            IParserAccessor head = container;
            head.AddParsedSubObject(Html(HeadMeta));
            head.AddParsedSubObject(Html(HeadScript));
        }

        private void BuildBodyContent(Control container)
        {
            IParserAccessor body = container;
            Action<object> add = body.AddParsedSubObject;

            add(Html("\r\n    <div>\r\n        "));
            add(ScriptManager1 = Plain(new ScriptManager(), "ScriptManager1"));

            // Body temperature alert popup
            add(Html("\r\n        <div class=\"custBodyTemp\">\r\n\r\n            <div id=\"dvModal\" class=\"Rsmodal\">\r\n                <div class=\"modal-dialog custdialog\">\r\n                    <div class=\"modal-content\">\r\n                        <div class=\"modalHeader themeColor\">\r\n                            <div style=\"font-size: 16px\">\r\n                                Body temperature Alert                            \r\n                            </div>\r\n                        </div>\r\n                        <div class=\"modal-body CustModal-body\">\r\n                            <table class=\"full-width\">\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            add(lblErrMsg2 = Skinned(new Label(), c => c.ID = "lblErrMsg2"));
            add(Html("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <div class=\"NoteBody CustModal-body\" style=\"font-size: 14px\">\r\n                                            Body temperature for\r\n                                        <b>\r\n                                            "));
            add(lblEmpNameMsg = Skinned(new Label(), c => c.ID = "lblEmpNameMsg"));
            add(Html("</b>\r\n                                            -\r\n                                        <b>\r\n                                            "));
            add(lblEmpTCodeMsg = Skinned(new Label(), c => c.ID = "lblEmpTCodeMsg"));
            add(Html("</b>\r\n                                            is more than permissible body temperature.<br />\r\n                                            "));
            add(lblBodyTempMsg = Skinned(new Label(), c =>
            {
                c.ID = "lblBodyTempMsg";
                c.Text = "150.00";
            }));
            add(Html("\r\n                                        </div>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <input type=\"button\" id=\"btnNo\" class=\"btn btn-info\" value=\"Ok\" />\r\n                                        "));
            add(btnok = Skinned(new Button(), c =>
            {
                c.Text = "Ok";
                c.ID = "btnok";
                c.CssClass = "btn btn-info hidden";
            }));
            add(Html("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\">\r\n            <tr>\r\n                <td colspan=\"2\" class=\"SpineTD\">\r\n                    "));

            // Title and messages
            add(Label10 = Skinned(new Label(), c =>
            {
                c.ID = "Label10";
                c.Text = " Daily Swipe Entry for Approver";
                c.Attributes["data-newfeature"] = "swipeEntryByApprover";
            }));
            add(Html("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 40px\">\r\n                <td class=\"padTop10 padBotm10\">\r\n                    "));
            add(lblMsg = Skinned(new Label(), c =>
            {
                c.ID = "lblMsg";
                c.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            }));
            add(Html(Indent(20)));
            add(lblErrMsg = Skinned(new Label(), c =>
            {
                c.ID = "lblErrMsg";
                c.ForeColor = System.Drawing.Color.Red;
            }));
            add(Html("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <td>\r\n                                        "));

            // Employee selection
            add(Label2 = Skinned(new Label(), c =>
            {
                c.ID = "Label2";
                c.Text = "Employee *";
            }));
            add(Html("\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        "));
            add(txtEmp = Skinned(new TextBox(), c =>
            {
                c.CssClass = "input1";
                c.ID = "txtEmp";
                c.Width = Unit.Pixel(300);
                c.ReadOnly = true;
            }));
            add(Html("\r\n                                        <a href=\"javascript:openSearch('HdnEmp','txtHFld','SWIPE_HODEmployeeList')\">\r\n                                            <img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                width=\"16\" height=\"16\" /></a>\r\n                                    </td>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"2\" style=\"padding-bottom: 8px; padding-top: 5px\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            add(GridView1 = Skinned(new GridView(), c =>
            {
                c.ID = "GridView1";
                c.BackColor = System.Drawing.Color.White;
                c.CellPadding = 3;
                c.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
                c.CssClass = "tblGrid";
                c.BorderStyle = BorderStyle.None;
                c.BorderWidth = Unit.Pixel(1);
                c.Attributes["Style"] = GridBorderStyle;
                c.Height = Unit.Pixel(1);
                c.Width = Unit.Pixel(360);
                c.RowStyle.CssClass = "tablerow";
                c.HeaderStyle.CssClass = "SpineTDLight";
                c.HeaderStyle.Font.Bold = true;
                c.HeaderStyle.Height = Unit.Pixel(20);
                c.HeaderStyle.ForeColor = System.Drawing.Color.White;
                c.RowDataBound += GridView1_RowDataBound;
            }));
            add(Html(Indent(44)));
            add(SqlDataSource1 = Plain(new SqlDataSource(), "SqlDataSource1"));
            add(Html("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table style=\"width: 620px !important\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));

            // First swipe
            add(Label11 = Skinned(new Label(), c =>
            {
                c.ID = "Label11";
                c.Text = "Date *";
            }));
            add(Html(CellBreak));
            add(txtDate = Skinned(new TextBox(), c =>
            {
                c.CssClass = "input1";
                c.ID = "txtDate";
                c.MaxLength = 9;
                c.AutoPostBack = true;
                c.Width = Unit.Pixel(85);
                c.TextChanged += txtDate_TextChanged;
            }));
            add(Html(Indent(44)));
            add(txtDate_CalendarExtender = DateCalendar("txtDate_CalendarExtender", "txtDate", "imagebtn1"));
            add(Html("\r\n                                            <input type=\"image\" id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                        </td>\r\n                                        <td style=\"text-align: right;\">\r\n                                            "));
            add(Label12 = Skinned(new Label(), c =>
            {
                c.ID = "Label12";
                c.Text = "Time *";
            }));
            add(Html(CellBreak));
            add(Html(Indent(44)));
            add(Html(Indent(44)));
            add(txtTime = Skinned(new TextBox(), c =>
            {
                c.CssClass = "input100";
                c.ID = "txtTime";
                c.MaxLength = 1;
            }));
            add(Html(Indent(44)));
            add(MaskedEditExtender2 = TimeMask("MaskedEditExtender2", "txtTime"));
            add(Html("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            add(Label13 = Skinned(new Label(), c =>
            {
                c.ID = "Label13";
                c.Text = "Punch Type";
            }));
            add(Html(CellBreak));
            add(dpMode = Skinned(new DropDownList(), c =>
            {
                c.ID = "dpMode";
                AddPunchTypes(c.Items);
            }));
            add(Html(CellBreak));
            add(Label1 = Skinned(new Label(), c =>
            {
                c.ID = "Label1";
                c.Text = "Narration ";
            }));
            add(Html(CellBreak));
            add(txtNarration = Skinned(new TextBox(), c =>
            {
                c.ID = "txtNarration";
                c.MaxLength = 100;
                c.CssClass = "input300";
            }));
            add(Html("\r\n                                        </td>\r\n                                    </tr>\r\n                                    "));
            add(trCapTemp = BuildTemperatureRow("trCapTemp",
                lblCapTemp = Skinned(new Label(), c =>
                {
                    c.ID = "lblCapTemp";
                    c.Text = "Body Temperature";
                }),
                txtBodyTemp = TemperatureBox("txtBodyTemp"),
                lblTempNoate = TemperatureNote("lblTempNoate")));
            add(Html("\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"PadTop\" colspan=\"5\">\r\n                                <br />\r\n                                <table class=\"tableFullWidth\">\r\n                                    <tr>\r\n                                        <td colspan=\"5\">\r\n                                            "));

            // Second swipe
            add(chkSecondSwipentry = Skinned(new CheckBox(), c =>
            {
                c.ID = "chkSecondSwipentry";
                c.Text = " <b>Add Second Swipe</b>";
                c.AutoPostBack = true;
                c.CheckedChanged += chkSecondSwipentry_Options_CheckedChanged;
            }));
            add(Html("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>Date\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            add(txtDate2 = Skinned(new TextBox(), c =>
            {
                c.ID = "txtDate2";
                c.MaxLength = 9;
                c.CssClass = "input85";
                c.AutoPostBack = true;
                c.TextChanged += txtDate2_TextChanged;
            }));
            add(Html(Indent(44)));
            add(txtDate2_CalendarExtender = DateCalendar("txtDate2_CalendarExtender", "txtDate2", "imagebtn2"));
            add(Html(Indent(44)));
            imagebtn2 = Plain(new HtmlInputImage(), "imagebtn2");
            imagebtn2.Src = "../Images/dates.gif";
            imagebtn2.Attributes["style"] = "border: 0; height: 15px; width: 18px";
            add(imagebtn2);
            add(Html("\r\n                                        </td>\r\n                                        <td style=\"text-align: right;\">\r\n                                            "));
            add(Label3 = Skinned(new Label(), c =>
            {
                c.ID = "Label3";
                c.Text = "Time ";
            }));
            add(Html(CellBreak));
            add(Html(Indent(44)));
            add(Html(Indent(44)));
            add(txtTime2 = Skinned(new TextBox(), c =>
            {
                c.CssClass = "input100";
                c.ID = "txtTime2";
                c.MaxLength = 1;
            }));
            add(Html(Indent(44)));
            add(MaskedEditExtender1 = TimeMask("MaskedEditExtender1", "txtTime2"));
            add(Html("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            add(Label4 = Skinned(new Label(), c =>
            {
                c.ID = "Label4";
                c.Text = "Punch Type ";
            }));
            add(Html(CellBreak));
            add(dpMode2 = Skinned(new DropDownList(), c =>
            {
                c.ID = "dpMode2";
                c.Items.Add(new ListItem());
                AddPunchTypes(c.Items);
            }));
            add(Html(CellBreak));
            add(Label5 = Skinned(new Label(), c =>
            {
                c.ID = "Label5";
                c.Text = "Narration ";
            }));
            add(Html(CellBreak));
            add(txtNarration2 = Skinned(new TextBox(), c =>
            {
                c.ID = "txtNarration2";
                c.MaxLength = 100;
                c.CssClass = "input300";
            }));
            add(Html("\r\n                                        </td>\r\n                                    </tr>\r\n                                    "));
            add(trBodyTemp2 = BuildTemperatureRow("trBodyTemp2",
                Label6 = Skinned(new Label(), c =>
                {
                    c.ID = "Label6";
                    c.Text = "Body Temperature";
                }),
                txtBodyTemp2 = TemperatureBox("txtBodyTemp2"),
                lblTempNoate2 = TemperatureNote("lblTempNoate2")));
            add(Html("\r\n                                    <tr>\r\n                                        <td colspan=\"2\"></td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td colspan=\"2\">\r\n                                "));

            // Buttons
            add(btnSave = Skinned(new Button(), c =>
            {
                c.CssClass = "input1";
                c.ID = "btnSave";
                c.Text = "Save";
                c.OnClientClick = "return ValidateForm();";
                c.Click += btnSave_Click;
            }));
            add(Html(Indent(32)));
            add(btnClear = Skinned(new Button(), c =>
            {
                c.CssClass = "input1";
                c.ID = "btnClear";
                c.Text = "Clear";
                c.Click += btnClear_Click;
            }));
            add(Html("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n                <td>\r\n                    <table class=\"csltblRight\">\r\n                        <tr>\r\n                            <td>\r\n                                "));

            // Existing swipe details
            add(Html(Indent(32)));
            add(tblDtls1 = BuildFirstSwipeDetails());
            add(Html(Indent(32)));
            add(Html("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table class=\"cslMarginTop10\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            add(lblCaption1 = Skinned(new Label(), c =>
            {
                c.ID = "lblCaption1";
                c.Font.Bold = true;
                c.Text = "";
            }));
            add(Html("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            add(dv2stSwiprDtls = BuildSecondSwipeDetails());
            add(Html("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));

            // Hidden fields
            HdnEmp = Plain(new HiddenField(), "HdnEmp");
            HdnEmp.ValueChanged += HdnEmp_ValueChanged;
            add(HdnEmp);
            add(Html(Indent(20)));
            add(txtHFld = Plain(new HiddenField(), "txtHFld"));
            add(Html(Indent(20)));
            add(HdnEmpcode = Plain(new HiddenField(), "HdnEmpcode"));
            add(Html(Indent(20)));
            add(hdnMaximumTemp = Plain(new HiddenField(), "hdnMaximumTemp"));
            add(Html(Indent(20)));
            add(hdnCaptureTemp = Plain(new HiddenField(), "hdnCaptureTemp"));
            add(Html(Indent(20)));
            add(hdnShowPopup = Plain(new HiddenField(), "hdnShowPopup"));
            add(Html(Indent(20)));
            add(hdnShowPopup2 = Plain(new HiddenField(), "hdnShowPopup2"));
            add(Html("\r\n                </td>\r\n            </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td></td>\r\n            </tr>\r\n        </table>\r\n        <br />\r\n        <br />\r\n        <br />\r\n    </div>\r\n"));
        }

        private static void AddPunchTypes(ListItemCollection items)
        {
            items.Add(new ListItem { Text = "In" });
            items.Add(new ListItem { Text = "Out" });
            items.Add(new ListItem { Text = "X" });
            items.Add(new ListItem { Text = "Z" });
        }

        private AjaxControlToolkit.CalendarExtender DateCalendar(string id, string targetId, string buttonId)
        {
            return Skinned(new AjaxControlToolkit.CalendarExtender(), c =>
            {
                c.ID = id;
                c.Enabled = true;
                c.TargetControlID = targetId;
                c.Format = "dd-MMM-yy";
                c.PopupButtonID = buttonId;
            });
        }

        private AjaxControlToolkit.MaskedEditExtender TimeMask(string id, string targetId)
        {
            return Skinned(new AjaxControlToolkit.MaskedEditExtender(), c =>
            {
                c.ID = id;
                c.AcceptAMPM = true;
                c.Mask = "99:99";
                c.MaskType = AjaxControlToolkit.MaskedEditType.Time;
                c.MessageValidatorTip = true;
                c.OnFocusCssClass = "MaskedEditFocus";
                c.OnInvalidCssClass = "MaskedEditError";
                c.TargetControlID = targetId;
            });
        }

        private TextBox TemperatureBox(string id)
        {
            return Skinned(new TextBox(), c =>
            {
                c.CssClass = "input1 tdAlignRight";
                c.ID = id;
                c.Width = Unit.Pixel(70);
                c.MaxLength = 6;
                c.Text = "0.00";
                c.Attributes["onchange"] = "RoundDecimalVal(2,'" + id + "')";
                c.Attributes["onkeypress"] = "return OnlyNumberWithDecimal('" + id + "')";
            });
        }

        private Label TemperatureNote(string id)
        {
            return Skinned(new Label(), c =>
            {
                c.Text = "Maximum permissible temperature Allowed:";
                c.ID = id;
            });
        }

        private HtmlTableRow BuildTemperatureRow(string id, Label caption, TextBox temperature, Label note)
        {
            HtmlTableRow row = Plain(new HtmlTableRow(), id);

            HtmlTableCell captionCell = new HtmlTableCell("td");
            IParserAccessor captionContent = captionCell;
            captionContent.AddParsedSubObject(Html(Indent(44)));
            captionContent.AddParsedSubObject(caption);
            captionContent.AddParsedSubObject(Html(Indent(40)));
            row.Cells.Add(captionCell);

            HtmlTableCell valueCell = new HtmlTableCell("td");
            valueCell.ColSpan = 3;
            IParserAccessor valueContent = valueCell;
            valueContent.AddParsedSubObject(Html(Indent(44)));
            valueContent.AddParsedSubObject(temperature);
            valueContent.AddParsedSubObject(Html(Indent(44)));
            valueContent.AddParsedSubObject(note);
            valueContent.AddParsedSubObject(Html(Indent(40)));
            row.Cells.Add(valueCell);

            return row;
        }

        private void StyleSwipeGrid(GridView grid, string dataSourceId)
        {
            grid.BackColor = System.Drawing.Color.White;
            grid.CellPadding = 3;
            grid.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            grid.CssClass = "tblGrid";
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.DataSourceID = dataSourceId;
            grid.Height = Unit.Pixel(1);
            grid.Attributes["Style"] = GridBorderStyle;
            grid.Width = Unit.Pixel(380);
            grid.RowStyle.CssClass = "tablerow";
            grid.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";
            grid.AlternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            grid.AlternatingRowStyle.Height = Unit.Pixel(28);
            grid.HeaderStyle.CssClass = "SpineTDLight";
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.Height = Unit.Pixel(30);
            grid.HeaderStyle.ForeColor = System.Drawing.Color.White;
        }

        private HtmlTable BuildFirstSwipeDetails()
        {
            HtmlTable table = Plain(new HtmlTable(), "tblDtls1");

            HtmlTableRow captionRow = new HtmlTableRow();
            HtmlTableCell captionCell = new HtmlTableCell("td");
            IParserAccessor captionContent = captionCell;
            captionContent.AddParsedSubObject(Html(Indent(44)));
            captionContent.AddParsedSubObject(lblCaption = Skinned(new Label(), c =>
            {
                c.ID = "lblCaption";
                c.Font.Bold = true;
                c.Text = "";
            }));
            captionContent.AddParsedSubObject(Html(Indent(40)));
            captionRow.Cells.Add(captionCell);
            table.Rows.Add(captionRow);

            GridView2 = Skinned(new GridView(), c =>
            {
                c.ID = "GridView2";
                StyleSwipeGrid(c, "SqlDataSource2");
                c.DataBound += GridView2_DataBound;
                c.RowDataBound += GridView2_RowDataBound;
            });
            SqlDataSource2 = Plain(new SqlDataSource(), "SqlDataSource2");

            Panel panel = Skinned(new Panel(), c =>
            {
                c.CssClass = "gridwidth1";
                c.Attributes["Style"] = "width: 500px";
            });
            IParserAccessor panelContent = panel;
            panelContent.AddParsedSubObject(Html(Indent(52)));
            panelContent.AddParsedSubObject(GridView2);
            panelContent.AddParsedSubObject(Html(Indent(52)));
            panelContent.AddParsedSubObject(SqlDataSource2);
            panelContent.AddParsedSubObject(Html(Indent(48)));

            dv1stSwiprDtls = Plain(new HtmlGenericControl("div"), "dv1stSwiprDtls");
            dv1stSwiprDtls.Attributes["class"] = "clsDiv1";
            IParserAccessor divContent = dv1stSwiprDtls;
            divContent.AddParsedSubObject(Html(Indent(48) + "<br />" + Indent(48)));
            divContent.AddParsedSubObject(panel);
            divContent.AddParsedSubObject(Html(Indent(44)));

            HtmlTableRow gridRow = new HtmlTableRow();
            HtmlTableCell gridCell = new HtmlTableCell("td");
            IParserAccessor gridContent = gridCell;
            gridContent.AddParsedSubObject(Html(Indent(44)));
            gridContent.AddParsedSubObject(dv1stSwiprDtls);
            gridContent.AddParsedSubObject(Html(Indent(40)));
            gridRow.Cells.Add(gridCell);
            table.Rows.Add(gridRow);

            return table;
        }

        private HtmlGenericControl BuildSecondSwipeDetails()
        {
            HtmlGenericControl div = Plain(new HtmlGenericControl("div"), "dv2stSwiprDtls");
            div.Attributes["class"] = "clsDiv2";

            GridView3 = Skinned(new GridView(), c =>
            {
                c.ID = "GridView3";
                StyleSwipeGrid(c, "SqlDataSource3");
                c.DataBound += GridView3_DataBound;
                c.RowDataBound += GridView3_RowDataBound;
            });
            SqlDataSource3 = Plain(new SqlDataSource(), "SqlDataSource3");

            IParserAccessor divContent = div;
            divContent.AddParsedSubObject(Html(Indent(48) + "<br />" + Indent(48)));
            divContent.AddParsedSubObject(GridView3);
            divContent.AddParsedSubObject(Html(Indent(48)));
            divContent.AddParsedSubObject(SqlDataSource3);
            divContent.AddParsedSubObject(Html(Indent(44)));
            return div;
        }
    }
}
