<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/AttendanceMenu.master" Inherits="InOutReport" Title="Untitled Page" EnableEventValidation="false" Codebehind="InOutReport.aspx.cs" %>
<%@ Register src="~/usercontrols/extragroupfilter.ascx" tagname="extragroupfilter" tagprefix="eg" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
<script src="../SpineScripts/activatetabs.js" language="javascript" type="text/javascript"></script>
<script src="../SpineScripts/employeesearch.js" language="javascript" type="text/javascript"></script>
<script src="../SpineScripts/shiftsearch.js" language="javascript" type="text/javascript"></script>
    
    <script type="text/javascript">
        function TextBoxEnable() {
            var chkIPAddress = document.getElementById("<%=chkIPAddress.ClientID %>");
            if (chkIPAddress.checked == true) {
                document.getElementById("<%=cboIPAdd.ClientID %>").setAttribute("disabled", "disabled");
                document.getElementById("<%=txtIPAdd.ClientID %>").removeAttribute("disabled");
            }

            var chkMarkedtypeFor = document.getElementById("<%=chkmarkedtypefor.ClientID %>");
            if (chkMarkedtypeFor.checked == true) {
                document.getElementById("<%=cboIPAdd.ClientID %>").setAttribute("enabled", "enabled");
                document.getElementById("<%=txtIPAdd.ClientID %>").setAttribute("disabled", "disabled");
            }

        }
    </script>
  
    <script type="text/javascript">
        function Hours(HHMM) {
            if (isNaN(HHMM.value.charAt(0)) == true) {
                HHMM.value = HHMM.value.substr(1, 1);
            }
            if (isNaN(HHMM.value.charAt(1)) == true) {
                HHMM.value = HHMM.value.substr(0, 1);
            }
            if (isNaN(HHMM.value.charAt(2)) == true) {
                HHMM.value = HHMM.value.substr(0, 1);
            }
            if (isNaN(HHMM.value.charAt(3)) == true) {
                HHMM.value = HHMM.value.substr(0, 1);
            }


            if (HHMM.value.length == 5) {
                HHMM.value = HHMM.value.substr(0, 3);

            }
            else {
                HHMM.value = HHMM.value;
            }
        }
        function Minutes(HHMM) {

            if (isNaN(HHMM.value.charAt(4)) == true) {
                HHMM.value = HHMM.value.substr(4, 5);
            }
            else {
                HHMM.value = HHMM.value;
            }
        }
        function Time(a) {


            var x = a.charAt(0);
            var y = a.charAt(1);
            var z = a.charAt(4);
            var j = a.charAt(5);

            if (x == 0) {
                x = "0";
            }
            else if (x == 1) {
                x = "1";
            }
            else if (x == 2) {
                x = "2";
            }

            if (y == 0) {
                y = "0";
            }
            else if (y == 1) {
                y = "1";
            }
            else if (y == 2) {
                y = "2";
            }
            else if (y == 3) {
                y = "3";
            }
            else if (y == 4) {
                y = "4";
            }
            else if (y == 5) {
                y = "5";
            }
            else if (y == 6) {
                y = "6";
            }
            else if (y == 7) {
                y = "7";
            }
            else if (y == 8) {
                y = "8";
            }
            else if (y == 9) {
                y = "9";
            }


            if (z == 0) {
                z = "0";
            }
            else if (z == 1) {
                z = "1";
            }
            else if (z == 2) {
                z = "2";
            }
            else if (z == 3) {
                z = "3";
            }
            else if (z == 4) {
                z = "4";
            }
            else if (z == 5) {
                z = "5";
            }
            else if (z == 6) {
                z = "6";
            }
            else if (z == 7) {
                z = "7";
            }
            else if (z == 8) {
                z = "8";
            }
            else if (z == 9) {
                z = "9";
            }

            if (j == 0) {
                j = "0";
            }
            else if (j == 1) {
                j = "1";
            }
            else if (j == 2) {
                j = "2";
            }
            else if (j == 3) {
                j = "3";
            }
            else if (j == 4) {
                j = "4";
            }
            else if (j == 5) {
                j = "5";
            }
            else if (j == 6) {
                j = "6";
            }
            else if (j == 7) {
                j = "7";
            }
            else if (j == 8) {
                j = "8";
            }
            else if (j == 9) {
                j = "9";
            }

            var aa = (x + y + "" + ":00");
            var bb = (z + j + "" + ":00");


            document.form1.txtFromInTime.value = aa;
            document.form1.txtFromOutTime.value = bb;
        }
    </script>
     <div style="border-style: none; border-color: inherit; border-width: 0px; background-image: -webkit-linear-gradient(to bottom, #FFF 0%, #acc3e5 100%);
        width: 1050px; margin-left: auto; margin-right: 0px">
        <table style="background-color: #ffffff; width: 1050px;">
            <tr>
                <td style="padding-right: 0px">
                    <asp:Panel ID="PGroupBy" runat="server" GroupingText="Order By">
                        <table id="InOutFilter" style="font-size: 11px; border-right: black thin solid; border-top: black thin solid;
                            border-left: black thin solid; width: 396px; border-bottom: black thin solid;
                            height: 0px; top: 32px;">
                            <tr>
                                <td style="width: 65px; height: 19px">
                                    <asp:RadioButton ID="RbtnEmpCode" AutoPostBack="false" runat="server" Text="Code" GroupName="GroupBy"
                                        Checked="true" CssClass="captionRadio"></asp:RadioButton>
                                </td>
                                <td>
                                    <asp:RadioButton ID="RbtnEmpName" AutoPostBack="false" runat="server" Text="Name"
                                        GroupName="GroupBy" CssClass="captionRadio"></asp:RadioButton>
                                </td>
                                <td>
                                    <asp:RadioButton ID="RbtnEmpUnit" AutoPostBack="false" runat="server" Text="Unit"
                                        GroupName="GroupBy" CssClass="captionRadio"></asp:RadioButton>
                                </td>
                                <td>
                                    <asp:RadioButton ID="RbtnNumber" AutoPostBack="false" runat="server" Text="Numeric Code"
                                        GroupName="GroupBy" ForeColor="Black" class="captionRadio"></asp:RadioButton>
                                </td>
                            </tr>
                        </table>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px">
                    <asp:Panel ID="PBetween" runat="server" GroupingText="Time In Beetween">
                        <table cellspacing="0" cellpadding="0" border="0" style="background-color: #fff; color: #000; font-size: 11px;
                            border-right: #000 thin solid; border-top: #000 thin solid; border-left: #000 thin solid;
                            border-bottom: #000 thin solid; height: 0px; width: 524px; clear: both; position: relative;
                            left: -1px; top: 1px;">
                            <tr>
                                <td>
                                    <asp:Label ID="LFrom" runat="server" Text="From "></asp:Label>
                                </td>
                                <td style="width: 50px">
                                    <asp:TextBox ID="txtFromMin" runat="server" CssClass="input1" Width="35px" onblur="javascript:Time();Hours(this);Minutes(this)"
                                        TabIndex="1"></asp:TextBox>
                                </td>
                                <td>
                                    <span><span style="font-size: 10pt; font-family: 'Times New Roman'">
                                        <asp:Label ID="LFromToIn" runat="server" Text="of In Time to Out Time" Font-Size="10px"
                                            Font-Names="Verdana"></asp:Label>
                                    </span></span>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="Lblto" runat="server" Text="To  "></asp:Label>
                                </td>
                                <td style="width: 50px">
                                    <asp:TextBox ID="txtToMin" runat="server" CssClass="input1" Width="35px" onblur="javascript:Time();Hours(this);Minutes(this)"
                                        TabIndex="3"></asp:TextBox>
                                </td>
                                <td>
                                    <span><span style="font-size: 10pt; font-family: 'Times New Roman'">
                                        <asp:Label ID="LToOut" runat="server" Text="of In Time to Out Time" Font-Size="10px"
                                            Font-Names="Verdana"></asp:Label>
                                    </span></span>&nbsp;
                                </td>
                                <td colspan="2">
                                    <span></span>&nbsp
                                </td>
                            </tr>
                            <tr>
                                <td colspan="3">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:CheckBox ID="chkgender" class="captionRadio" runat="server" AutoPostBack="true"
                                                    OnCheckedChanged="chkgender_CheckedChanged" Text="Gender Filter(ALL)" Height="22px"
                                                    Width="160px" value="Male" Font-Size="9"></asp:CheckBox>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lEmp" runat="server" CssClass="input350" ReadOnly="true"></asp:TextBox>
                                                <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                    <img id="imgEmp" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                                                </a>
                                            </td>
                                            <td></td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <eg:extragroupfilter ID="ExtraGroupFilter1" runat="server" />
                                </td>
                            </tr>
                        </table>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px">
                    <table>
                        <tr>
                            <td>
                                <asp:Panel ID="pnlGenderFltr" runat="server">
                                    <table>
                                        <tr>
                                            <td style="width: 90px">
                                                <asp:Label ID="Label7" runat="server" Text="Gender"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="drpGender" runat="server">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="3">
                                                <asp:CheckBox ID="chkDontShowEmpOnPHWOLeave" runat="server" Text="Do not show Employee on WO & PH or Leave" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 90px">
                                                <asp:Label ID="lblDispShift" runat="server" Text="Shift"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="drpShift" runat="server">
                                                </asp:DropDownList>
                                                <asp:TextBox CssClass="input1" ID="lblMultiShift" ClientIDMode="Static"
                                                    ReadOnly="true" Width="300px" runat="server"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openShiftSearch('HdnShift','txtHFld','ShiftMaster')"><span style="color: #000000">
                                                    <img style="text-decoration: underline" width="16" height="16" id="ImgShift" align="middle"
                                                        border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif" runat="server" />
                                                </span></a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGroupBy" runat="server" Text="Order By"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="drpOrderBy" runat="server">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Panel ID="pnlMarkedTypefor" runat="server">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label11" runat="server" Text="Marked Type</br> As"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="drpMarkedTypefor" runat="server">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Panel ID="pnlIPAdd" runat="server">
                                    <table>
                                        <tr>
                                            <td style="width: 90px">
                                                <asp:Label ID="Label1" runat="server" Text="IP Address"></asp:Label>
                                            </td>
                                            <td>
                                                <ajaxToolkit:FilteredTextBoxExtender ID="FilteredTextBoxExtender1" runat="server" Enabled="True"
                                                    FilterType="Custom, Numbers" InvalidChars=":" TargetControlID="txtFromInTime">
                                                </ajaxToolkit:FilteredTextBoxExtender>
                                                <asp:DropDownList ID="cboIPAdd" runat="server">
                                                </asp:DropDownList>
                                                <asp:TextBox ID="txtIPAdd" runat="server"></asp:TextBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                            </td>
                                            <td>
                                                <asp:LinkButton ID="lnkIPAddress" runat="server" Text="Fetch Existing IP Address"
                                                    Style="text-decoration: underline !important;" OnClick="lnkIPAddress_Click"></asp:LinkButton>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label5" runat="server" Text="Machine Name"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </div>
    
     <table>
        <tr>
        <td>
           <ajaxToolKit:TabContainer ID="TabContainer1" runat="server" ActiveTabIndex="0" 
                Height="38px" Width="10px" Font-Names="Showcard Gothic">
                <ajaxToolKit:TabPanel ID="TabPanel1" runat="server" HeaderText="Reports">
                    <ContentTemplate>

                         <asp:RadioButtonList ID="rbl" CssClass="captionRadio" runat="server" 
                                 RepeatDirection="Horizontal" AutoPostBack="True" 
                                 onselectedindexchanged="rbl_SelectedIndexChanged">
                                 <asp:ListItem Value="1" Selected="True">InOut</asp:ListItem>
                                 <asp:ListItem Value="2">Single</asp:ListItem>
                                 <asp:ListItem Value="3">Leave Before InOut</asp:ListItem>
                                 <asp:ListItem Value="4">InOut</asp:ListItem>
                                 <asp:ListItem Value="5">PPOI</asp:ListItem>
                             </asp:RadioButtonList>

                    </ContentTemplate>
                </ajaxToolKit:TabPanel>
               
            </ajaxToolKit:TabContainer>


              
        </td>
        </tr>
    </table>          
      
</asp:Content>
