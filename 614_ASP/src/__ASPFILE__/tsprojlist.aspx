<%@ Page Title="" Language="C#" MasterPageFile="~/TSMasterPage.master" AutoEventWireup="false"
    CodeFile="tsprojlist.aspx.cs" Inherits="TSProjList" %>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <input type="hidden" id="Hidden1" runat="server" />
    <input type="hidden" id="EmpCode" runat="server" />
    <input type="hidden" id="hidID" runat="server" />
    <input type="hidden" id="ddlid" runat="server" /> <input type="hidden" id="sFromDate"
        runat="server" />
    <input type="hidden" id="sToDate" runat="server" />
    <input type="hidden" id="hidIDCompare" runat="server" />
    <input type="hidden" id="ddlidCompare" runat="server" />
    <script language="javascript" type="text/javascript">

        function ToggleTab() {
            document.getElementById('<%=btnAssigned.ClientID %>').style.backgroundColor = "#E1ECF2";
            document.getElementById('<%=btnAssigned.ClientID %>').style.border = "2px solid #2b95bb";
            document.getElementById('<%=btnUnAssigned.ClientID %>').style.backgroundColor = "#ffffff";
            document.getElementById('<%=btnUnAssigned.ClientID %>').style.border = "white";
            document.getElementById('<%=btnSkills.ClientID %>').style.backgroundColor = "#ffffff";
            document.getElementById('<%=btnSkills.ClientID %>').style.border = "white";
        }

        function ShowData(type) {
            var hidAssigned = document.getElementById('<%=hidID.ClientID %>').value;
            var hidUnAssigned = document.getElementById('<%=hidIDCompare.ClientID %>').value;

            if (type == "Assigned") {
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['A'].style.display = 'block';
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['U'].style.display = 'none';
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['S'].style.display = 'none';

                document.getElementById('<%=btnAssigned.ClientID %>').style.backgroundColor = "#E1ECF2";
                document.getElementById('<%=btnAssigned.ClientID %>').style.borderColor = "#2b95bb";
                document.getElementById('<%=btnAssigned.ClientID %>').style.border = "2px solid #2b95bb";
                document.getElementById('<%=btnUnAssigned.ClientID %>').style.backgroundColor = "#ffffff";
                document.getElementById('<%=btnUnAssigned.ClientID %>').style.border = "white";
                document.getElementById('<%=btnSkills.ClientID %>').style.backgroundColor = "#ffffff";
                document.getElementById('<%=btnSkills.ClientID %>').style.border = "white";

                if (hidAssigned == "") {
                    if (document.getElementById("ctl00_ContentPlaceHolder1_dgProject") != null) {
                        document.getElementById('<%=dgProject.ClientID %>').innerHTML = '';
                        document.getElementById('<%=Menu1.ClientID %>').style.display = 'none';
                    }
                }
                else {
                    document.getElementById('<%=Menu1.ClientID %>').style.display = 'block';
                }
            }
            else if (type == "UnAssigned") {
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['A'].style.display = 'none';
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['U'].style.display = 'block';
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['S'].style.display = 'none';

                document.getElementById('<%=btnAssigned.ClientID %>').style.backgroundColor = "#ffffff";
                document.getElementById('<%=btnAssigned.ClientID %>').style.border = "white";
                document.getElementById('<%=btnUnAssigned.ClientID %>').style.backgroundColor = "#E1ECF2";
                document.getElementById('<%=btnUnAssigned.ClientID %>').style.borderColor = "#2b95bb";
                document.getElementById('<%=btnUnAssigned.ClientID %>').style.border = "2px solid #2b95bb";
                document.getElementById('<%=btnSkills.ClientID %>').style.backgroundColor = "#ffffff";
                document.getElementById('<%=btnSkills.ClientID %>').style.border = "white";

                if (hidUnAssigned == "") {
                    if (document.getElementById("ctl00_ContentPlaceHolder1_dgCompareProjects") != null) {
                        document.getElementById('<%=dgCompareProjects.ClientID %>').innerHTML = '';
                        document.getElementById('<%=Menu1.ClientID %>').style.display = 'none';
                    }
                }
                else {
                    document.getElementById('<%=Menu1.ClientID %>').style.display = 'block';
                }
            }
            else if (type == "Skills") {
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['A'].style.display = 'none';
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['U'].style.display = 'none';
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['S'].style.display = 'block';

                document.getElementById('<%=btnAssigned.ClientID %>').style.backgroundColor = "#ffffff";
                document.getElementById('<%=btnAssigned.ClientID %>').style.border = "white";
                document.getElementById('<%=btnUnAssigned.ClientID %>').style.backgroundColor = "#ffffff";
                document.getElementById('<%=btnUnAssigned.ClientID %>').style.border = "white";
                document.getElementById('<%=btnSkills.ClientID %>').style.backgroundColor = "#E1ECF2";
                document.getElementById('<%=btnSkills.ClientID %>').style.borderColor = "#2b95bb";
                document.getElementById('<%=btnSkills.ClientID %>').style.border = "2px solid #2b95bb";
            }
            else {
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['A'].style.display = 'none';
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['U'].style.display = 'none';
                document.getElementById('<%=dlk.ClientID %>').rows[0].cells['S'].style.display = 'none';
            }
        }

        function LoadData(type) { document.getElementById(type).click(); }

        function Validate() {
            document.getElementById('ctl00_ContentPlaceHolder1_lblTotalCount').innerHTML = ''; return true;
        }

        function SaveData() {
            var hidID = document.getElementById('<%=hidID.ClientID %>').value;

            if (hidID == '') {
                alert('No Employee Records to save.');
                return false;
            }

            var str = document.getElementById('hidCh').value;
            var arr = new Array();
            var arr = str.split(',');
            var Count;

            Count = 0;
            var Flag = false;
            for (i = 0; i < arr.length; i++) {
                if (document.getElementById(arr[i]).checked == true) {
                    Flag = true;
                    Count = Count + 1;
                }
            }

            if (Flag == false) {
                alert('No Employee Records to save. Please choice yes or no on grid.');
                return false;
            }
            else {
                if (confirm('Are you sure do you want to save the selected ' + Count + ' Records?')) {
                    document.getElementById('ctl00_ContentPlaceHolder1_lblTotalCount').innerHTML = Count + " Records";
                    document.getElementById('ctl00_ContentPlaceHolder1_lblTotalCount').style.display = "block";
                    document.getElementById('<%=btnAdd.ClientID %>').click();
                    return "true";
                }
                else {
                    return "false";
                }
            }
        }
    </script>
    <table border="0" cellpadding="0" cellspacing="0" width="100%">
        <tr>
            <td class="pagetitle">
                Project Assigned
            </td>
        </tr>
        <tr>
            <td>
                <table width="100%">
                    <tr>
                        <td id="tblGrpMaster" runat="server" colspan="6" style="padding-top: 20px;">
                            <fieldset class="ShiftFramework">
                                <table width="100%">
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblGroupAccNo1" runat="server" Text=""></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblGroupAccNo2" runat="server" Text=""></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblGroupAccNo3" runat="server" Text=""></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblGroupAccNo4" runat="server" Text=""></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblGroupAccNo5" runat="server" Text=""></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblProjectDeptName" runat="server" Text=""></asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:DropDownList ID="drpGroupAccNo1" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpGroupAccNo1_SelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpGroupAccNo2" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpGroupAccNo2_SelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpGroupAccNo3" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpGroupAccNo3_SelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpGroupAccNo4" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpGroupAccNo4_SelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpGroupAccNo5" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpGroupAccNo5_SelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpProjectDept" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpProjectDept_SelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <table class="tabTable" cellspacing="0">
                    <tr>
                        <td id="tab1" runat="server" class="tabHeader tabHeaderShow">
                            <asp:Button ID="btnAssigned" runat="server" Text="Assigned List" Style="background-color: #ffffff !important;"
                                CssClass="TSbutton" OnClientClick="return Validate();" OnClick="btnAssigned_Click" />
                        </td>
                        <td id="tab2" runat="server" class="tabHeader tabHeaderShow">
                            <asp:Button ID="btnUnAssigned" runat="server" Text="Un Assigned List" Style="background-color: #ffffff !important;"
                                CssClass="TSbutton" OnClientClick="return Validate();" OnClick="btnUnAssigned_Click" />
                        </td>
                        <td id="tab3" runat="server" class="tabHeader tabHeaderShow">
                            <asp:Button ID="btnSkills" runat="server" Text="Employee Skills" Style="background-color: #ffffff !important;"
                                CssClass="TSbutton" OnClientClick="return Validate();" OnClick="btnSkills_Click" />
                        </td>
                        <td class="tabHeader tabHeaderHide">
                        </td>
                        <td class="tabHeader tabHeaderHide" align="right">
                        </td>
                    </tr>
                    <tr>
                        <td colspan="5" class="tabBody">
                            <table border="0" cellpadding="0" cellspacing="0" width="100%">
                                <tr>
                                    <td>
                                        <table border="0" cellpadding="0" cellspacing="0" width="100%">
                                            <tr>
                                                <td>
                                                    <asp:Button ID="btnRemove" runat="server" Text="Remove" OnClick="btnSave_Click" />
                                                    <asp:Button ID="btnAdd" runat="server" Text="Assign" OnClick="btnSave_Click" />
                                                    <asp:Label ID="lblTotalCount" runat="server" Text="" Style="padding-left: 580px; color: Red; display: none"></asp:Label>
                                                </td>
                                                <td align="right">
                                                    <table border="0" cellpadding="0" cellspacing="0">
                                                        <tr>
                                                            <td>
                                                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False" 
                                                                    Orientation="Horizontal" onmenuitemclick="Menu1_MenuItemClick" 
                                                                    StaticSubMenuIndent="16px">
                                                                    <Items>
                                                                        <asp:MenuItem Text=" Filter Data" Value="Filter Data" ImageUrl="~/Images/Filter.png" 
                                                                            ToolTip="Filter Data"></asp:MenuItem>
                                                                    </Items>
                                                                    <LevelMenuItemStyles>
                                                                        <asp:MenuItemStyle CssClass="AddPanelStyle"></asp:MenuItemStyle>
                                                                    </LevelMenuItemStyles>
                                                                </asp:Menu>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <table border="0" cellpadding="0" cellspacing="0" width="100%">
                                            <tr>
                                                <td valign="top">
                                                    <asp:Panel ID="Panel1" runat="server" ScrollBars="None" Width="100%" Style="margin: 0px; clear: both;
                                                        display: block; float: left;">
                                                        <table id="dlk" runat="server" width="98%" border="0" cellpadding="0" cellspacing="0">
                                                            <tr id="A" runat="server">
                                                                <td>
                                                                    <atlas:UpdatePanel ID="UpdatePanel3" runat="server">
                                                                        <Triggers>
                                                                            <atlas:AsyncPostBackTrigger ControlID="dgProject" />
                                                                        </Triggers>
                                                                        <ContentTemplate>
                                                                            <br />
                                                                            <asp:DataGrid ID="dgProject" runat="server" Width="98%" Style="margin: 0px;" AllowSorting="True"
                                                                                AlternatingItemStyle-Wrap="False" HeaderStyle-Wrap="False" ItemStyle-Wrap="False"
                                                                                AutoGenerateColumns="False" FooterStyle-Wrap="False" CellSpacing="0" CellPadding="0"
                                                                                ShowFooter="True" GridLines="Both" OnItemDataBound="dgProject_OnItemDataBound"
                                                                                PageSize="15" OnSortCommand="dgProject_SortCommand">
                                                                                <FooterStyle HorizontalAlign="Left" />
                                                                                <AlternatingItemStyle BackColor="AliceBlue" />
                                                                                <HeaderStyle Wrap="False" />
                                                                                <ItemStyle Wrap="False" />
                                                                                <Columns>
                                                                                    <asp:TemplateColumn HeaderStyle-CssClass="gridheader" HeaderStyle-Width="5px" SortExpression="Assigned_Status"
                                                                                        ItemStyle-Width="5px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <asp:TextBox ID="txtStatus" Style="display: none" runat="server" Text='<%#Eval("CheckStatus")%>'></asp:TextBox>
                                                                                            <asp:CheckBox ID="chkStatus" runat="server" />
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="5px" HorizontalAlign="Left" />
                                                                                        <HeaderTemplate>
                                                                                            <asp:CheckBox ID="chkMarkAll" Text="" OnClick="ClickMarkAll();" ToolTip="Mark All"
                                                                                                runat="server" />
                                                                                            Is<br />
                                                                                            Assigned</HeaderTemplate>
                                                                                        <HeaderStyle Width="5px" CssClass="gridheader"></HeaderStyle>
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn Visible="False" HeaderStyle-CssClass="gridheader" SortExpression="Emp_Code"
                                                                                        HeaderText="Employee Code" ItemStyle-Width="20px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Emp_Code")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="20px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Emp_Name"
                                                                                        HeaderText="Employee Name" ItemStyle-Width="120px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Emp_Name")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="120px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Assigned_From_Date"
                                                                                        HeaderText="From Date" ItemStyle-Width="50px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Assigned_From_Date")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="50px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Assigned_To_Date"
                                                                                        HeaderText="To Date" ItemStyle-Width="50px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Assigned_To_Date")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="50px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Project_Name"
                                                                                        HeaderText="Project Name" ItemStyle-Width="200px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Project_Name")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="200px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="WorkLocation_Name"
                                                                                        HeaderText="Work Location" ItemStyle-Width="100px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("WorkLocation_Name")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="100px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Assigned_Remarks"
                                                                                        HeaderText="Remarks" ItemStyle-Width="250px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Assigned_Remarks")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="250px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Assigned_Status"
                                                                                        HeaderText="Status" ItemStyle-Width="80px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Assigned_Status")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="80px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Department_Name"
                                                                                        HeaderText="Department Name" ItemStyle-Width="200px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Department_Name")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="200px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                </Columns>
                                                                                <PagerStyle Mode="NumericPages" HorizontalAlign="Right" CssClass="gridheader" />
                                                                            </asp:DataGrid>
                                                                        </ContentTemplate>
                                                                    </atlas:UpdatePanel>
                                                                </td>
                                                            </tr>
                                                            <tr id="U" runat="server">
                                                                <td>
                                                                    <atlas:UpdatePanel ID="UpdatePanel2" runat="server">
                                                                        <Triggers>
                                                                            <atlas:AsyncPostBackTrigger ControlID="dgCompareProjects" />
                                                                        </Triggers>
                                                                        <ContentTemplate>
                                                                            <br />
                                                                            <asp:DataGrid ID="dgCompareProjects" runat="server" Width="98%" Style="margin: 0px;"
                                                                                AllowSorting="True" AlternatingItemStyle-Wrap="False" HeaderStyle-Wrap="False"
                                                                                ItemStyle-Wrap="False" AutoGenerateColumns="False" FooterStyle-Wrap="False" CellSpacing="0"
                                                                                CellPadding="0" ShowFooter="True" GridLines="Both" OnItemDataBound="dgCompareProjects_OnItemDataBound"
                                                                                PageSize="15" OnSortCommand="dgCompareProjects_SortCommand">
                                                                                <FooterStyle HorizontalAlign="Left" />
                                                                                <AlternatingItemStyle BackColor="AliceBlue" />
                                                                                <HeaderStyle Wrap="False" />
                                                                                <ItemStyle Wrap="False" />
                                                                                <Columns>
                                                                                    <asp:TemplateColumn HeaderStyle-CssClass="gridheader" HeaderStyle-Width="5px" SortExpression="Assigned_Status_For_Compare"
                                                                                        ItemStyle-Width="5px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <asp:TextBox ID="txtCompareStatus" Style="display: none" runat="server" Text='<%#Eval("CompareCheckStatus")%>'></asp:TextBox>
                                                                                            <asp:CheckBox ID="chkCompareStatus" runat="server" />
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="5px" HorizontalAlign="Left" />
                                                                                        <HeaderTemplate>
                                                                                            <asp:CheckBox ID="chkCompareMarkAll" Text="" OnClick="ClickCompareMarkAll();" ToolTip="Mark All"
                                                                                                runat="server" />
                                                                                            Is<br />
                                                                                            Assigned</HeaderTemplate>
                                                                                        <HeaderStyle Width="5px" CssClass="gridheader"></HeaderStyle>
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn Visible="False" HeaderStyle-CssClass="gridheader" SortExpression="Emp_Code"
                                                                                        HeaderText="Employee Code" ItemStyle-Width="20px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Emp_Code")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="20px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Emp_Name"
                                                                                        HeaderText="Employee Name" ItemStyle-Width="120px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Emp_Name")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="120px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Assigned_From_Date_For_Compare"
                                                                                        HeaderText="From Date" ItemStyle-Width="50px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("CompareAssigned_From_Date")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="50px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Assigned_To_Date_For_Compare"
                                                                                        HeaderText="To Date" ItemStyle-Width="50px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("CompareAssigned_To_Date")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="50px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Project_Name_For_Compare"
                                                                                        HeaderText="Project Name" ItemStyle-Width="200px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("CompareProject_Name")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="200px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="WorkLocation_Name_For_Compare"
                                                                                        HeaderText="Work Location" ItemStyle-Width="100px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("CompareWorkLocation_Name")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="100px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Assigned_Remarks_For_Compare"
                                                                                        HeaderText="Remarks" ItemStyle-Width="250px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("CompareAssigned_Remarks")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="250px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Assigned_Status_For_Compare"
                                                                                        HeaderText="Status" ItemStyle-Width="80px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("CompareAssigned_Status")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="80px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-Wrap="False" HeaderStyle-CssClass="gridheader" SortExpression="Department_Name_For_Compare"
                                                                                        HeaderText="Department Name" ItemStyle-Width="200px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("CompareDepartment_Name")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="200px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" Wrap="False" />
                                                                                    </asp:TemplateColumn>
                                                                                </Columns>
                                                                                <PagerStyle Mode="NumericPages" HorizontalAlign="Right" CssClass="gridheader" />
                                                                            </asp:DataGrid>
                                                                        </ContentTemplate>
                                                                    </atlas:UpdatePanel>
                                                                </td>
                                                            </tr>
                                                            <tr id="S" runat="server">
                                                                <td>
                                                                    <atlas:UpdatePanel ID="UpdatePanel1" runat="server">
                                                                        <Triggers>
                                                                            <atlas:AsyncPostBackTrigger ControlID="dgSkills" />
                                                                        </Triggers>
                                                                        <ContentTemplate>
                                                                            <br />
                                                                            <asp:DataGrid ID="dgSkills" runat="server" Width="98%" Style="margin: 0px;" AllowSorting="True"
                                                                                AlternatingItemStyle-Wrap="False" HeaderStyle-Wrap="False" ItemStyle-Wrap="False"
                                                                                AutoGenerateColumns="False" FooterStyle-Wrap="False" CellSpacing="0" CellPadding="0"
                                                                                ShowFooter="True" GridLines="Both" OnItemDataBound="dgSkills_OnItemDataBound"
                                                                                PageSize="15" OnPageIndexChanged="dgSkills_Page">
                                                                                <FooterStyle HorizontalAlign="Left" />
                                                                                <AlternatingItemStyle BackColor="AliceBlue" />
                                                                                <HeaderStyle Wrap="False" />
                                                                                <ItemStyle Wrap="False" />
                                                                                <Columns>
                                                                                    <asp:TemplateColumn HeaderStyle-CssClass="gridheader" SortExpression="Work_Location"
                                                                                        HeaderText="Work Location" ItemStyle-Width="100px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Work_Location")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="100px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-CssClass="gridheader" SortExpression="Sub_Skill_Name"
                                                                                        HeaderText="Sub Skill Name" ItemStyle-Width="300px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Sub_Skill_Name")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="300px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-CssClass="gridheader" SortExpression="Skill_Level"
                                                                                        HeaderText="Skill Level" ItemStyle-Width="100px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Skill_Level")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="100px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-CssClass="gridheader" SortExpression="Completed_Month_Year"
                                                                                        HeaderText="Completed Month Year" ItemStyle-Width="150px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Completed_Month_Year")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="150px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" />
                                                                                    </asp:TemplateColumn>
                                                                                    <asp:TemplateColumn HeaderStyle-CssClass="gridheader" SortExpression="Duration"
                                                                                        HeaderText="Duration" ItemStyle-Width="100px" ItemStyle-HorizontalAlign="Left">
                                                                                        <ItemTemplate>
                                                                                            <%#: Eval("Duration")%>
                                                                                        </ItemTemplate>
                                                                                        <ItemStyle Width="100px" HorizontalAlign="Left" />
                                                                                        <HeaderStyle CssClass="gridheader" />
                                                                                    </asp:TemplateColumn>
                                                                                </Columns>
                                                                                <PagerStyle Mode="NumericPages" HorizontalAlign="Right" CssClass="gridheader" />
                                                                            </asp:DataGrid>
                                                                        </ContentTemplate>
                                                                    </atlas:UpdatePanel>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </asp:Panel>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <table border="0" cellpadding="0" cellspacing="0" width="100%">
                                                        <tr>
                                                            <td>
                                                                <ajaxToolkit:CollapsiblePanelExtender ID="cpeFilter" runat="server" TargetControlID="pnlFilter"
                                                                    CollapseControlID="lblSearch" ExpandControlID="lblSearch" Collapsed="True" TextLabelID="lblSearch"
                                                                    CollapsedText="(Show Filter Mode)" ExpandedText="(Hide Filter Mode)" ImageControlID="Img1"
                                                                    ExpandedImage="~/Images/down_arrow.png" CollapsedImage="~/Images/arrow_right.jpg"
                                                                    SuppressPostBack="True" />
                                                                <asp:Panel ID="pnlFilter" runat="server" Height="0px">
                                                                <asp:table ID="pnlTable" runat="server" BorderColor="#133356" BorderStyle="Solid"
                                                                    BorderWidth="1px" Width="99%" HorizontalAlign="Center" BackColor="#ECF3F5">
                                                                    <asp:TableRow>
                                                                        <asp:TableCell ID="TableCell1" Width="100%" HorizontalAlign="left">
                                                                                                 <table border="0" cellpadding="0" cellspacing="0">
                                                      <tr>
                                                        <td width="112px">
                                                        <asp:Label ID="lblFromDate" runat="server" CssClass="textLblStyle" Text="From Date : "></asp:Label>
                                                        </td>
                                                         <td width="137px">
                                                            
                                                            <atlas:UpdatePanel ID="Up_FromDate" runat="server">
                                                                <ContentTemplate>
                                                                </ContentTemplate>
                                                            </atlas:UpdatePanel>
                                                            <asp:TextBox ID="txtFromDate" ForeColor="black"  class="textbox" 
                                                                runat="server" Width="95px" Style="border-style: ridge; height: 19px;" 
                                                                AutoPostBack="True" ontextchanged="txtFromDate_TextChanged"></asp:TextBox>
                                                            <asp:ImageButton ID="im1" runat="server" CausesValidation="False" ImageUrl="~/Images/Calendar_scheduleHS.png"
                                                                AlternateText="Click to show calendar" />
                                                            <ajaxToolkit:CalendarExtender ID="CEFromDate" runat="server" TargetControlID="txtFromDate"
                                                                PopupButtonID="im1" Enabled="True" />
                                                        </td>
                                                        <td width="76px">
                                                        <asp:Label ID="Label1"  runat="server" CssClass="textLblStyle" Text="To Date : "></asp:Label>                                                                        
                                                        </td>
                                                        <td width="260px">
                                                            
                                                            <atlas:UpdatePanel ID="Up_Todate" runat="server">
                                                                <ContentTemplate>
                                                                </ContentTemplate>
                                                            </atlas:UpdatePanel>
                                                            <asp:TextBox ID="txtToDate" ForeColor="black"  class="textbox" 
                                                                runat="server" Width="95px" Style="border-style: ridge; height: 19px;" 
                                                                AutoPostBack="True" ontextchanged="txtToDate_TextChanged"></asp:TextBox>
                                                            <asp:ImageButton ID="im" runat="server" CausesValidation="False" ImageUrl="~/Images/Calendar_scheduleHS.png"
                                                                AlternateText="Click to show calendar" />
                                                            <ajaxToolkit:CalendarExtender ID="CEToDate" runat="server" TargetControlID="txtToDate"
                                                                PopupButtonID="im" Enabled="True" />
                                                        </td>
                                                        <td width="84px">
                                                        <asp:Label ID="Label2" runat="server" ForeColor="black" CssClass="textLblStyle" 
                                                                Text="Accounting No. : "></asp:Label>                                                                        
                                                        </td>
                                                        <td width="118px">
                                                            <asp:TextBox ID="txtCategory" ForeColor="black" CssClass="textbox"
                                                                            AutoCompleteType="Disabled" runat="server" Text='<%#Eval("Accounting_No")%>' 
                                                                            Width="95px" AutoPostBack="True" 
                                                                ontextchanged="txt_Category_TextChanged"></asp:TextBox>
                                                                        
                                                                    </td>
                                                        <td width="76px">
                                                        <asp:Label ID="Label3" runat="server" ForeColor="black" CssClass="textLblStyle" 
                                                                Text="Emp Code : "></asp:Label>                                                                        
                                                        </td>
                                                        <td width="141px">
                                                            <asp:TextBox ID="txtEmpCode" ForeColor="black" CssClass="textbox"
                                                                            AutoCompleteType="Disabled" runat="server" Text='<%#Eval("TS_Emp_Code")%>' 
                                                                            Width="95px" AutoPostBack="True" 
                                                                ontextchanged="txtEmpCode_TextChanged"></asp:TextBox>
                                                                        
                                                                    </td>
                                                        <td width="104px">
                                                        <asp:Label ID="Label4"  runat="server" ForeColor="black" CssClass="textLblStyle" 
                                                                Text="Project Code : " Width="92px"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="txtAbbrName" ForeColor="black" 
                                                                            CssClass="textbox" AutoCompleteType="Disabled" runat="server" 
                                                                            Text='<%#Eval("ShortName")%>' Width="95px" AutoPostBack="True" 
                                                                ontextchanged="txtAbbrName_TextChanged"></asp:TextBox>
                                                                        
                                                        </td>
                                                    </tr>
                                                </table>
                                                   <table cellpadding="0" cellspacing="0">
                                                       <tr>
                                                        <td width="107px">
                                                        <asp:Label ID="Label12"  runat="server" CssClass="textLblStyle" Text="TSFor : "></asp:Label>
                                                        </td>
                                                        <td>
                                                        <asp:RadioButtonList ID="rdbAttendance" runat="server" RepeatDirection="Horizontal"  
                                                               AutoPostBack="True" 
                                                                OnSelectedIndexChanged="rdbAttendance_SelectedIndexChanged">
                                                               <asp:ListItem Selected="True" Value="A" Text="Attendance" >&nbsp;</asp:ListItem>
                                                               <asp:ListItem Value="T" Text="TimeSheet" >&nbsp;</asp:ListItem>
                                                         </asp:RadioButtonList>
                                                        </td>
                                                         
                                                    </tr>
                                                    </table>
                                                    <table border="0" cellpadding="0" cellspacing="0">
                                                      <tr>
                                                        <td width="115px">
                                                            <asp:Label ID="Label5" runat="server" ForeColor="black" CssClass="textLblStyle" 
                                                                Text="Department Name : "></asp:Label>  
                                                        </td>
                                                        <td width="314px">
                                                            <atlas:UpdatePanel ID="Up_DrpDepartment" runat="server">
                                                               <ContentTemplate>
                                                        
                                                           </ContentTemplate>
                                                        </atlas:UpdatePanel>
                                                                <asp:DropDownList ID="drpDepartmentName" ForeColor="black" runat="server" 
                                                                    CssClass="dropdownlist" AutoPostBack="True" Width="50%" 
                                                                    onselectedindexchanged="drpDepartmentName_SelectedIndexChanged"></asp:DropDownList>
                                                        </td>
                                                        <td width="73px" align="left">
                                                            
                                                            <asp:Label ID="Label6"  runat="server" CssClass="textLblStyle" 
                                                                Text="Work Location : " Width="105px"></asp:Label>
                                                        </td>
                                                        <td width="180px">
                                                            
                                                            <atlas:UpdatePanel ID="Up_DrpWorkLocation" runat="server">
                                                            <ContentTemplate>
                                                        
                                                           </ContentTemplate>
                                                        </atlas:UpdatePanel>
                                                                <asp:DropDownList ID="drpWorkLocation" ForeColor="black" CssClass="dropdownlist" 
                                                                    Width="50%" runat="server" AutoPostBack="True" 
                                                                    OnSelectedIndexChanged="drpWorkLocation_SelectedIndexChanged"></asp:DropDownList>
                                                        </td>
                                                        <td>
                                                            
                                                            <atlas:UpdatePanel ID="Up_lblTotalCount" runat="server">
                                                        <ContentTemplate>
                                                        
                                                           </ContentTemplate>
                                                        </atlas:UpdatePanel>
                                                            <asp:Label ID="Label7"  runat="server" CssClass="textLblStyle" 
                                                                Text="Total Count : "></asp:Label>
                                                            <asp:Label ID="lbltotcnt" CssClass="textLblStyle" ForeColor="black" 
                                                                Text="Count" runat="server"></asp:Label>
                                                        </td>
                                                    </tr>
                                                
                                                </table>
                                                   
                                                                        </asp:TableCell>
                                                                    </asp:TableRow>
                                                                </asp:table>
                                                                 </asp:Panel>
                                             <atlas:UpdatePanel ID="update_links" runat="server">
                                                 <ContentTemplate>
                                                                <table border="0" cellpadding="0" cellspacing="0" style="display:none">
                                                                    <tr>
                                                                        <td>
                                                                            <asp:Label ID="Img1" runat="server" />
                                                                            <asp:Label ID="lblSearch" runat="server" CssClass="labelbold" Font-Names="Verdana"
                                                                                ForeColor="Black" Text="Show Filter Criteria" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                    </ContentTemplate>
                                                        </atlas:UpdatePanel>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
</asp:Content>
