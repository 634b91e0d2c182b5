<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" Inherits="PMS_CopyGoals" Title="" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
    <script type="text/javascript">
        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond1=" + document.getElementById(parntId + hdnFilter).value + "&FilterCond2=''", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            if (document.getElementById(parntId + 'txtAprPeriodEmpGoal').value == '')
            { document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Appraisal Period can not be blank.'; return false; }

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            if (hdnQuery == "AprPeriodEmpList") {
                datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&AprPeriod=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            else if (hdnQuery == "AprPeriodEmpListWithoutGoal") {
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&AprPeriod=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
            return true;
        }

        function validatedata() {
            var chklstinputs = document.getElementById(parntId + 'chklstGoalTypes').getElementsByTagName('input');
            var isChecked = false;

            if (document.getElementById(parntId + 'lFromPeriod').value == '')
            {
                messageMgr.ShowError('* From Appraisal Year can not be blank.');
                return false;
            }

            if (document.getElementById(parntId + 'lToPeriod').value == '')
            {
                messageMgr.ShowError('* To Appraisal Year can not be blank.');
                return false;
            }

            if (document.getElementById(parntId + 'lFromPeriod').value == document.getElementById(parntId + 'lToPeriod').value) {
                messageMgr.ShowError('* From Appraisal Year and To Appraisal Year can not be same.');
                return false;
            }

            for (i = 0; i < chklstinputs.length; i++) {
                if (chklstinputs[i].checked)
                { isChecked = true; break; }
            }

            if (isChecked == false)
            {
                messageMgr.ShowError('* Please select a Goal Type.');
                return false;
            }

            document.getElementById(parntId + "btnCopy").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnCopy").disabled = true;

            document.getElementById(parntId + "btnClear").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnClear").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnCopy', '');

            return true;
        }

        function IMG1_onclick() { }

        function validateEmpCopyGoal() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            document.getElementById(parntId + 'lblMsg').innerHTML = '';

            var chkEmpGoalType = document.getElementById(parntId + 'chkEmpGoalType').getElementsByTagName('input');
            var isChecked = false;

            if (document.getElementById(parntId + 'txtAprPeriodEmpGoal').value == '')
            {
                messageMgr.ShowError('* Appraisal Period can not be blank.');
                 return false;
            }

            if (document.getElementById(parntId + 'txtEmployee').value == '')
            {
                messageMgr.ShowError('* From Employee can not be blank.');
                return false;
            }

            for (i = 0; i < chkEmpGoalType.length; i++) {
                if (chkEmpGoalType[i].checked)
                { isChecked = true; break; }
            }

            if (isChecked == false)
            {
                messageMgr.ShowError('* Please select a Goal Type.');
                return false;
            }

            if (document.getElementById(parntId + 'txtEmpToList').value == '')
            {
                messageMgr.ShowError('* To Employee(s) can not be blank.');
                return false;
            }

            document.getElementById(parntId + "btnEmpGoalsCopy").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnEmpGoalsCopy").disabled = true;

            document.getElementById(parntId + "btnEmpGoalsReset").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnEmpGoalsReset").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnEmpGoalsCopy', '');

            return true;
        }

    </script>
    <style type="text/css">
        .CopyGoalWidth140
        {
            width: 140px;
        }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="lblHeader" runat="server" Text="Copy Goals"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px;" colspan="3">
                            <div class="NoteHead">
                                Note *
                            </div>
                            <div class="NoteBody">
                                <asp:Label ID="lblNote" runat="server"></asp:Label>
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 40px">
                            <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                            <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td class="CopyGoalWidth140">
                                        Copy Goals Options
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="drpCopyGoalType" runat="server" AutoPostBack="true" Width="300px"
                                            OnSelectedIndexChanged="drpCopyGoalType_SelectedIndexChanged">
                                        </asp:DropDownList>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="View1" runat="server">
                                    <table>
                                        <tr>
                                            <td class="CopyGoalWidth140">
                                                <asp:Label ID="Label3" runat="server" Text="PMS Category"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lPMSCategory" runat="server" ReadOnly="true" Width="300px"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openSearch('HdnPMSCategory','txtHFld','PMSCategory')">
                                                    <img alt="Select" id="Img7" align="middle" border="0" onclick="return IMG1_onclick()"
                                                        src="../Images/emp1.gif" data-newfeature="pmsCategory" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                From Appraisal Period *
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lFromPeriod" runat="server" CssClass="input1" ReadOnly="true" Width="300px"></asp:TextBox>
                                            </td>
                                            <td class="tdNoLeft">
                                                <asp:ImageButton ID="Img1" runat="server" data-newfeature="pmsCopyGoal1" align="middle"
                                                    alt="" border="0" OnClientClick="javascript:OpenSingleSearchWithFilter('HdnFromPeriod','txtHFld','AppraisalPeriodFltrCond','hdnFromPeriodFilterCond')"
                                                    src="../Images/emp1.gif" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                Goal Type *
                                            </td>
                                            <td style="padding-left: 0px" colspan="2">
                                                <asp:CheckBoxList ID="chklstGoalTypes" runat="server" data-newfeature="" RepeatDirection="Horizontal">
                                                </asp:CheckBoxList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                To Appraisal Period *
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lToPeriod" runat="server" CssClass="input1" ReadOnly="true" Width="300px"></asp:TextBox>
                                            </td>
                                            <td class="tdNoLeft">
                                                <asp:ImageButton ID="Img2" runat="server" data-newfeature="pmsCopyGoal2" align="middle"
                                                    alt="" border="0" OnClientClick="javascript:OpenSingleSearchWithFilter('HdnToPeriod','txtHFld','AppraisalPeriodFltrCond','hdnToPeriodFilterCond')"
                                                    src="../Images/emp1.gif" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                            </td>
                                            <td colspan="2">
                                                <asp:Button ID="btnCopy" runat="server" Text="Copy" OnClientClick="return validatedata()"
                                                    OnClick="btnCopy_Click" />
                                                <asp:Button ID="btnClear" runat="server" Text="Reset" OnClick="btnClear_Click" />
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="View2" runat="server">
                                    <table>
                                        <tr>
                                            <td class="CopyGoalWidth140">
                                                Appraisal Period *
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtAprPeriodEmpGoal" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                            </td>
                                            <td class="tdNoLeft">
                                                <asp:ImageButton ID="ImageButton1" runat="server" align="middle"
                                                    OnClientClick="return OpenSingleSearchWithFilter('hdnAprPeriodEmpGoal','txtHFld','AppraisalPeriodFltrCond','hdnToPeriodFilterCond');"
                                                    src="../Images/emp1.gif" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                From Employee *
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtEmployee" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                            </td>
                                            <td class="tdNoLeft">
                                                <asp:ImageButton ID="ImageButton2" runat="server" align="middle"
                                                    OnClientClick="return openEmployeeSearch('hdnEmp','txtHFld','AprPeriodEmpList','hdnAprPeriodEmpGoal');"
                                                    src="../Images/emp1.gif" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                Goal Type *
                                            </td>
                                            <td colspan="2">
                                                <asp:CheckBoxList ID="chkEmpGoalType" runat="server" RepeatDirection="Horizontal">
                                                </asp:CheckBoxList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                To Employee(s) *
                                            </td>
                                            <td>
                                                <asp:TextBox ID="txtEmpToList" runat="server" CssClass="input300" ReadOnly="true"></asp:TextBox>
                                            </td>
                                            <td class="tdNoLeft">
                                                <asp:ImageButton ID="ImageButton3" runat="server" align="middle"
                                                    OnClientClick="return openEmployeeSearch('hdnEmpTo','txtHFld','AprPeriodEmpListWithoutGoal','hdnAprPeriodEmpGoal');"
                                                    src="../Images/emp1.gif" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                            </td>
                                            <td colspan="2">
                                                <asp:Button ID="btnEmpGoalsCopy" runat="server" Text="Copy" OnClientClick="return validateEmpCopyGoal();"
                                                    OnClick="btnEmpGoalsCopy_Click" />
                                                <asp:Button ID="btnEmpGoalsReset" runat="server" Text="Reset" OnClick="btnEmpGoalsReset_Click" />
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                            </asp:MultiView>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 20px">
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:HiddenField ID="txtHFld" runat="server" />
                            <asp:HiddenField ID="HdnFromPeriod" runat="server" OnValueChanged="HdnFromPeriod_ValueChanged" />
                            <asp:HiddenField ID="HdnToPeriod" runat="server" OnValueChanged="HdnToPeriod_ValueChanged" />
                            <asp:HiddenField ID="hdnFromPeriodFilterCond" runat="server" Value="2" />
                            <asp:HiddenField ID="hdnToPeriodFilterCond" runat="server" Value="3" />
                            <asp:HiddenField ID="HdnPMSCategory" runat="server" OnValueChanged="HdnPMSCategory_ValueChanged" />
                            <asp:HiddenField ID="hdnAprPeriodEmpGoal" runat="server" OnValueChanged="HdnAprPeriodEmpGoal_ValueChanged" />
                            <asp:HiddenField ID="hdnEmp" runat="server" OnValueChanged="hdnEmp_ValueChanged" />
                            <asp:HiddenField ID="hdnEmpTo" runat="server" OnValueChanged="hdnEmpTo_ValueChanged" />
                            <asp:HiddenField ID="hdnEmpFilter" runat="server" />
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1" DisplayAfter="500">
            <ProgressTemplate>
                <table style="background-color: #FFFFE8" cellpadding="0" cellspacing="0" class="SpineTabBody"
                    width="750px">
                    <tr style="height: 40px">
                        <td align="left" style="width: 30px">
                            <img src="../Images/ajax-loader.gif" height="25px" width="25px" />
                        </td>
                        <td align="left" style="font-size: 12pt; width: 720px; color: #426200">
                            Please wait..........
                        </td>
                    </tr>
                </table>
            </ProgressTemplate>
        </asp:UpdateProgress>
    </div>
</asp:Content>
