<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="PayReport_EmpContactListReport" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostback="true" ValidateRequest="false" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Web" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function IMG1_onclick() {

        }
        function ValidateData() {
            if (document.getElementById(parntId + "dpTableSelect").value == "") {
                document.getElementById(parntId + "lblErr").innerText = "*Select Table";
                return false;
            }
        }

        function disableButton() {
            document.getElementById(parntId + "btnViewReport").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnViewReport").disabled = true;
            document.getElementById(parntId + "btnReset").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnViewReport', '');
        }

    </script>
    <style type="text/css">
        .scrollGrid {
            overflow-y: scroll;
            overflow-x: hidden;
            height: 500px;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePartialRendering="false"></asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="100%">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="lblTitle" runat="server" Text="Employee Listing Report"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 40px">
                            <asp:Label ID="lblErr" runat="server" ForeColor="Red"></asp:Label>
                            <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px"></td>
                    </tr>
                    <tr>
                        <td>
                            <asp:MultiView ID="MultiView1" runat="server">
                                <asp:View ID="View1" runat="server">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Panel ID="AddPanel" runat="server">
                                                    <table>
                                                        <tr>
                                                            <td style="width: 100px">
                                                                <asp:Label ID="TownNameLbl" runat="server" Text="Report Type *"></asp:Label>
                                                            </td>
                                                            <td>
                                                                <asp:DropDownList ID="dpTableSelect" runat="server" AutoPostBack="True" OnSelectedIndexChanged="dpTableSelect_SelectedIndexChanged">
                                                                </asp:DropDownList>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                    <table>
                                                        <tr id="TabContainerPnl" runat="server">
                                                            <td colspan="2">
                                                                <cc1:TabContainer ID="TabContainer1" runat="server" ActiveTabIndex="0" Width="900px" AutoPostBack="true" OnActiveTabChanged="TabContainer1_ActiveTabChanged">
                                                                    <cc1:TabPanel ID="TabPanel1" runat="server" TabIndex="0" HeaderText="Selection Criteria">
                                                                        <ContentTemplate>
                                                                            <table>
                                                                                <tr>
                                                                                    <td>
                                                                                        <table>
                                                                                            <tr>
                                                                                                <td style="width: 80px;">
                                                                                                    <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label>
                                                                                                </td>
                                                                                                <td>
                                                                                                    <table>
                                                                                                        <tr>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                                                                                            </td>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <a href="javascript:openSearch('HdnGrade','txtHFld','Grade')">
                                                                                                                    <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                                                                        width="16" height="16" /></a>
                                                                                                            </td>
                                                                                                        </tr>
                                                                                                    </table>
                                                                                                </td>
                                                                                            </tr>
                                                                                            <tr>
                                                                                                <td>
                                                                                                    <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label>
                                                                                                </td>
                                                                                                <td>
                                                                                                    <table>
                                                                                                        <tr>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                                                                                            </td>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <a href="javascript:openSearch('HdnBranch','txtHFld','Branch')">
                                                                                                                    <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                                                                        width="16" height="16" /></a>
                                                                                                            </td>
                                                                                                        </tr>
                                                                                                    </table>
                                                                                                </td>
                                                                                            </tr>
                                                                                            <tr>
                                                                                                <td>
                                                                                                    <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label>
                                                                                                </td>
                                                                                                <td>
                                                                                                    <table>
                                                                                                        <tr>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                                                                                            </td>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <a href="javascript:openSearch('HdnDept','txtHFld','Department')">
                                                                                                                    <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                                                                        width="16" height="16" /></a>
                                                                                                            </td>
                                                                                                        </tr>
                                                                                                    </table>
                                                                                                </td>
                                                                                            </tr>
                                                                                            <tr>
                                                                                                <td>
                                                                                                    <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label>
                                                                                                </td>
                                                                                                <td>
                                                                                                    <table>
                                                                                                        <tr>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                                                                                            </td>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <a href="javascript:openSearch('HdnDivision','txtHFld','Division')">
                                                                                                                    <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                                                                        width="16" height="16" /></a>
                                                                                                            </td>
                                                                                                        </tr>
                                                                                                    </table>
                                                                                                </td>
                                                                                            </tr>
                                                                                            <tr>
                                                                                                <td>
                                                                                                    <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label>
                                                                                                </td>
                                                                                                <td>
                                                                                                    <table>
                                                                                                        <tr>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                                                                                            </td>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <a href="javascript:openSearch('HdnUnit','txtHFld','Unit')">
                                                                                                                    <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                                                                        width="16" height="16" /></a>
                                                                                                            </td>
                                                                                                        </tr>
                                                                                                    </table>
                                                                                                </td>
                                                                                            </tr>
                                                                                            <tr>
                                                                                                <td>
                                                                                                    <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label>
                                                                                                </td>
                                                                                                <td>
                                                                                                    <table>
                                                                                                        <tr>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                                                                                            </td>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <a href="javascript:openSearch('HdnCategory','txtHFld','Category')">
                                                                                                                    <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                                                                        width="16" height="16" /></a>
                                                                                                            </td>
                                                                                                        </tr>
                                                                                                    </table>
                                                                                                </td>
                                                                                            </tr>
                                                                                            <tr>
                                                                                                <td>
                                                                                                    <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label>
                                                                                                </td>
                                                                                                <td>
                                                                                                    <table>
                                                                                                        <tr>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                                                                                            </td>
                                                                                                            <td style="padding-left: 0px">
                                                                                                                <a href="javascript:openSearch('HdnGroup','txtHFld','Group')">
                                                                                                                    <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                                                                        width="16" height="16" /></a>
                                                                                                            </td>
                                                                                                        </tr>
                                                                                                    </table>
                                                                                                </td>
                                                                                            </tr>
                                                                                            <tr>
                                                                                                <td>
                                                                                                    <asp:Label ID="Label11" runat="server" Text="Employee" ToolTip="Employee Name"></asp:Label>
                                                                                                </td>
                                                                                                <td>
                                                                                                    <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0" AutoPostBack="True" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                                                                                        <asp:ListItem Text="All" Value="0"></asp:ListItem>
                                                                                                        <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                                                                        <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                                                                    </asp:RadioButtonList>
                                                                                                </td>
                                                                                            </tr>
                                                                                            <tr>
                                                                                                <td></td>
                                                                                                <td>
                                                                                                    <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="310px" ReadOnly="True"></asp:TextBox>
                                                                                                    <img id="imgEmp" runat="server" align="middle" border="0" src="../Images/emp1.gif" />
                                                                                                    &nbsp;</img></a>
                                                                                                </td>
                                                                                            </tr>
                                                                                            <tr>
                                                                                                <td>Order by
                                                                                                </td>
                                                                                                <td>
                                                                                                    <asp:DropDownList ID="dpOrderBy" runat="server" Width="150px">
                                                                                                    </asp:DropDownList>
                                                                                                </td>
                                                                                            </tr>
                                                                                        </table>
                                                                                    </td>
                                                                                </tr>
                                                                            </table>
                                                                        </ContentTemplate>
                                                                    </cc1:TabPanel>
                                                                    <cc1:TabPanel ID="TabPanel2" runat="server" TabIndex="1" HeaderText="Select Fields">
                                                                        <ContentTemplate>
                                                                            <asp:UpdatePanel ID="UpdatePanel2" runat="server">
                                                                                <ContentTemplate>
                                                                                    <table>
                                                                                        <tr>
                                                                                            <td>
                                                                                                <div class="scrollGrid">
                                                                                                    <asp:GridView ID="GridView1" runat="server" BackColor="White" BorderColor="#CCCCCC"
                                                                                                        BorderStyle="None" BorderWidth="1px" CellPadding="3" DataKeyNames="Title"
                                                                                                        Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                                                        Width="430px" PageSize="15"
                                                                                                        OnSelectedIndexChanged="GridView1_SelectedIndexChanged"
                                                                                                        OnRowDataBound="GridView1_RowDataBound"
                                                                                                        OnPageIndexChanging="GridView1_PageIndexChanging">
                                                                                                        <Columns>
                                                                                                            <asp:TemplateField>
                                                                                                                <ItemTemplate>
                                                                                                                    <asp:CheckBox ID="chkItem" runat="server" SelectText="select" ShowSelectButton="True" AutoPostBack="True" />
                                                                                                                </ItemTemplate>
                                                                                                                <HeaderTemplate>
                                                                                                                    <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="True" OnCheckedChanged="chkAll_CheckedChanged" />
                                                                                                                </HeaderTemplate>
                                                                                                            </asp:TemplateField>
                                                                                                        </Columns>
                                                                                                        <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                                                        <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" />
                                                                                                        <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                                                                        <RowStyle CssClass="tablerow" />
                                                                                                        <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                                                                    </asp:GridView>
                                                                                                </div>
                                                                                            </td>
                                                                                        </tr>
                                                                                        <tr>
                                                                                            <td>
                                                                                                <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                                                                                <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                                                                                <asp:HiddenField ID="HdnId" runat="server" />
                                                                                            </td>
                                                                                        </tr>
                                                                                    </table>
                                                                                </ContentTemplate>
                                                                            </asp:UpdatePanel>
                                                                        </ContentTemplate>
                                                                    </cc1:TabPanel>
                                                                </cc1:TabContainer>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                    <table>
                                                        <tr>
                                                            <td colspan="2">
                                                                <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1" DisplayAfter="500">
                                                                    <ProgressTemplate>
                                                                        <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />&nbsp;<span
                                                                            class="repVwLoadMsg">Please wait..........</span>
                                                                    </ProgressTemplate>
                                                                </asp:UpdateProgress>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td colspan="2">
                                                                <asp:Button ID="btnViewReport" runat="server" Text="View Report" OnClientClick="disableButton();" OnClick="btnViewReport_Click" />
                                                                <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="View2" runat="server">
                                    <table>
                                        <tr>
                                            <td align="right">
                                                <asp:Button ID="btnHideReport" runat="server" Text="Back to Selection" OnClick="btnHideReport_Click" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rsweb:ReportViewer ID="ReportViewer1" runat="server" Width="980px" Height="600px">
                                                </rsweb:ReportViewer>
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
                            <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                            <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                            <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                            <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                            <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                            <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                            <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                            <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                            <asp:HiddenField ID="hdnCall" runat="server" />
                            <asp:HiddenField ID="hdnEmpStatus" runat="server" Value="" />
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
</asp:Content>
