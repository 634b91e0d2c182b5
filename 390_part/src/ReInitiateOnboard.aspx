<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="ReInitiateOnboard.aspx.cs" Inherits="ReInitiateOnboard" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControls/UserAgreement.ascx" TagPrefix="uc" TagName="UserAgreement" %>
<%@ Register Src="~/UserControls/PrivacyPolicy.ascx" TagPrefix="uc" TagName="PrivacyPolicy" %>
<%@ Register Src="~/UserControls/Disclaimer.ascx" TagPrefix="uc" TagName="Disclaimer" %>

<asp:Content ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='navbar_files/SpineLapp.js' type='text/javascript'></script>
    <script type="text/javascript" src="navbar_files/jquery-ui.js?v=607"></script>
    <link href="navbar_files/themes/base/jquery-ui.css?v=602" rel="stylesheet" type="text/css" />
    <script type='text/javascript' language='javascript'>
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }


        // Re-Initiate OnBoard Activity
        function ReInitiateOnBoardActivity() {

            document.getElementById("btnOK").style.backgroundColor = '#808080';
            document.getElementById("btnOK").disabled = true;
            $("#" + parntId + "UpdateProgress2").show()

            var lGrade = $("#" + parntId + "lGrade").val();
            var lBranch = $("#" + parntId + "lBranch").val();
            var lDept = $("#" + parntId + "lDept").val();
            var lDivision = $("#" + parntId + "lDivision").val();
            var lGroup = $("#" + parntId + "lGroup").val();
            var lCategory = $("#" + parntId + "lCategory").val();
            var lUnit = $("#" + parntId + "lUnit").val();
            var lEmployee = $("#" + parntId + "lEmployee").val();
            var lModule = $("#" + parntId + "hdnModules").val();

            var WebFlag = $("#" + parntId + "ddlWebStatus").val();
            var EmpStatus = $("#" + parntId + "hdnEmpStatus").val();

            $.ajax({
                type: "POST",
                url: "ReInitiateOnboard.aspx/Re_InitiateOnBoardActivity",
                data: '{Grade:' + JSON.stringify(lGrade) + ', Branch:' + JSON.stringify(lBranch) + ',Dept:' + JSON.stringify(lDept) + ',Division:' + JSON.stringify(lDivision) + ',Group:' + JSON.stringify(lGroup) + ',Category:' + JSON.stringify(lCategory) + ',Unit:' + JSON.stringify(lUnit) + ',Employee:' + JSON.stringify(lEmployee) + ',Module:' + JSON.stringify(lModule) + ',WebFlag:' + JSON.stringify(WebFlag) + ',EmpStatus:' + JSON.stringify(EmpStatus) + '}',
                contentType: "application/json; charset=utf-8",
                dataType: "json",
                success: OnSuccessByUser,
                failure: function (response) {
                    console.log(response.d);
                }
            });

            return true;
        }

        function OnSuccessByUser(response) {

            $('#dvModal').css("display", " none");

            if (response.d.IsSuccess == true) {
                if (response.d.Count != "") {
                    messageMgr.ShowSuccess("Process completed for <b>" + response.d.Count + "</b> employee(s)"); 
                }
                else {
                     messageMgr.ShowInfo("* No Record Found.");
                }
            }
            else {
                messageMgr.ShowError("* Error occurred while processing data.");
            }

            document.getElementById("btnOK").style.backgroundColor = '';
            document.getElementById("btnOK").disabled = false;
        }

    </script>

    <style type="text/css">
        .BtnPad
        {
    padding-bottom: 27px;
    padding-right: 20px;
        }
        .MobIOPed {
            padding: 10px 0px 5px 0px;
        }

        /*Modal Css */
        .Rsmodal {
            display: none;
            position: fixed;
            top: 61px;
            left: 0;
            width: 100%;
            height: 100% !important;
            background: #696767e3;
            opacity: 1.0;
            filter: alpha(opacity=80);
            z-index: 1000;
            overflow: hidden;
        }

        .modal-content {
            position: absolute;
            top: 20%;
            left: 23%;
            width: 75%;
            background: #fefefe;
            z-index: 100;
            box-shadow: 7px 12px 10px 0 #4A4A4A;
            border: 1px solid #858585;
            border-radius: 4px;
            overflow: visible !important;
        }

        .close {
            color: #aaa;
            float: right;
            font-size: 28px;
            font-weight: bold;
            opacity: 1;
        }

            .close:hover, .close:focus {
                color: Black;
                text-decoration: none;
                cursor: pointer;
            }


        .popover {
            position: fixed;
            width: 500px;
        }

        .modalHeader {
            padding: 12px 15px;
            background-color: #20cfd8;
            -moz-border-radius-topleft: 4px;
            -webkit-border-top-left-radius: 4px;
            border-top-left-radius: 4px;
            -moz-border-radius-topright: 4px;
            -webkit-border-top-right-radius: 4px;
            border-top-right-radius: 4px;
            font-size: 18px;
            color: #080808;
        }

        #statusBorder {
            position: relative;
            height: 17px;
            width: 400px;
            border: solid 1px #b9b9b9;
            display: none;
            border-radius: 10px;
            box-shadow: #888888 5px 4px 4px;
        }

        #statusFill {
            top: 0;
            left: 0;
            width: 0;
            background-color: #7fea19;
            height: 15px;
            border-radius: 10px;
        }

        #status {
            padding-left: 170px;
            font-size: 9px;
            color: rgb(238, 38, 38);
        }
    </style>
    <script type="text/javascript">
        function ShowRestorePopup() {
            var modal = document.getElementById('dvModal');
            var btnClose = document.getElementById('img1');
            var btnNo = document.getElementById('btnNo');
            $("#" + parntId + "UpdateProgress2").hide()
            document.getElementById("btnOK").disabled = false;

            // clear level message
            $("#" + parntId + "lblErrMsg").text("");
            $("#" + parntId + "lblMsg").text("");
            $('.modal-content').show();

            $('#dvModal').fadeToggle("slow", "linear");
            btnClose.onclick = function () {

                $('#dvModal').fadeToggle("slow", "linear");
            }
            btnNo.onclick = function () {
                modal.style.display = "none";
            }
        }

    </script>
