<%@ Page Language="C#" MasterPageFile="~/SpineMasterPage.master" AutoEventWireup="true"
    CodeFile="goaldef.aspx.cs" Inherits="GoalDef" Title="Goal Definition" ValidateRequest="false"
    StylesheetTheme="TabContainerTheme" EnableEventValidation="false" %>

<%@ Reference Control="~/pms/goallibrary.ascx" %>
<%@ Register Src="goallibrary.ascx" TagName="goallibrary" TagPrefix="uc10" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="CKEditor" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cph" runat="Server">
    <script type="text/javascript" >
       
           
            function HideDropDown()
            {
                $("#ddl").hide();
                return true;
            }
            
            $(document).ready(function () {
                    $('.lsbRatingScale option').each(function(){
                    if ($(this).val() == '0') {
                        
                        $(this).remove();  
                    }
                })
               
                $(".lsbRatingScale").show();
               })
    </script>
    <table width="100%" cellpadding="0" cellspacing="0">
        <tr>
            <td class="SpineCaption" style="height: 25px">
                <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                    <ContentTemplate>
                        Goal Definition -
                        <asp:Label ID="lblEmpDeptDesig" runat="server" Text=""></asp:Label></ContentTemplate>
                </asp:UpdatePanel>
                <table width="100%">
                    <tr>
                        <td align="left">
                            <asp:Label ID="lblEmp" runat="server" Text="" Font-Bold="true" ForeColor="#0066CC"></asp:Label>
                        </td>
                    </tr>
                </table>
                <CKEditor:TabContainer ID="TabContainer2" runat="server" ActiveTabIndex="1">
                    <CKEditor:TabPanel ID="tabPanelKsaKra" runat="server" HeaderText="KSA / KRA">
                        <HeaderTemplate>
                            <div class="tab-content">
                                <asp:Image ImageUrl="~/Images/x1.png" runat="server" />
                                <span>KSA / KRA</span>
                                <asp:Image ImageUrl="~/Images/x2.png" runat="server" />
                            </div>
                        </HeaderTemplate>
                        <ContentTemplate>
                            <table width="100%">
                                <tr>
                                    <td align="left">
                                        <asp:Label ID="Label9" runat="server"></asp:Label>
                                        <asp:DropDownList ID="dpGoalType1" runat="server">
                                        </asp:DropDownList>
                                        <asp:Label ID="lblKSA_KRATotWtgDisp" runat="server" Text=""></asp:Label>
                                        <asp:Label ID="lblTotalWtgKSA_KRA" runat="server" Text="0"></asp:Label>
                                    </td>
                                    <td align="right">
                                        <table>
                                            <tr>
                                                <td class="tdNoRight">
                                                    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick"
                                                        StaticSubMenuIndent="16px" Font-Bold="False">
                                                        <Items>
                                                            <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New">
                                                            </asp:MenuItem>
                                                            <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete">
                                                            </asp:MenuItem>
                                                        </Items>
                                                        <LevelMenuItemStyles>
                                                            <asp:MenuItemStyle CssClass="AddPanelStyle" Font-Underline="False" />
                                                        </LevelMenuItemStyles>
                                                    </asp:Menu>
                                                </td>
                                                <td class="tdNoLeft">
                                                    <ul id="ddlOptions">
                                                        <li class="dropdown">
                                                            <a href="#" class="custCommonBtn dropdown-toggle cddlBtn" data-toggle="dropdown"><i class="fas fa-cog cCog"></i>Utility <b class="caret"></b></a>
                                                            <ul class="dropdown-menu">
                                                                <li>
                                                                    <asp:Button ID="btnAddDefault" runat="server" Text="Add Default" OnClick="btnAddDefault_Click" Style="background-color: transparent !important; color: #26282a !important;"/>
                                                                </li>
                                                                <li>
                                                                    <asp:Button ID="btnCopyWeightage" runat="server" Text="Copy Weightage"
                                                                        OnClick="btnCopyWeightage_Click" Style="background-color: transparent !important; color: #26282a !important;" />
                                                                </li>
                                                            </ul>
                                                        </li>
                                                    </ul>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                            <table width="100%">
                                <tr>
                                    <td style="padding-left: 0px">
                                        <hr />
                                    </td>
                                </tr>
                                <tr>
                                    <td style="height: 40px; padding-left: 0px;">
                                        <asp:Label ID="lblMsgKSAKRA" runat="server" Font-Bold="False" 
                                            ForeColor="#006699"></asp:Label>
                                    </td>
                                </tr>
                            </table>
                            <asp:Panel ID="pnlKSAKRA" runat="server" ScrollBars="Auto" Height="400px" Width="100%">
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="False" BackColor="White"
                                                BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="1"
                                                DataKeyNames="GoalId" Height="1px" OnDataBound="GridView2_DataBound" PageSize="50"
                                                OnPageIndexChanged="GridView2_PageIndexChanged" OnPageIndexChanging="GridView2_PageIndexChanging"
                                                OnRowDataBound="GridView2_RowDataBound" OnSelectedIndexChanged="GridView2_SelectedIndexChanged"
                                                Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid;
                                                border-bottom: #cccccc 1px solid" Width="100%" AllowPaging="True" CssClass="tblGrid">
                                                <Columns>
                                                    <asp:TemplateField>
                                                        <HeaderTemplate>
                                                            <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                        </HeaderTemplate>
                                                        <ItemTemplate>
                                                            <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif"
                                                        SelectText=" Edit "  ShowSelectButton="True" />
                                                </Columns>
                                                <FooterStyle BackColor="White" ForeColor="#000066" CssClass="Cust-Pager"/>
                                                <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" />
                                                <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                <RowStyle CssClass="tablerow" />
                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                            </asp:GridView>
                                        </div>
                                    </div>
                                </div>
                            </asp:Panel>
                            <asp:SqlDataSource ID="SqlDataSource2" runat="server">
                            </asp:SqlDataSource>
                        </ContentTemplate>
                    </CKEditor:TabPanel>
                    <CKEditor:TabPanel runat="server">
                        <ContentTemplate>
                            <table width="100%">
                                <tr>
                                    <td style="padding-left: 0px">
                                        <table width="100%">
                                            <tr>
                                                <td style="padding-left: 0px">
                                                    <asp:Label ID="Label5" runat="server" Font-Bold="False" Text="Type *"></asp:Label>
                                                    <asp:DropDownList ID="dpGoalType2" runat="server" AutoPostBack="True"
                                                        OnSelectedIndexChanged="dpGoalType2_SelectedIndexChanged">
                                                    </asp:DropDownList>
                                                </td>
                                                <td>
                                                    <asp:Label ID="lblGOFTotWtgDisp" runat="server" Text="Total Wtg : "></asp:Label>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </ContentTemplate>
                    </CKEditor:TabPanel>
                </CKEditor:TabContainer>
            </td>
        </tr>
    </table>
    
      
</asp:Content>
