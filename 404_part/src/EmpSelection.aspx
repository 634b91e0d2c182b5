<%@ Page Language="C#" AutoEventWireup="true" CodeFile="EmpSelection.aspx.cs" Inherits="EmpSelection"
    MasterPageFile="~/MasterPg.master" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true"
    ValidateRequestMode="Disabled" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    
    <script type="text/javascript" language="javascript">


        function openCalendar(ref, hdnfield) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("ShowCalender.aspx", "Calender", "left=5,top=140,height=243,width=250,titlebar=0");

        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("GenericMultiSearch.aspx?CallFrom=" + hdnQuery +
                 "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value +
                "&FilterCond=" + document.getElementById(parntId + hdnFilter).value,
                "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

        function IMG1_onclick() {


        }

    </script>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="Select employees....."></asp:Label>
                </td>
            </tr>
            <tr style="height: 40px">
                <td>
                    <asp:Label ID="lblErr" runat="server" ForeColor="Red" Text=" * You can send only one invitation at a time. "
                        Visible="False"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="lblGrade" runat="server" Text="Grade"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                    <img id="Img2" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                        width="16" height="16" />
                                </a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                    <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                        width="16" height="16" />
                                </a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblDepartment" runat="server" Text="Department"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                    <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                        width="16" height="16" />
                                </a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblDivision" runat="server" Text="Division"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                    <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                        width="16" height="16" />
                                </a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblUnit" runat="server" Text="Unit"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                    <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                        width="16" height="16" />
                                </a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblCategory" runat="server" Text="Category"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                    <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                        width="16" height="16" />
                                </a>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblGroup" runat="server" Text="Group"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                    <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                        width="16" height="16" />
                                </a>
                            </td>
                        </tr>
                        <tr>
                            <td class="tdwidth cStatusHeight">Status
                            </td>
                            <td colspan="2">
                                <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0"
                                    CellSpacing="0" AutoPostBack="true" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                    <asp:ListItem Text="All" Value=""></asp:ListItem>
                                    <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                </asp:RadioButtonList>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lblEmployee" runat="server" Text="Employee"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                            </td>
                            <td>
                                <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                    <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="Images/emp1.gif"
                                        width="16" height="16" />
                                </a>
                            </td>
                        </tr>
                        <tr>
                            <td style="height: 10px" colspan="3"></td>
                        </tr>
                        <tr>
                            <td></td>
                            <td colspan="2">
                                <asp:Button ID="btnOK" runat="server" TabIndex="13" Text="Ok" OnClick="btnOK_Click" />
                                <asp:Button ID="btnClearAll" runat="server" TabIndex="14" Text="Clear Selection" OnClick="btnClearAll_Click" />
                                <asp:Button ID="btnCancel" runat="server" TabIndex="14" Text="Cancel" Visible="false" />
                            </td>
                        </tr>
                        <tr>
                            <td colspan="3">
                                <asp:HiddenField ID="txtHFld" runat="server" />
                                <asp:HiddenField ID="hdnFilterCond" runat="server" />
                                <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                                <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                                <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                                <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                                <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                                <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                                <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                                <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                                <asp:HiddenField ID="hdnPstbk" runat="server" />
                                <asp:HiddenField ID="hdnTrId" runat="server" />
                                <asp:HiddenField ID="hdnTrCall" runat="server" />
                                <asp:HiddenField ID="hdnTrn" runat="server" />
                                <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                                <asp:HiddenField ID="hdnTrnTopics" runat="server" />
                                <asp:HiddenField ID="hdnTrnCode" runat="server" />
                                <asp:HiddenField ID="hdnEmpStatus" runat="server" Value="" />
                                <asp:HiddenField ID="hdnTrGroupId" runat="server" />
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr style="height: 20px">
                <td></td>
            </tr>
        </table>
    </div>
</asp:Content>
