<%@ Control Language="C#" AutoEventWireup="true" Inherits="UserControls_ExtraGroupFilter" %>

<%@ Register Src="~/UserControls/Pay99MasterFilter.ascx" TagName="Pay99MasterFilter" TagPrefix="uc1" %>
        <script>
            function IMG1_onclick() {

            }
            function openSearch(ref, hdnfield, hdnQuery) {
                setIdByValue(hdnfield, ref);
                var datepopup = "";
                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR",
                    "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

                datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR",
                    "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }

            function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

                setIdByValue(hdnfield, ref);

                var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&mStatus=" + getValById('hdnEmpStatus') + "&reqfor=HR&FilterCond=" + getValById(hdnFilter),
                    "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            }
        </script>
        <uc1:Pay99MasterFilter ID="Pay99MasterFilter1" runat="server" Is="contain" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:Panel ID="pnlGrade" runat="server">
                    <tr style="height: 28px;">
                        <td class="tdwidth tdAlignTop">
                            <asp:Label ID="lblGrade" runat="server" Text="Grade" ToolTip="Grade Name"></asp:Label></td>
                        <td colspan="2">
                            <asp:TextBox ID="txtGrade" runat="server" CssClass="input350"
                                ReadOnly="True"></asp:TextBox>
                        </td>
                        <td>
                            <a href="javascript:openSearch('GroupFilter1_HdnGrade','GroupFilter1_HdnQPopUp','Grade')">
                                <img id="Img1" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                            </a>
                        </td>
                    </tr>
                </asp:Panel>
                <asp:Panel ID="pnlBranch" runat="server">
                    <tr style="height: 28px;">
                        <td class="tdwidth tdAlignTop">
                            <asp:Label ID="lblBranch" runat="server" Text="Branch" ToolTip="Branch Name"></asp:Label></td>
                        <td colspan="2">
                            <asp:TextBox ID="txtBranch" runat="server" CssClass="input350"
                                ReadOnly="True"></asp:TextBox>
                        </td>
                        <td>
                            <a href="javascript:openSearch('GroupFilter1_HdnBranch','GroupFilter1_HdnQPopUp','Branch')">
                                <img id="Img3" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                            </a>
                        </td>
                    </tr>
                </asp:Panel>
                <asp:Panel ID="pnlDept" runat="server">
                    <tr style="height: 28px;">
                        <td class="tdwidth tdAlignTop">
                            <asp:Label ID="lblDepartment" runat="server" Text="Department" ToolTip="Department Name"></asp:Label></td>
                        <td colspan="2">
                            <asp:TextBox ID="txtDept" runat="server" CssClass="input350"
                                ReadOnly="True"></asp:TextBox>
                        </td>
                        <td>
                            <a href="javascript:openSearch('GroupFilter1_HdnDept','GroupFilter1_HdnQPopUp','Department')">
                                <img id="Img4" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                            </a>
                        </td>
                    </tr>
                </asp:Panel>

                <asp:Panel ID="pnlDivision" runat="server">
                    <tr style="height: 28px;">
                        <td class="tdwidth tdAlignTop">
                            <asp:Label ID="lblDivision" runat="server" Text="Division" ToolTip="Division Name"></asp:Label></td>
                        <td colspan="2">
                            <asp:TextBox ID="txtDivision" runat="server" CssClass="input350"
                                ReadOnly="True"></asp:TextBox>
                        </td>
                        <td>
                            <a href="javascript:openSearch('GroupFilter1_HdnDivision','GroupFilter1_HdnQPopUp','Division')">
                                <img id="Img5" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                            </a>
                        </td>
                    </tr>
                </asp:Panel>

                <asp:Panel ID="pnlUnit" runat="server">
                    <tr style="height: 28px;">
                        <td class="tdwidth tdAlignTop">
                            <asp:Label ID="lblUnit" runat="server" Text="Unit" ToolTip="Unit Name"></asp:Label></td>
                        <td colspan="2">
                            <asp:TextBox ID="txtUnit" runat="server" CssClass="input350"
                                ReadOnly="True"></asp:TextBox>
                        </td>
                        <td>
                            <a href="javascript:openSearch('GroupFilter1_HdnUnit','GroupFilter1_HdnQPopUp','Unit')">
                                <img id="Img6" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                            </a>
                        </td>
                    </tr>
                </asp:Panel>
                <asp:Panel ID="pnlCategory" runat="server">
                    <tr style="height: 28px;">
                        <td class="tdwidth tdAlignTop">
                            <asp:Label ID="lblCategory" runat="server" Text="Category" ToolTip="Category Name"></asp:Label></td>
                        <td colspan="2">
                            <asp:TextBox ID="txtCategory" runat="server" CssClass="input350"
                                ReadOnly="True"></asp:TextBox>
                        </td>
                        <td>
                            <a href="javascript:openSearch('GroupFilter1_HdnCategory','GroupFilter1_HdnQPopUp','Category')">
                                <img id="Img7" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                            </a>
                        </td>
                    </tr>
                </asp:Panel>
                <asp:Panel ID="pnlGroup" runat="server">
                    <tr style="height: 28px;">
                        <td class="tdwidth tdAlignTop">
                            <asp:Label ID="lblGroup" runat="server" Text="Group" ToolTip="Group Name"></asp:Label></td>
                        <td colspan="2">
                            <asp:TextBox ID="txtGroup" runat="server" CssClass="input350"
                                ReadOnly="True"></asp:TextBox>
                        </td>
                        <td>
                            <a href="javascript:openSearch('GroupFilter1_HdnGroup','GroupFilter1_HdnQPopUp','Group')">
                                <img id="Img8" class="ImgClass" onclick="return IMG1_onclick()" src="../Images/emp1.gif" />
                            </a>
                        </td>
                    </tr>
                </asp:Panel>
                <asp:Panel ID="pnlEmp" runat="server">
                    <tr style="height: 28px;">
                        <td class="tdwidth tdAlignTop">
                            <asp:Label ID="lblEmpStatus" runat="server" Text="Status"></asp:Label></td>
                        <td colspan="2">
                            <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal"
                                CellPadding="0" CellSpacing="0" AutoPostBack="True">
                                <asp:ListItem Text="All" Value=""></asp:ListItem>
                                <asp:ListItem Selected="True" Text="Current" Value="1"></asp:ListItem>
                                <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                            </asp:RadioButtonList>
                        </td>
                        <td></td>
                    </tr>

                    <tr style="height: 10px">
                        <td colspan="5"></td>
                    </tr>

                    <tr>
                        <td class="tdwidth tdAlignTop">
                            <asp:Label ID="lblEmp" runat="server" Text="Employee"></asp:Label></td>
                        <td colspan="3">
                            <asp:TextBox ID="TxtEmp" runat="server" CssClass="input350"
                                ReadOnly="True"></asp:TextBox></td>
                        <td>
                            <asp:ImageButton ID="imgEmp" runat="server" class="ImgClass" src="../Images/emp1.gif" />
                        </td>
                    </tr>

                </asp:Panel>
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
        <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
        <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
        <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
        <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
        <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
        <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
        <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
        <asp:HiddenField ID="hdnEmpStatus" runat="server" />
        <asp:HiddenField ID="hdnFilterCond0" runat="server" />
        <asp:HiddenField ID="hdnFilterCond1" runat="server" />
        <asp:HiddenField ID="hdnFilterCond2" runat="server" />
        <asp:HiddenField ID="hdnFilterCond3" runat="server" />
        <asp:HiddenField ID="hdnFilterCond4" runat="server" />
        <asp:HiddenField ID="hdnFilterCond5" runat="server" />
        <asp:HiddenField ID="hdnFilterCond6" runat="server" />
        <asp:HiddenField ID="hdnFilterCond7" runat="server" />

        <asp:HiddenField ID="hdnCall" runat="server" />
