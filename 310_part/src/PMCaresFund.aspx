<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="PMCaresFund.aspx.cs" Inherits="PMCaresFund" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    

    <style type="text/css">
        .container-fluid, .container-fluid-pad {
            padding: 0px;
        }

        #divTop {
            display: none;
        }

        #sidebar-wrapper {
            display: none;
        }

        .pmcProfileBackground {
            background-color: rgba(0, 0, 0, 0.3803921568627451);
            /*padding: 4%;*/
        }

        .pmcProfile {
            padding: 1% 2% 4% 2%;
            /*border-radius: 0.5rem;*/
            background: #ffffff;
        }

        .pmcImageAlign {
            margin-right: 15px;
            margin-bottom: 15px;
            margin-top: 10px;
            width: 130px;
            height: 130px;
            border: 1px solid #e8e8e8;
        }

        .pmcQuestion {
            font-size: 16px;
            font-weight: bold !important;
            margin: 4px 0 4px 0;
            display: inline-block;
        }

        .pmclblRemark {
            vertical-align: top;
        }

        .pmcQuestionBlock {
            background-color: #fffad1;
        }

        .pmcMonth_RemarkBlock {
            background-color: #efffd1;
            padding: 15px 0 4px 11px;
        }

        .pmcMonth_SubmitBtnBlock {
            background-color: #f7f7f7;
            padding: 4px 0 4px 11px;
        }

        .ShowControls {
            display: none;
        }

        .mt-n25 {
            margin-top: -25px;
        }

        .padTop30 {
            padding-top: 30px;
        }

        .recalc-confirm .modal-header {
            background-color: #a2a2a2;
        }
    </style>


    <script type="text/javascript">

        $(document).ready(function () {
            $('#spnTopPanel').css('display', 'none');

            $('#wrapper').removeClass('toggled');
        });

        //-------------  Model Popup -----------------------
        function ShowRestorePopup() {

            if (($("#" + parntId + "chkDose1").prop("checked") == false && $("#" + parntId + "hdnUploadedFile").val() != "")
                || ($("#" + parntId + "chkDose2").prop("checked") == false && $("#" + parntId + "hdnUploadedFileDose2").val() != "")
                || ($("#" + parntId + "chkBoosterDose").prop("checked") == false && $("#" + parntId + "hdnUploadedFileBoosterDose").val() != "")) {

                var modal = document.getElementById('dvModal');
                var btnNo = document.getElementById('btnNo');

                $('#myModal').modal('show');

                if (($("#" + parntId + "chkDose1").prop("checked") == false && $("#" + parntId + "hdnUploadedFile").val() != "")) {
                    $("#" + parntId + "chkDose1").prop("checked", true)
                    $("#" + parntId + "lblCofirmMsg").text("Deselecting Dose 1 will remove the attached certificate, Are you sure you want to continue  ");
                    $("#divDose1").show();
                    $("#divDose2").hide();
                    $("#divBoosterDose").hide();
                }
                else if (($("#" + parntId + "chkDose2").prop("checked") == false && $("#" + parntId + "hdnUploadedFileDose2").val() != "")) {
                    $("#" + parntId + "chkDose2").prop("checked", true)
                    $("#" + parntId + "lblCofirmMsg").text("Deselecting Dose 2 will remove the attached certificate, Are you sure you want to continue ");
                    $("#divDose1").hide();
                    $("#divDose2").show();
                    $("#divBoosterDose").hide();
                }
                else if (($("#" + parntId + "chkBoosterDose").prop("checked") == false && $("#" + parntId + "hdnUploadedFileBoosterDose").val() != "")) {
                    $("#" + parntId + "chkBoosterDose").prop("checked", true)
                    $("#" + parntId + "lblCofirmMsg").text("Deselecting Booster Dose will remove the attached certificate, Are you sure you want to continue ");
                    $("#divDose1").hide();
                    $("#divDose2").hide();
                    $("#divBoosterDose").show();
                }

                btnNo.onclick = function () {
                    modal.style.display = "none";
                }

            }

        }

        function OnSuccess(response) {

            $('#dvModal').hide();
        }

        function ValidateForm() {

            //Sch+ TID: 3704
            if ($("#" + parntId + "drpVaccineName").val() == "") {
                messageMgr.ShowInfo('* Please select Vaccine Name and other details.');
                return false;
            }

            if ($("#" + parntId + "txtDose1Date").val() != "" && ValidateDateAllowBlank('txtDose1Date') == false) {
                messageMgr.ShowError('* Dose 1 Date should be in dd-MMM-yy format.');
                return false;
            }

            if ($("#" + parntId + "txtDose2Date").val() != "" && ValidateDateAllowBlank('txtDose2Date') == false) {
                messageMgr.ShowError('* Dose 2 Date should be in dd-MMM-yy format.');
                return false;
            }

            __doPostBack('ctl00$BodyContentPlaceHolder$btnVaccineSubmit', '');
            return true;
        }


    </script>

