<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="RecrStdSett.aspx.cs" Inherits="RecrStdSett" ViewStateEncryptionMode="Always" %>

<%@ Register Src="~/UserControls/Disclaimer.ascx" TagPrefix="uc1" TagName="Disclaimer" %>
<%@ Register Src="~/UserControls/PrivacyPolicy.ascx" TagPrefix="uc2" TagName="PrivacyPolicy" %>
<%@ Register Src="~/UserControls/UserAgreement.ascx" TagPrefix="uc3" TagName="UserAgreement" %>


<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <link href="StyleSheet.css" rel="stylesheet" type="text/css" />
    <style type="text/css">
        .custheader {
            padding-top: 2%;
        }

        hr {
            margin-bottom: 7px;
        }

        .style1 {
            width: 23%;
            height: 23px;
        }

        .input1 {
            margin-left: 0px;
        }

        .style2 {
            width: 33%;
            height: 23px;
        }

        .style3 {
            height: 22px;
        }
    </style>
    <script type="text/javascript" language="javascript">
        function ValidateAddDefault() {
            if (confirm("This will change your existing setting with default settings.\n Do you want to continue?") == false) {
                return false;
            }
            else {
                return true;
            }
        }

        function validateData() {
            
            setTextById("lblMsg1", "");
            setTextById("lblMsg1F", "");

            const labelTab = "TabContainer1_pnlLabelSett_";
            const generalTab = "TabContainer1_pnlGeneralSett_";

            if (validateSpecialCharsString(getValById(generalTab + 'txtUniqueInfoCanLabel1')) == false) {
                messageMgr.ShowError('* Special characters are not allowed in Unique Information 1.');
                return false;
            }
            else if (validateSpecialCharsString(getValById(generalTab + 'txtUniqueInfoCanLabel2')) == false) {
                messageMgr.ShowError('* Special characters are not allowed in Unique Information 2.');
                return false;
            }
            else if (validateSpecialCharsString(getValById(generalTab + 'txtUniqueInfoCanLabel3')) == false) {
                messageMgr.ShowError('* Special characters are not allowed in Unique Information 3.');
                return false;
            }
            else if (!Number(getValById(generalTab + 'txtMaximumScore')) && (getValById(generalTab + 'txtMaximumScore') != "")) {
                messageMgr.ShowError('* Only numbers are allowed in maximum score.');
                return false
            }


            else if (validateSpecialCharsString(getValById(labelTab + "txtDocument1")) == false) {
                messageMgr.ShowError('* Special characters are not allowed in Document 1.');
                return false;
            }
            else if (validateSpecialCharsString(getValById(labelTab + "txtDocument2")) == false) {
                messageMgr.ShowError('* Special characters are not allowed in Document 2.');
                return false;
            }
            else if (validateSpecialCharsString(getValById(labelTab + "txtDocument3")) == false) {
                messageMgr.ShowError('* Special characters are not allowed in Document 3.');
                return false;
            }
            else if (validateSpecialCharsString(getValById(labelTab + "txtDocument4")) == false) {
                messageMgr.ShowError('* Special characters are not allowed in Document 4.');
                return false;
            }
            else if (validateSpecialCharsString(getValById(labelTab + "txtDocument5")) == false) {
                messageMgr.ShowError('* Special characters are not allowed in Document 5.');
                return false;
            }

            return true;
        }
        //allow only numbers in the maximum score textbox
        function onlyNumber(evt) {
            var charcode = (evt.which) ? evt.which : event.keyCode
            if (charcode > 31 && (charcode < 48 || charcode > 57)) {
                return false
            }
            return true;
        }
    </script>

    <style type="text/css">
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

        .modalHeader {
            padding: 12px 15px;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager runat="server" ID="ScriptManager1"></asp:ScriptManager>
    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px" id="TABLE1">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="Label5" runat="server" Text="Recruitment Standard Settings"></asp:Label>
            </td>
        </tr>
        <tr style="height: 40px">
            <td class="padTop10 padBotm10">
                <asp:Label ID="lblMsg1" runat="server" ForeColor="#006699"></asp:Label>
                <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:TabContainer ID="TabContainer1" runat="server" ActiveTabIndex="0" Width="100%">
                    <asp:TabPanel ID="pnlGeneralSett" runat="server" HeaderText="General Settings">
                        <ContentTemplate>
                            <fieldset>
                                <legend style="font-family: Verdana; font-size: 10pt; height: 36px; font-weight: bold">Vacancies</legend>
                                <table width="100%">
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkEmailToHRRecr" runat="server" Text="Send Email to HR, while adding vacancy request" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkSMSToHRRecr" runat="server" Text="Send SMS to HR, while adding vacancy request" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkEmailAppr" runat="server" Text="Send Email to the manager on Vacancy request made" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkEmailEmp" runat="server" Text="Send Email to the employee on Vacancy request approved" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkSMSAppr" runat="server" Text="Send SMS to the manager on Vacancy request made" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkSMSEmp" runat="server" Text="Send SMS to the employee on Vacancy request approved" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkShowratingInterviewQAS" runat="server" Text="Show Score for Interview Round QAS"
                                                AutoPostBack="true" OnCheckedChanged="chkShowratingInterviewQAS_CheckedChanged" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:CheckBox ID="chkProjSel" runat="server" Text="" />
                                        </td>
                                    </tr>
                                    <tr style="height: 50px">
                                        <td>Maximum score can be given by the panelist while interview
                                        <asp:TextBox ID="txtMaximumScore" runat="server" Width="80px" MaxLength="5" onkeypress="return onlyNumber(event)"></asp:TextBox>
                                        </td>
                                    </tr>
                                      <tr>
                                        <td>
                                            <asp:CheckBox ID="chkSendEmailToHRonSubmitJobApplication" runat="server" Text="Send Email to HR, while job application done by candidate from Candidate Login" />
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                            <fieldset>
                                <legend style="font-family: Verdana; font-size: 10pt; height: 36px; font-weight: bold">Candidate Master</legend>
                                <table width="100%">
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkIsMobileMandatory" runat="server" Text="Is Mobile (1) Mandatory" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkIsEmailMandatory" runat="server" Text="Is Email Mandatory" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkIsAddressMandatory" runat="server" Text="Is Address (1) Mandatory" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkIsCityMandatory" runat="server" Text="Is City Mandatory" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkIsPinCodeMandatory" runat="server" Text="Is PinCode Mandatory" />
                                        </td>
                                    </tr>

                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkIsCanDoc1Mandatory" runat="server" Text="Is Document 1 Mandatory" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkIsCanDoc2Mandatory" runat="server" Text="Is Document 2 Mandatory" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkIsCanDoc3Mandatory" runat="server" Text="Is Document 3 Mandatory" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkIsCanDoc4Mandatory" runat="server" Text="Is Document 4 Mandatory" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkIsCanDoc5Mandatory" runat="server" Text="Is Document 5 Mandatory" />
                                        </td>
                                    </tr>

                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkUniqueKeyValidate" runat="server" Text="For Candidate master maintain and validate Unique info" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <fieldset style="line-height: 25px; border: 1px solid #CCC; width: 450px;">
                                                <legend><b>Unique Information to avoid candidate duplication labels (Captions)</b></legend>
                                                <span style="font-size: 12px; padding-right: 5px;">1)</span><asp:TextBox ID="txtUniqueInfoCanLabel1" runat="server" Width="300px"
                                                    MaxLength="20"></asp:TextBox><br />
                                                <span style="font-size: 12px; padding-right: 5px;">2)</span><asp:TextBox ID="txtUniqueInfoCanLabel2" runat="server" Width="300px"
                                                    MaxLength="20"></asp:TextBox><br />
                                                <span style="font-size: 12px; padding-right: 5px;">3)</span><asp:TextBox ID="txtUniqueInfoCanLabel3" runat="server" Width="300px"
                                                    MaxLength="20"></asp:TextBox>
                                            </fieldset>
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                            <fieldset>
                                <legend style="font-family: Verdana; font-size: 10pt; height: 36px; font-weight: bold">Interview</legend>
                                <table style="width: 100%">
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkEmailToHODRecr" runat="server" Text="Send Email to Manager (Interviewer) while adding interview schedule" />
                                        </td>
                                    </tr>
                                       <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkEmailToCandidate" runat="server" Text="Send Email to candidate while adding interview schedule" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkSendInterviewScheduleMail" runat="server" Text="Send Interview Schedule mail to Manager's once it is approved by prior level." />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkSMSToHODRecr" runat="server" Text="Send SMS to Manager (Interviewer) while adding interview schedule" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkUpdateInterviewStatus" runat="server" Text="Allow interviewer to make the final decision for Accept and Reject." />
                                        </td>
                                    </tr>

                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkEmailCanSelect" runat="server" Text="Send Email to Candidate if Selected (Candidate Status is Selected)" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkSMSCanSelect" runat="server" Text="Send SMS to Candidate if Selected (Candidate Status is Selected)" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkEmailCanReject" runat="server" Text="Send Email to Candidate if Rejected (Candidate Status is Rejected)" />
                                        </td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkSMSCanReject" runat="server" Text="Send SMS to Candidate if Rejected (Candidate Status is Rejected)" />
                                        </td>
                                    </tr>
                                   
                                </table>
                            </fieldset>
                            <fieldset>
                                <legend style="font-family: Verdana; font-size: 10pt; height: 36px; font-weight: bold">JD</legend>
                                <table width="100%">
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:CheckBox ID="chkAllowBlankJDforVacancyReq" runat="server" Text="Allow blank Job Description (JD Name) for Vacancy Request" />
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                            <fieldset>
                                <legend style="font-family: Verdana; font-size: 10pt; height: 36px; font-weight: bold">Other</legend>
                                <table style="width: 100%">
                                    <tr style="height: 50px">
                                        <td>CTC Variable for Resigned Employee
                                        <asp:TextBox ID="txtCTCVariableOldEmp" runat="server" Width="80px" MaxLength="5"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <u>
                                                <asp:LinkButton ID="lnkbtnCanStatusMast" runat="server" CssClass="CanStatuslnkbtn custCommonBtn btn" Font-Underline="True" Font-Bold="False" Text="Candidate Custom Status" OnClick="lnkbtnCanStatusMast_Click"></asp:LinkButton>
                                            </u>
                                        </td>
                                    </tr>
                                    <tr style="height: 10px">
                                        <td></td>
                                    </tr>
                                    <tr style="height: 20px">
                                        <td>
                                            <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                        </ContentTemplate>
                    </asp:TabPanel>
                    <asp:TabPanel ID="pnlLabelSett" runat="server" HeaderText="User defined caption">
                        <ContentTemplate>
                            <fieldset>
                                <legend style="font-family: Verdana; font-size: 10pt; height: 36px; font-weight: bold">Vacancy Request</legend>
                                <table width="100%">
                                    <tr style="height: 25px">
                                        <td style="width: 16%">Nature
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtlblNature" runat="server" CssClass="input1" Width="300px"
                                                MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr style="height: 25px">
                                        <td style="width: 16%">Remark
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtlblRemark" runat="server" CssClass="input1" Width="300px"
                                                MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr style="height: 25px">
                                        <td style="width: 16%">Reason
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtlblReason" runat="server" CssClass="input1" Width="300px"
                                                MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr style="height: 25px">
                                        <td style="width: 16%">Nature of Replacement
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtlblNatureOfReplacement" runat="server" CssClass="input1"
                                                Width="300px" MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                            <fieldset>
                                <legend style="font-family: Verdana; font-size: 10pt; height: 36px; font-weight: bold">Candidate Master</legend>
                                <table width="100%">
                                    <tr style="height: 25px">
                                        <td style="width: 16%">Reference Remark
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtlblReferenceRemark" runat="server" CssClass="input1"
                                                Width="300px" MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr style="height: 25px">
                                        <td style="width: 16%">Medical Remark
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtlblMedicalRemark" runat="server" CssClass="input1"
                                                Width="300px" MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>

                                    <tr style="height: 25px">
                                        <td style="width: 16%">Document 1
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtDocument1" runat="server" CssClass="input1" Width="300px"
                                                MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr style="height: 25px">
                                        <td style="width: 16%">Document 2
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtDocument2" runat="server" CssClass="input1" Width="300px"
                                                MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr style="height: 25px">
                                        <td style="width: 16%">Document 3
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtDocument3" runat="server" CssClass="input1" Width="300px"
                                                MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr style="height: 25px">
                                        <td style="width: 16%">Document 4
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtDocument4" runat="server" CssClass="input1" Width="300px"
                                                MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>
                                    <tr style="height: 25px">
                                        <td style="width: 16%">Document 5
                                        </td>
                                        <td style="width: 84%">
                                            <asp:TextBox ID="txtDocument5" runat="server" CssClass="input1" Width="300px"
                                                MaxLength="40"></asp:TextBox>
                                        </td>
                                    </tr>

                                </table>
                            </fieldset>
                        </ContentTemplate>
                    </asp:TabPanel>
                </asp:TabContainer>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Button ID="btnSave1" runat="server" CssClass="input1"
                    OnClientClick="return validateData()" Text="Save" OnClick="btnSave1_Click" />
            </td>
        </tr>
        <tr style="height: 40px">
            <td class="padTop10 padBotm10">
                <asp:Label ID="lblMsg1F" runat="server" ForeColor="#006699"></asp:Label>
                <asp:Label ID="lblErrMsgF" runat="server" ForeColor="Red"></asp:Label>
            </td>
        </tr>
    </table>
    <div id="ConfirmationModel" class="Rsmodal">
        <div class="modal-dialog modal-lg">
            <div class="modal-content">
                <div class="modalHeader themeColor">
                    <h3 class="modal-title ">Confirm
                    </h3>
                </div>
                <div class="modal-body">
                    <table>
                        <tr>
                            <td>
                                <div style="font-size: 15px;">
                                    <b>You have opted to show Score for Interview Round QAS this will disable validation for setup Maximum score can be given by the         
                                    panel list while interview 
                                    <asp:Label ID="lblMaximumScore" runat="server"></asp:Label>
                                        .
                                    </b>
                                    <br />
                                    Are you sure you want to continue ? 
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table style="margin-left: 230px;">
                                    <tr>
                                        <td>
                                            <asp:Button ID="btnYes" runat="server" Text="Yes" OnClick="btnDeleteTemplate_Click" />
                                        </td>
                                        <td>
                                            <input type="button" style="margin: 0" id="btngvfilesNo" class="btn btn-info" value="No" onclick="$('#ConfirmationModel').hide()" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                </div>
            </div>
        </div>
    </div>
</asp:Content>