</asp:Content>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>

    <div id="dvModal" class="Rsmodal">
        <div class="modal-dialog modal-lg">
            <div class="modal-content">
                <div class="modalHeader themeColor">
                    <h3 class="modal-title">Reinitialize Onboard Activity
                        <i id="img1" class='fa fa-close close' style='font-size: 20px; padding: 2px 7px 2px 6px;'></i>
                    </h3>
                </div>
                <div class="modal-body">
                    <table class="SpineTabBody">
                        <tr>
                            <td>
                                <asp:Label ID="lblErrMsg2" runat="server"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div style="font-size: 15px;">
                                    All data will be deleted as per Onboard Module settings.<br />
                                    Are you sure you want to delete ?
                                </div>

                            </td>
                        </tr>
                        <tr>
                            <td style="float: right;">
                            <button type="button" id="btnOK" class="btn btn-success BtnPad"   onclick="ReInitiateOnBoardActivity()">
                                    Yes</button>
                                <button type="button" id="btnNo" class="btn btn-warning BtnPad">
                                    No</button>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                                    <ContentTemplate>
                                        <asp:UpdateProgress ID="UpdateProgress2" runat="server" AssociatedUpdatePanelID="UpdatePanel2" DisplayAfter="500">
                                            <ProgressTemplate>
                                                <img src="images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                                                <span class="repVwLoadMsg">Please wait..........</span>
                                            </ProgressTemplate>
                                        </asp:UpdateProgress>
                                    </ContentTemplate>
                                </asp:UpdatePanel>
                            </td>
                        </tr>

                    </table>
                </div>
            </div>
        </div>
    </div>

    <table class="SpineTabBody" cellpadding="0" cellspacing="0">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" Text="Reinitialize Onboard Activity"></asp:Label>
            </td>
        </tr>
        <tr id="divNotes" runat="server">
            <td colspan="2">
                <div class="NoteHead">
                    Note *
                </div>
                <div class="NoteBody">
                    <asp:Label ID="lblNotes" runat="server" Text=""></asp:Label>
                    <br />
                </div>
            </td>
        </tr>
        <tr>
            <td class="padTop10 padBotm10">
                <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                <asp:Label ID="lblMsg" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:MultiView ID="MultiView1" runat="server">
                    <asp:View ID="lstView" runat="server">
                        <table>
                            <tr>
                                <td style="width: 120px">
                                    <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="lGrade" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                        <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                            width="16" height="16" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="lBranch" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                        <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                            width="16" height="16" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="lDept" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                        <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                            width="16" height="16" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="lDivision" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                        <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                            width="16" height="16" /></a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="lUnit" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                        <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                            width="16" height="16" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="Label1" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="lCategory" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                        <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                            width="16" height="16" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="lGroup" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                    <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                        <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                            width="16" height="16" />
                                    </a>
                                </td>
                            </tr>
                            <tr >
                                <td class="cStatusHeight_Filter">
                                    Status
                                </td>
                                <td colspan="2">
                                    <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0"
                                        AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                        <asp:ListItem Text="All" Value=""></asp:ListItem>
                                        <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                        <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                        <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                    </asp:RadioButtonList>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                      <asp:Label ID="Label10" runat="server" Text="Employee"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="lEmployee" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                    <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                        <img id="Img2" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                            width="16" height="16" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lblWebStatus" runat="server" Text="Allow Web Login"></asp:Label>
                                </td>
                                <td>
                                    <asp:DropDownList ID="ddlWebStatus" runat="server">
                                        <asp:ListItem Value="" Text="All"></asp:ListItem>
                                        <asp:ListItem Value="1" Text="Yes"></asp:ListItem>
                                        <asp:ListItem Value="0" Text="No"></asp:ListItem>
                                        <asp:ListItem Value="2" Text="Terminated"></asp:ListItem>
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td class="padBotm10">
                                    <input type="button" id="btnReinitate" runat="server" value="Process" onclick="ShowRestorePopup()" />
                                    <asp:Button ID="btnReset" runat="server" Text="Reset" OnClientClick="return ValidateForm();" OnClick="btnReset_Click" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                </asp:MultiView>
            </td>
        </tr>
        <tr>
            <td>
                <asp:HiddenField ID="txtHFld" runat="server" />
                <asp:HiddenField ID="hdnFilterCond" runat="server" />
                <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                <asp:HiddenField ID="hdnModules" runat="server" />
                <asp:HiddenField ID="hdnEmpStatus" runat="server" />
            </td>
        </tr>
    </table>

</asp:Content>