</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" ScriptMode="Release"></asp:ScriptManager>

    <div class="modal fade custModalstyle recalc-confirm" id="myModal" tabindex="-1" role="dialog" aria-labelledby="myModalLabel"
        aria-hidden="true" style="box-shadow: none; border: none; width: 45%;">
        <div class="modal-dialog">
            <div class="modal-content">
                <div class="modal-header">
                    <span class="modal-title">Confirm
                    </span>
                </div>
                <div class="modal-body">
                    <asp:Label ID="lblCofirmMsg" runat="server" Font-Size="Large" Text=""></asp:Label>
                </div>
                <div class="modal-footer">
                    <br />
                    <div id="divDose1">
                        <table>
                            <tr>
                                <td>
                                    <asp:Button ID="btnDose1Yes" runat="server" Style="background-color: #5cb85c !important; height: 35px !important;" class="btnYes btn btn-success" Text="Yes" OnClick="btnDose1Yes_Click" />
                                </td>
                                <td>
                                    <button type="button" class="btn btn-warning" data-dismiss="modal" style="height: 35px !important; margin-top: 5px;">
                                        No</button>
                                </td>
                            </tr>
                        </table>
                    </div>

                    <div id="divDose2">
                        <table>
                            <tr>
                                <td>
                                    <asp:Button ID="btnDose2Yes" runat="server" Style="background-color: #5cb85c !important; height: 35px !important;" class="btnYes btn btn-success" Text="Yes" OnClick="btnDose2Yes_Click" />
                                </td>
                                <td>
                                    <button type="button" class="btn btn-warning" data-dismiss="modal" style="height: 35px !important; margin-top: 5px;">
                                        No</button>
                                </td>
                            </tr>
                        </table>
                    </div>

                    <div id="divBoosterDose">
                        <table>
                            <tr>
                                <td>
                                    <asp:Button ID="btnBoosterDoseYes" runat="server" Style="background-color: #5cb85c !important; height: 35px !important;" class="btnYes btn btn-success" Text="Yes" OnClick="btnBoosterDoseYes_Click" />
                                </td>
                                <td>
                                    <button type="button" class="btn btn-warning" data-dismiss="modal" style="height: 35px !important; margin-top: 5px;">
                                        No</button>
                                </td>
                            </tr>
                        </table>
                    </div>
                </div>
            </div>
        </div>
    </div>

    <div class="pmcProfileBackground">
        <div class="pmcProfile">
            <div class="row ">

                <asp:Panel ID="pnlVaccineDtls" runat="server" CssClass="padTop30">

                    <fieldset>
                        <legend><b>COVID Vaccine Details</b></legend>
                        <table>
                            <tr>
                                <td >
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblVaccine" runat="server" Text="Vaccine Name"></asp:Label>
                                            </td>
                                            <td style="padding-left: 45px;">
                                                <asp:DropDownList ID="drpVaccineName" runat="server" CssClass="input100" AutoPostBack="true" OnSelectedIndexChanged="drpVaccineName_SelectedIndexChanged"></asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding-right: 25px;">
                                                <asp:Label ID="Label1" runat="server" Text="Dose 1"></asp:Label>
                                                <asp:CheckBox ID="chkDose1" runat="server" onclick="ShowRestorePopup()" AutoPostBack="true" OnCheckedChanged="chkDose1_CheckedChanged" />
                                            </td>
                                            <td style="padding-right: 35px;">
                                                <asp:Label ID="Label3" runat="server" Text="Date *"></asp:Label>
                                                <asp:TextBox ID="txtDose1Date" runat="server" MaxLength="9" CssClass="input100"></asp:TextBox>
                                                <asp:ImageButton ID="imagebtnDose1" runat="server" ImageUrl="~/Images/dates.gif" />
                                                <ajaxToolkit:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True" TargetControlID="txtDose1Date" Format="dd-MMM-yy" PopupButtonID="imagebtnDose1"></ajaxToolkit:CalendarExtender>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label2" runat="server" Text="Attach Certificate"></asp:Label>
                                                <asp:HyperLink ID="lnkDocDose1" runat="server" Font-Bold="false" ForeColor="#006666" Font-Underline="true"></asp:HyperLink>
                                                <asp:ImageButton ID="imgDelFileDose1" runat="server" ImageUrl="images/remove.jpg" Height="14px" Width="14px" ToolTip="Remove Attachment" Style="vertical-align: middle;" OnClick="imgDelFileDose1_Click" />
                                            </td>
                                            <td>
                                                <asp:FileUpload ID="FileUploadDose1" runat="server" />
                                            </td>
                                            <td>
                                                <asp:Button runat="server" Text="Upload" ID="btnUploadDose1" OnClick="btnUploadDose1_Click" />
                                            </td>
                                        </tr>

                                        <tr>
                                            <td style="padding-right: 25px;">
                                                <asp:Label ID="Label4" runat="server" Text="Dose 2"></asp:Label>
                                                <asp:CheckBox ID="chkDose2" runat="server" Text="" onclick="ShowRestorePopup()" AutoPostBack="true" OnCheckedChanged="chkDose2_CheckedChanged" />
                                            </td>
                                            <td style="padding-right: 35px;">
                                                <asp:Label ID="Label5" runat="server" Text="Date *"></asp:Label>
                                                <asp:TextBox ID="txtDose2Date" runat="server" MaxLength="9" CssClass="input100"></asp:TextBox>
                                                <asp:ImageButton ID="imagebtnDose2" runat="server" ImageUrl="~/Images/dates.gif" />
                                                <ajaxToolkit:CalendarExtender ID="CalendarExtender1" runat="server" Enabled="True" TargetControlID="txtDose2Date" Format="dd-MMM-yy" PopupButtonID="imagebtnDose2"></ajaxToolkit:CalendarExtender>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label6" runat="server" Text="Attach Certificate"></asp:Label>
                                                <asp:HyperLink ID="lnkDocDose2" runat="server" Font-Bold="false" ForeColor="#006666" Font-Underline="true"></asp:HyperLink>
                                                <asp:ImageButton ID="imgDelFileDose2" runat="server" ImageUrl="images/remove.jpg" Height="14px" Width="14px" ToolTip="Remove Attachment" Style="vertical-align: middle;" OnClick="imgDelFileDose2_Click" />
                                            </td>
                                            <td>
                                                <asp:FileUpload ID="FileUploadDose2" runat="server" />
                                            </td>
                                            <td>
                                                <asp:Button runat="server" Text="Upload" ID="btnUploadDose2" OnClick="btnUploadDose2_Click" />
                                            </td>
                                        </tr>

                                        <tr>
                                            <td style="padding-right: 25px;">
                                                <asp:Label ID="Label7" runat="server" Text="Booster Dose"></asp:Label>
                                                <asp:CheckBox ID="chkBoosterDose" runat="server" Text="" onclick="ShowRestorePopup()" AutoPostBack="true" OnCheckedChanged="chkBoosterDose_CheckedChanged" />
                                            </td>
                                            <td style="padding-right: 35px;">
                                                <asp:Label ID="Label8" runat="server" Text="Date *"></asp:Label>
                                                <asp:TextBox ID="txtBoosterDoseDate" runat="server" MaxLength="9" CssClass="input100"></asp:TextBox>
                                                <asp:ImageButton ID="imagebtnBoosterDose" runat="server" ImageUrl="~/Images/dates.gif" />
                                                <ajaxToolkit:CalendarExtender ID="CalendarExtender2" runat="server" Enabled="True" TargetControlID="txtBoosterDoseDate" Format="dd-MMM-yy" PopupButtonID="imagebtnBoosterDose"></ajaxToolkit:CalendarExtender>
                                            </td>
                                            <td>
                                                <asp:Label ID="lblBoosterDoseAC" runat="server" Text="Attach Certificate"></asp:Label>
                                                <asp:HyperLink ID="lnkDocBoosterDose" runat="server" Font-Bold="false" ForeColor="#006666" Font-Underline="true"></asp:HyperLink>
                                                <asp:ImageButton ID="imgDelFileBoosterDose" runat="server" ImageUrl="images/remove.jpg" Height="14px" Width="14px" ToolTip="Remove Attachment" Style="vertical-align: middle;" OnClick="imgDelFileBoosterDose_Click" />
                                            </td>
                                            <td>
                                                <asp:FileUpload ID="FileUploadBoosterDose" runat="server" />
                                            </td>
                                            <td>
                                                <asp:Button runat="server" Text="Upload" ID="btnUploadBoosterDose" OnClick="btnUploadBoosterDose_Click" />
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2">
                                    <asp:CheckBox runat="server" Text="Don’t show me this again." ID="chkHideVaccine" />
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2">
                                    <div class="padTop30">
                                        <asp:Button ID="btnVaccineSubmit" runat="server" OnClientClick="return ValidateForm();" Text="Submit" OnClick="btnVaccineSubmit_Click" />
                                        <asp:Button ID="btnClose1" runat="server" Text="Go to Dashboard" OnClick="btnClose1_Click" />
                                    </div>
                                </td>
                            </tr>
                        </table>

                    </fieldset>

                </asp:Panel>

                <asp:Panel ID="pnlPMCareFund" runat="server">

                    <fieldset>
                        <legend><b>PM CARES Fund Contribution</b></legend>

                        <div class="col-md-12 padBotm10">
                            <asp:Image ID="Image1" runat="server" class="pull-left pmcImageAlign" />&nbsp;
                     <div id="divNotes" runat="server">
                         <p class="text-justify">
                         </p>
                     </div>
                        </div>
                        <br />
                        <div class="col-md-12 pmcQuestionBlock">
                            <span class="pmcQuestion">Do you wish to contribute to PM CARES Fund - COVID 19?</span>
                            <br />
                            <asp:RadioButton ID="rdoYes" runat="server" CssClass="pmcQuestion" Text="Yes i wish to donate" GroupName="rdoPMCARES" AutoPostBack="true" OnCheckedChanged="rdoYes_CheckedChanged" />
                            &nbsp;&nbsp;
                    <asp:RadioButton ID="rdoNo" runat="server" CssClass="pmcQuestion" Text="No" GroupName="rdoPMCARES" AutoPostBack="true" OnCheckedChanged="rdoNo_CheckedChanged" />
                        </div>

                        <div class="col-md-12 pmcMonth_RemarkBlock">
                            <table id="divYes" runat="server">
                                <tr>
                                    <td colspan="6">Select the number of day(s) for donation. 
                                    </td>
                                </tr>
                                <tr>
                                    <td>Apr </td>
                                    <td>
                                        <asp:DropDownList ID="ddlApr" runat="server"></asp:DropDownList>
                                    </td>
                                    <td>May</td>
                                    <td>
                                        <asp:DropDownList ID="ddlMay" runat="server"></asp:DropDownList>
                                    </td>
                                    <td>Jun</td>
                                    <td>
                                        <asp:DropDownList ID="ddlJun" runat="server"></asp:DropDownList>
                                    </td>
                                    <td>Jul</td>
                                    <td>
                                        <asp:DropDownList ID="ddlJul" runat="server"></asp:DropDownList>
                                    </td>
                                    <td>Aug</td>
                                    <td>
                                        <asp:DropDownList ID="ddlAug" runat="server"></asp:DropDownList></td>
                                    <td>Sep</td>
                                    <td>
                                        <asp:DropDownList ID="ddlSep" runat="server"></asp:DropDownList></td>
                                </tr>
                                <tr>
                                    <td>Oct </td>
                                    <td>
                                        <asp:DropDownList ID="ddlOct" runat="server"></asp:DropDownList>
                                    </td>
                                    <td>Nov</td>
                                    <td>
                                        <asp:DropDownList ID="ddlNov" runat="server"></asp:DropDownList>
                                    </td>
                                    <td>Dec</td>
                                    <td>
                                        <asp:DropDownList ID="ddlDec" runat="server"></asp:DropDownList>
                                    </td>
                                    <td>Jan</td>
                                    <td>
                                        <asp:DropDownList ID="ddlJan" runat="server"></asp:DropDownList>
                                    </td>
                                    <td>Feb</td>
                                    <td>
                                        <asp:DropDownList ID="ddlFeb" runat="server"></asp:DropDownList></td>
                                    <td>Mar</td>
                                    <td>
                                        <asp:DropDownList ID="ddlMar" runat="server"></asp:DropDownList></td>
                                </tr>
                            </table>
                        </div>
                        <div class="col-md-12 pmcMonth_RemarkBlock" id="divNo" runat="server">
                            <table>
                                <tr>
                                    <td class="pmclblRemark">
                                        <asp:Label ID="lblRemark" runat="server" Text=""></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtRemarks" runat="server" TextMode="MultiLine" Rows="2" Width="550px" Height="110px"></asp:TextBox>
                                    </td>
                                </tr>
                            </table>
                        </div>
                        <div class="col-md-12 pmcMonth_SubmitBtnBlock">
                            <div>
                                <asp:Label ID="lblMsg" runat="server"></asp:Label>
                                <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                            </div>

                        </div>
                        <div>
                            <asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
                            <asp:Button ID="btnClose" runat="server" Text="Go to Dashboard" OnClick="btnClose_Click" />
                        </div>

                    </fieldset>

                </asp:Panel>

            </div>
        </div>

        <asp:HiddenField ID="hdnPMCaresPhoto" runat="server" />
        <asp:HiddenField ID="hdnPMCareRemarks" runat="server" />
        <asp:HiddenField ID="hdnPMCareMonthLimits" runat="server" />
        <asp:HiddenField ID="hdnIsMnthProcessLock" runat="server" Value="N" />
        <asp:HiddenField ID="hdnIsSetupBasedLock" runat="server" Value="N" />
        <asp:HiddenField ID="hdnShowPMCareFundOption" runat="server" />
        <asp:HiddenField ID="hdnShowVaccineDtls" runat="server" />
        <asp:HiddenField ID="hdnUploadedFile" runat="server" />
        <asp:HiddenField ID="hdnUploadFilePath" runat="server" />
        <asp:HiddenField ID="hdnEmpTCode" runat="server" />
        <asp:HiddenField ID="hdnCompanyCode" runat="server" />
        <asp:HiddenField ID="hdnUploadedFileDose2" runat="server" />
        <asp:HiddenField ID="hdnUploadedFileBoosterDose" runat="server" />
        <asp:HiddenField ID="hdnIsDoc1Deleted" runat="server" />
        <asp:HiddenField ID="hdnIsDoc2Deleted" runat="server" />
        <asp:HiddenField ID="hdnIsDoc3Deleted" runat="server" />
        <asp:HiddenField ID="hdnCallFrom" runat="server" />

    </div>
</asp:Content>
