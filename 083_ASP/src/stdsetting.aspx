<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Async="true" AutoEventWireup="true" CodeFile="stdsetting.aspx.cs" Inherits="StdSetting" Title="Standard Settings" %>

<asp:Content ID="PageContent" ContentPlaceHolderID="Body" runat="Server">
    <script type="text/javascript">
        var ctrlNewFlg;
        //------------------Check Check boxlist-------------------------------------
        function CheckedWFModule() {
            var chkWFList = document.getElementById("<%=chkWFProcessModeModules.ClientID%>");
            var hdnWFList = document.getElementById("<%=hdnWFProcessModeModules.ClientID%>");
            var hdnFocusWFModule = document.getElementById("<%=hdnFocusWFModule.ClientID%>");

            if (document.getElementById("<%=hdnWFProcessModeModules.ClientID%>") != null) {
                if (document.getElementById("<%=hdnWFProcessModeModules.ClientID%>").value != "")
                    document.getElementById("<%=chkWFProcessModeModules.ClientID%>").value = document.getElementById("<%=hdnWFProcessModeModules.ClientID%>").value;
            }

            if (chkWFList != null) {
                var divTag = document.getElementById('divchkWFProcessModeModules');
                var chkWFSetFocus = document.getElementById(hdnFocusWFModule.value + "_chkWFProcessModeModules_0");

                if (parseFloat(chkWFList.offsetTop) > 0)
                    divTag.scrollTop = parseFloat(chkWFList.offsetTop) - 420;


                if (chkWFSetFocus != null)
                    chkWFSetFocus.focus();

                var arrayList = chkWFList.getElementsByTagName('input');

                for (var i = 0; i < arrayList.length; i++) {
                    hdnFocusWFModule.value = arrayList[i].id.replace("_chkWFProcessModeModules_0", "");
                }
            }

            if (hdnWFList != null)
                chkWFList.value = hdnWFList.value;

            if (chkWFList.value != "") {
                var arrayValue = chkWFList.value.split(';');

                for (var j = 0; j < arrayValue.length; j++) {
                    if (arrayValue[j] != "") {
                        for (var i = 0; i < arrayList.length; i++) {
                            if (arrayList[i].parentElement.innerText == arrayValue[j])
                                arrayList[i].checked = true;
                        }
                    }
                }
            }
            else {
                for (var i = 0; i < arrayList.length; i++) {
                    arrayList[i].checked = false;
                }
            }
        }
        //---------------------On check of WF process Mode modules-------------------------
        function SelectAll() {
            var hdnFocusWFModule = document.getElementById("<%=hdnFocusWFModule.ClientID%>");
            var chkWFList = document.getElementById("<%=chkWFProcessModeModules.ClientID%>");
            var hdnWFList = document.getElementById("<%=hdnWFProcessModeModules.ClientID%>");
            var hdnWFListWithNames = document.getElementById("<%=hdnWFProcessModeModulesWithNames.ClientID%>");

            chkWFList.value = "";
            hdnWFListWithNames.value = "";
            var checklist = event.srcElement.parentNode.parentNode.parentNode;
            var arrayList = checklist.getElementsByTagName('input');

            for (var i = 0; i < arrayList.length; i++) {
                HighlightControlToValidate(arrayList[i]);
                chkWFList.focus();
                hdnFocusWFModule.value = arrayList[i].id.replace("_chkWFProcessModeModules_0", "");
                if (arrayList[i].checked == true)
                {
                    chkWFList.value = chkWFList.value + ';' + arrayList[i].nextSibling.innerText;
                    hdnWFListWithNames.value = hdnWFListWithNames.value + '|' + arrayList[i].value + ':' + arrayList[i].nextSibling.innerText;
                   
                }

            }
            hdnWFList.value = chkWFList.value;
            return true;
        }

        function HighlightControlToValidate(srcCtrl) {
            re = /chkWFProcessModeModules/;
            if (srcCtrl.id.match(re)) {
                var arrayList = document.getElementById("<%=chkWFProcessModeModules.ClientID%>").getElementsByTagName('input');

                for (var i = 0; i < arrayList.length; i++) {
                    re = /\d+(?=\D*$)/; //Regex to find last integer in string
                    newValue = arrayList[i].id.match(re);
                    if (srcCtrl.id == arrayList[i].id) {
                        arrayList[i].focus();
                    }      
                }
            }      
        }

        function LTrim(value) {
            var re = /\s*((\S+\s*)*)/;
            return value.replace(re, "$1");
        }

        // Removes ending whitespaces
        function RTrim(value) {
            var re = /((\s*\S+)*)\s*/;
            return value.replace(re, "$1");
        }

        // Removes leading and ending whitespaces
        function trim(value) {
            return LTrim(RTrim(value));
        }
        //------------------Check and alert about date validation-------------------------------------

        function valWFProcessModeModules(source, arguments) {
            var d = new Date();
            var CompRegFrmDate = document.getElementById("<%=hdnWFProcessModeFromDate.ClientID%>");
            FromDate = CompRegFrmDate.value
            var FromArray = FromDate.split('/');

            if (FromArray[2] == null || isNaN(FromArray[2]) || FromArray[2] == "" || FromArray[2].length != 4) {
                arguments.IsValid = false;
                return;
            }

            var StDate = new Date(FromArray[2], (FromArray[1].replace(/^0+/, '') - 1), FromArray[0]);
            var datediff = d - StDate;

            if ((datediff / (24 * 60 * 60 * 1000)) < 0) {
                arguments.IsValid = false;
                return;
            }
        }

    </script>


    <table width="100%">
	    <tr>
		    <td>
                <table width="100%" class="border">
                    <tr>
                        <td>
                            <fieldset tabindex="1">
                                <legend><asp:Label ID="lblCCTitle" runat="server" SkinID="Content" ></asp:Label></legend>
                               
                                <table width="100%">
                                   
                                    <tr>
                                        <td colspan="3" class="SpineTDLight" style="padding-left:5px; width:50px"  >
                                              <asp:Label ID="Label1" runat="server" SkinID="Content" Text="Account Under Review"></asp:Label>
                                        </td>
                                         <td colspan="3" class="SpineTDLight">
                                              <asp:CheckBox ID="chkAccu" TabIndex="4" runat="server"  Checked="false" onclick="SelectAll();"/>
                                        </td>
                                    </tr>
                                   
                                    <tr>
                                        <td colspan="3" class="SpineTDLight" style="padding-left:5px; width:50px"  >
                                              <asp:Label ID="Label2" runat="server" SkinID="Content" Text="Master Exemption"></asp:Label>
                                        </td>
                                         <td colspan="3" class="SpineTDLight">
                                              <asp:CheckBox ID="chkLB" TabIndex="4" runat="server"  Checked="false"/>
                                        </td>
                                    </tr>
                                   
                                    <tr>
                                        <td colspan="3" class="SpineTDLight" style="padding-left:5px">
                                              <asp:Label ID="lblActFirm" runat="server" SkinID="Content" Text="Activate Firm"></asp:Label>
                                        </td>
                                        <td colspan="3" class="SpineTDLight">
                                              <asp:CheckBox ID="chkActFirm" TabIndex="4" runat="server"  Checked="false"/>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="width: 25%" class="SpineTDLight" colspan="3">
                                           
                                              <asp:HiddenField ID="hdn" runat="server" Value=""></asp:HiddenField>
                                            
                                            <asp:Label ID="lblAdd" runat="server" SkinID="Content" Text="Address"></asp:Label>
                                        </td>
                                        <td style="width: 25%" class="SpineTDLight" colspan="3">
                                            <asp:DropDownList ID="cmbaddress" TabIndex="4" runat="server" SkinID="DropDownList">
                                                <asp:ListItem Text="--- Select ---" Value="0"></asp:ListItem>
                                            </asp:DropDownList>
                                            <asp:RequiredFieldValidator ID="rfvaddress" runat="server" ErrorMessage="*" ControlToValidate="cmbaddress"
                                                InitialValue="0" ValidationGroup="Add" Display="Dynamic">required</asp:RequiredFieldValidator>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="3" class="SpineTDLight"" >
                                            <asp:Label ID="lbllocation" runat="server" SkinID="Content" Text="Master Location"></asp:Label> 
                                        </td>
                                        <td colspan="3" class="SpineTDLight"">
                                            <asp:DropDownList ID="cmblocation" TabIndex="2" runat="server" AutoPostBack="True"
                                                onselectedindexchanged="cmblocation_SelectedIndexChanged" 
                                                SkinID="DropDownList">
                                                <asp:ListItem Text="--- Select ---" Value="0"></asp:ListItem>
                                            </asp:DropDownList>
                                            <asp:RequiredFieldValidator ID="rfvlocation" runat="server" ErrorMessage="*" ControlToValidate="cmblocation"
                                                InitialValue="0" ValidationGroup="Add" Display="Dynamic">required</asp:RequiredFieldValidator>
                                                <p id="chk">
                                        </td>
                                    </tr>
                                    
                                    <tr ID="onlyuser" runat="server">
                                                
                                                <td colspan="3" class="SpineTDLight">
                                                        <asp:Label ID="Label4" runat="server" Text="Only Database Users are Allowed to Processed Payment" 
                                                                    SkinID="Content" Visible="True"></asp:Label>
                                                </td>
                                                <td colspan="3" class="SpineTDLight">
                                                
                                                    <asp:CheckBox ID="CheckBox1" runat="server" Checked="false" Visible="True" />
                                                </td>
                                    </tr>
                                    
                                    <tr>
                                            <td colspan="3" class="SpineTDLight" style="height: 1px">
                                                <asp:Label ID="lblAccessGetKey" runat="server" Visible="True" 
                                                    Text="Access Encryption Key" SkinID="Content"></asp:Label>
                                            </td>
                                            <td colspan="3" class="SpineTDLight">
                                                <asp:Button ID="btnAccessGetKey" runat="server" Text="Access Key" 
                                                    onclick="btnAccessGetKey_Click" Visible="True" SkinID="Button1" />
                                            </td>
                                        </tr>
                                        
                                        <tr>
                                        <td colspan="3" class="SpineTDLight" style="height: 1px">
                                                <asp:Label ID="lblEncrypt" runat="server" Visible="True" 
                                                    Text="Access Encrypt Database" SkinID="Content"></asp:Label>
                                                            
                                        </td>
                                        <td colspan="3" class="SpineTDLight">
                                                <asp:Button ID="btnEncrypt" runat="server" Text="Encrypt" 
                                                    onclick="btnEncrypt_Click" Visible="True" SkinID="Button1" />
                                        </td>
                                        </tr>
                                        
                                        <tr ID="deEncrypt" runat="server">
                                                <td colspan="3" class="SpineTDLight" style="height: 1px">
                                                    <asp:Label ID="lblAccess" runat="server" Text="Access DeEncrypt Webconfig" 
                                                        SkinID="Content" Visible="True"></asp:Label>
                                                </td>
                                                <td colspan="3" class="SpineTDLight">
                                                
                                                    <asp:Button ID="btnAccess" runat="server" Text="DeEncrypt" 
                                                        onclick="btnAccess_Click" Visible="True" SkinID="Button1" />
                                                </td>
                                            </tr> 
                                    <tr>
                                        <td style="width: 25%" class="SpineTDLight" colspan="3">
                                            Daily Work Restricted Start Date
                                        </td>
                                        <td class="SpineTDLight" style="width:25%" colspan="3">
                                          <asp:TextBox ID="txtDailyWorkFromDate" TabIndex="16" runat="server" 
                                                SkinID="TextBoxDate" MaxLength="10"/>
                                            <asp:CalendarExtender ID="txtDailyWorkFromDate_CalendarExtender" runat="server" 
                                                 Enabled="True" TargetControlID="txtDailyWorkFromDate" PopupButtonID="imgDailyWorkFromDate">
                                            </asp:CalendarExtender>
                                                <asp:RegularExpressionValidator ID="regTR24" runat="server" 
                                                ErrorMessage="dd/mm/yyyy" ControlToValidate="txtDailyWorkFromDate" 
                                                ValidationExpression="(((0[1-9]|[12]\d|3[01])\/(0[13578]|1[02])\/((19|[2-9]\d)\d{2})|(0[1-9]|[12]\d|30)\/(0[13456789]|1[012])\/((19|[2-9]\d)\d{2})|(0[1-9]|1\d|2[0-8])\/02\/((19|[2-9]\d)\d{2})|29\/02\/((1[6-9]|[2-9]\d)(0[48]|[2468][048]|[13579][26])|((16|[2468][048]|[3579][26])00)))"
                                                ValidationGroup="Add">dd/mm/yyyy</asp:RegularExpressionValidator>
                                            <asp:RequiredFieldValidator ID="rfvJiddahCity" runat="server" 
                                                ErrorMessage="*" ControlToValidate="txtDailyWorkFromDate" ValidationGroup="Add" 
                                                Display="Dynamic">required date</asp:RequiredFieldValidator>
                                               <input type="image" id="imgDailyWorkFromDate" src="../Images/calendar.png" runat="server" ImageAlign="Bottom"/>
                                        </td>
                                    </tr>

                                    <tr>
                                        <td style="width: 25%" class="SpineTDLight" colspan="3">
                                            <asp:CheckBox ID="chkDailyWorkPrompt" runat="server" ForeColor="Red" 
                                                CssClass="NewFlgCtrl" SkinID="ScrCheckBox" 
                                                Text="Prompt user to enter above start date for Daily Work "
                                                 />
                                        </td>
                                    </tr>

                                    <tr height="5px">
                                        <td class="SpineTD" colspan="6">
                                            <hr class="AppLineStyle" />
                                        </td>
                                    </tr>
                                    <tr id="rowWorkflow">
                                        <td colspan="6">
                                            <asp:Label ID="lblWorkFlowTitle" runat="server" SkinID="Content" >Workflow Processing Settings</asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="width: 25%" class="SpineTDLight" colspan="3">
                                            <asp:Label ID="lblWFProcessMode" runat="server" SkinID="Content" Text="Workflow Process Mode"></asp:Label>
                                        </td>
                                        <td style="width: 25%" class="SpineTDLight" colspan="3">
                                            <asp:DropDownList ID="cmbWFProcessMode" TabIndex="6" runat="server" SkinID="DropDownList" OnSelectedIndexChanged="cmbWFProcessMode_SelectedIndexChanged" AutoPostBack="True"></asp:DropDownList>
                                        </td>
                                    </tr>
                                    <tr height="5px">
                                        <td class="SpineTD" colspan="6">
                                            <hr class="AppLineStyle" />
                                        </td>
                                    </tr>
                                    <tr id="rowConnect">
                                        <td colspan="6">
                                            <asp:Label ID="lblConnect" runat="server" SkinID="Content" >Connectors Settings</asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="width: 25%" class="SpineTDLight" colspan="3">
                                            <asp:Label ID="lblWFProcessMode0" runat="server" SkinID="Content" Text="Workflow Process Mode"></asp:Label>
                                        </td>
                                        <td style="width: 25%" class="SpineTDLight" colspan="3">
                                            <asp:CheckBoxList ID="cmbWFProcessMode0" runat="server" BackColor="White" BorderColor="Blue"><asp:ListItem Text="--- Select ---" Value="0"></asp:ListItem></asp:CheckBoxList>
                                        </td>
                                    </tr>
                                    <tr height="5px">
                                        <td class="SpineTD" colspan="6">
                                            <hr class="AppLineStyle" />
                                        </td>
                                    </tr>

                                    <tr height="5px">
                                        <td class="SpineTD" colspan="6" style="padding-left: 20px">
                                            <asp:CheckBox ID="chkWFFrmDtPrompt" runat="server" ForeColor="Red" 
                                                CssClass="NewFlgCtrl" SkinID="ScrCheckBox" Text="Prompt user for Approved Date" Checked="True"  />
                                         </td>
                                     </tr>
                                      <tr id="rowComp">
                                        <td>&nbsp;</td>
                                    </tr>

                                    <tr height="5px">
                                        <td class="SpineTD" colspan="6">
                                            <hr class="AppLineSubStyle" />
                                        </td>
                                    </tr>
                                    
                                    <tr id="rowRF">
                                        <td style="width: 25%" class="SpineTDLight" colspan="6">
                                            <asp:CheckBox ID="chkResoureFundUpdatePrompt" runat="server" ForeColor="Red" 
                                                CssClass="NewFlgCtrl" SkinID="ScrCheckBox" 
                                                Text="Prompt user for any update on Resource Fund" Checked="True"  />

                                            <asp:CheckBox ID="chkDeferPayFundUpdatePrompt" runat="server" ForeColor="Red" 
                                                CssClass="NewFlgCtrl" SkinID="ScrCheckBox" 
                                                Text="Prompt user for any update on Properties Defer Payment" Checked="True"  
                                                Visible="false" />

                                            <asp:CheckBox ID="chkRentActiveFundUpdatePrompt" runat="server" ForeColor="Red" 
                                                CssClass="NewFlgCtrl" SkinID="ScrCheckBox" 
                                                Text="Prompt user for any update on Properties Rent Active Date" 
                                                Checked="True" Visible="false"  />
                                        </td>
                                    </tr>

                                    <tr height="3px">
                                        <td colspan="6">
                                            <hr class="AppLineSubStyle" />
                                        </td>
                                    </tr>
                                    
                                    <tr id="rowResValidatePrompt">
                                        <td class="SpineTDLight" colspan="6">
                                            <asp:CheckBox ID="chkResourceValidatePrompt" runat="server" ForeColor="Red" CssClass="NewFlgCtrl" 
                                                    SkinID="ScrCheckBox" Text="Prompt user for field validate while use of &quot;Fill the Filed&quot; button in Resource allocation master"/>
                                        </td>
                                    </tr>
                                    
                                     <tr height="5px">
                                        <td class="SpineTD" colspan="3">
                                            <hr class="AppLineStyle" />
                                        </td>
                                    </tr>
                                    <tr id="rowROP1">
                                        <td colspan="3">
                                            <asp:Label ID="Label5" runat="server" SkinID="Content" >ROP Default Settings</asp:Label>
                                        </td>
                                    </tr>
                                    <tr id="rowROP" runat="server">
                                        <td style="width: 25%" class="SpineTDLight" colspan="3">
                                            <asp:CheckBox ID="chkOpenTraining" runat="server" ForeColor="Red" 
                                                CssClass="NewFlgCtrl" SkinID="ScrCheckBox" 
                                                Text="Regular Update for Training Open Requests" />

                                            <asp:CheckBox ID="chkInterView" runat="server" ForeColor="Red" 
                                                CssClass="NewFlgCtrl" SkinID="ScrCheckBox" 
                                                Text="Regular Update for Skill Test/Interview Time Table" />
                                        </td>
                                        <td style="width: 25%" class="SpineTDLight" colspan="3">
                                            <asp:CheckBox ID="chkCertificateUpdate" runat="server" ForeColor="Red" 
                                                CssClass="NewFlgCtrl" SkinID="ScrCheckBox" 
                                                Text="Regular Update for Certificate Needed Requests" />

                                            <asp:CheckBox ID="chkPersonalNeedWise" runat="server" ForeColor="Red" 
                                                CssClass="NewFlgCtrl" SkinID="ScrCheckBox" 
                                                Text="Regular Update for Needs for Personal added Requests" />
                                        </td>
                                    </tr>
                                </table>
                                <asp:Panel ID="pnlProcessMode" runat="server">
                                    <table width="100%">
                                        <tr id="rowWF">
                                            <td colspan="4">
                                                Record(s) Approved on
                                                <asp:TextBox ID="txtWFProcessModeFromDate" TabIndex="3" onkeyup="return ValidateKeyIndex(this.id,event)" runat="server" SkinID="TextBoxDate"></asp:TextBox>
                                                <asp:CalendarExtender ID="txtWFProcessModeFromDate_CalendarExtender" 
                                                    runat="server" Enabled="True" TargetControlID="txtWFProcessModeFromDate" 
                                                    PopupButtonID="imgProcessModeFromDate">
                                                </asp:CalendarExtender>
                                                <input type="image" ValidationGroup="Add" AlternateText="Custom Validator" runat="server" 
                                                    src="../Images/calendar.png" ImageAlign="Bottom" id="imgProcessModeFromDate"
                                                    alt="" style="width: 18px; height: 18px" />
                                                to
                                                    <asp:TextBox ID="txtWFProcessModeToDate" TabIndex="3" onkeyup="return ValidateKeyIndex(this.id,event)" runat="server" SkinID="TextBoxDate"></asp:TextBox>
                                                <asp:CalendarExtender ID="txtWFProcessModeToDate_CalendarExtender" 
                                                    runat="server" Enabled="True" TargetControlID="txtWFProcessModeToDate" 
                                                    PopupButtonID="imgProcessModeToDate">
                                                </asp:CalendarExtender>
                                                <input type="image" ValidationGroup="Add" AlternateText="Custom Validator" runat="server" 
                                                    src="../Images/calendar.png" ImageAlign="Bottom" id="imgProcessModeToDate"
                                                    alt="" style="width: 18px; height: 18px" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="4">Workflow Modules
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="4">
                                                <asp:CheckBoxList ID="chkWFProcessModeModules" runat="server"></asp:CheckBoxList>
                                                <asp:HiddenField ID="hdnWFProcessModeModules" runat="server"></asp:HiddenField>
                                                <asp:HiddenField ID="hdnWFProcessModeModulesWithNames" runat="server"></asp:HiddenField>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </fieldset>
                        </td>
                    </tr>
                </table>
            </td>
         </tr>
        <tr id="DashboardLite">
            <td style="padding-left: 0px;">
                    <asp:HiddenField ID="hdnShowDashboardLightSettings" runat="server"></asp:HiddenField>
                    <table width="100%" style="padding-top: 15px;">
                        <tr>
                            <td class="SpineTDLight">
                                <asp:Label ID="lblDashLightSetting" runat="server" Text="Dashboard Lite Settings :"></asp:Label>
                            </td>
                        </tr>

                        <tr>
                            <td style="padding-left: 0px; padding-bottom: 8px">
                                <div class="NoteHead">
                                    Note *
                                </div>
                                <div class="NoteBody">
                                    User can opt either Show Vaccine Details/PM CARES Fund Contribution (Site Admin=>Std. Setting=>Covid Care) or Dashboard Lite setup.<br />
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <fieldset>
                                    <legend>
                                        <asp:CheckBox ID="chkDashLight_Options" runat="server" Text="Show Dashboard Lite" 
                                            AutoPostBack="True" OnCheckedChanged="chkDashLight_Options_CheckedChanged" />
                                    </legend>
                                    <div id="showDashLight" runat="server" visible="false">
                                        <table width="100%">
                                            <tr>
                                                <td style="padding-bottom: 5px">
                                                    <asp:HyperLink ID="hlDashLiteNotes" runat="server" 
                                                                CssClass="cShortcutLink" Target="_blank" >Add Dashboard lite notes
                                                                        <i class="glyphicon glyphicon-new-window"></i></asp:HyperLink>

                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:CheckBox ID="chkDashLight_AttnMarkIn" runat="server" 
                                                        CssClass="MarkIn" Text="Show Attendance Mark In Option" onclick="CheckInOut();"/>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:CheckBox ID="chkDashLight_AttnMarkOut" runat="server" 
                                                        CssClass="MarkOut" Text="Show Attendance Mark Out Option" onclick="CheckInOut();"/>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:CheckBox ID="chkConsMarkInOut" runat="server" 
                                                        CssClass="MarkIn" Text="Activate In/Out option alternately" onclick="CheckInOut();"/>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:CheckBox ID="chkDashLight_EmpAttenInOut" runat="server" 
                                                        CssClass="InOut" Text="Allow Employee(s) to Mark In and Mark Out based on Attendance flag Setup(Standard Setting, Mark Atten Punch On Login)" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:CheckBox ID="chkDashLight_PinToStart" runat="server" Text="Show Pin To Start" OnCheckedChanged="chkDashLight_PinToStart_CheckedChanged" AutoPostBack="True" />
                                                    &nbsp&nbsp 
                                                                        <asp:HyperLink ID="hpAddToDashLite" runat="server" 
                                                                            Target="_blank">| &nbsp&nbsp <span class="cShortcutLink" >
                                                                          Add to dashboard lite <i class="glyphicon glyphicon-new-window"></i></span> </asp:HyperLink>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:CheckBox ID="chkDashLight_LogOutAfterAttn" runat="server" Text="Log Out After Mark In/Mark Out" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:CheckBox ID="chkDashLight_LogOut" runat="server" Text="Show Log Out Option" />
                                                </td>
                                            </tr>
                                            <tr style="display: none;">
                                                <td>
                                                    <table>
                                                        <tr>
                                                            <td class="tdAlignTop">
                                                                <asp:Label ID="lblDashLight_Note" runat="server" Text="Note:" 
                                                                    CssClass="tdAlignTop" Font-Bold="True"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="txtDashLight_Note" runat="server" TextMode="MultiLine" 
                                                                    Width="500px" Rows="7"></asp:TextBox>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    </div>
                                </fieldset>
                            </td>
                        </tr>
                    </table>
            </td>
        </tr>
     </table>
     <script language="javascript" type="text/javascript">SuccessMessage('*',null);                     
     </script>
</asp:Content>
