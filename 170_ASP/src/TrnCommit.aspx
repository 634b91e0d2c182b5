<%@ Page EnableEventValidation="false" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="TrnCommit" Title="Training" Culture="auto" meta:resourcekey="PageResource1" UICulture="auto" %>

<%@ Register Src="../UserControls/QList.ascx" TagName="QList" TagPrefix="uc1" %>

<asp:Content ID="ContentHead" runat="server" ContentPlaceHolderID="head">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <link href="../navbar_files/V502/CSS/select2.min.css" rel="stylesheet" />
    <script src="../navbar_files/V502/select2.full.min.js"></script>
    <%= Resources.Attendance_Usercontrols_MasterPg.str_script %><%=TabContainer1.ClientID%>').get_tabs()[3].set_enabled(true);
        //              }
        //              else {
        //                  $find('<%=TabContainer1.ClientID%><%= Resources.Attendance_Usercontrols_MasterPg.str_Val527 %><%=TabContainer1.ClientID%>').get_tabs()[2].set_enabled(true);
        //              }
        //              else {
        //                  //tabPanel3.set_enabled(false);
        //                  $find('<%=TabContainer1.ClientID%><%= Resources.Attendance_Usercontrols_MasterPg.str_Val528 %></asp:Content>


<asp:Content ID="Content3" runat="server" ContentPlaceHolderID="ContentPlaceHolder1">
    
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePartialRendering="true">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label2" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Button ID="btnBack" runat="server" CssClass="TrnBackAlign" Text="Back" OnClick="btnBack_Click" />
                </td>
            </tr>
            <tr>
                <td>
                    <ajaxToolkit:TabContainer ID="TabContainer1" runat="server" 
                        ActiveTabIndex="0" CssClass="fancy fancy-green" Width="100%">
                        <ajaxToolkit:TabPanel ID="tpnlTrnType" runat="server" meta:resourcekey="tpnlTrnTypeResource2">
                            <HeaderTemplate><asp:Label ID="Label88" runat="server" Text=<%$ Resources:Attendance_Usercontrols_MasterPg, str_Val186 %>></asp:Label></HeaderTemplate>
                            <ContentTemplate>
                            <table>
                                <tr>
                                    <td>
                                        
                                                    <table width="100%">
                                                        <tr>
                                                            <td class="canHeader" colspan="2">
                                                                <asp:Label ID="lblCaption" runat="server" Text="Training"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td style="height: 10px"></td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <table>
                                                                    <tr>
                                                                        <td style="width: 160px; height: 12px"></td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td colspan="2">
                                                                            <table>
                                                                                <tr>
                                                                                    <td style="width: 156px">
                                                                                        <asp:Label ID="Label21" runat="server" Text="Training Type"></asp:Label>
                                                                                    </td>
                                                                                    <td>
                                                                                        <asp:DropDownList ID="ddlTrainingType" runat="server">
                                                                                        </asp:DropDownList>
                                                                                    </td>
                                                                                    <td>Training Mode </td>
                                                                                    <td>
                                                                                        <asp:DropDownList ID="ddlTrainingMode" runat="server" AutoPostBack="True" 
                                                                                            Width="130px" 
                                                                                            OnSelectedIndexChanged="ddlTrainingMode_SelectedIndexChanged">
                                                                                        </asp:DropDownList>
                                                                                    </td>
                                                                                </tr>
                                                                            </table>
                                                                        </td>
                                                                    </tr>

                                                                    <tr>
                                                                        <td>
                                                                            <asp:Label ID="Label22" runat="server" Text="Training Topics"></asp:Label>
                                                                        </td>
                                                                        <td colspan="">
                                                                            <asp:DropDownList Style="width: 360px" ID="cboTopics" runat="server">
                                                                            </asp:DropDownList>
                                                                        </td>
                                                                    </tr>

                                                                    <tr valign="top">
                                                                        <td>
                                                                            <asp:Label ID="lblSubTopic" runat="server" Text="Training Sub Topic "></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:DropDownList ID="ddlSubTopic" runat="server" 
                                                                               Style="width: 360px;" DataSourceID="SqlDataSource3" Width="359px">
                                                                            </asp:DropDownList>
                                                                            <asp:SqlDataSource ID="SqlDataSource3" runat="server" 
                                                                                >
                                                                            </asp:SqlDataSource>
                                                                        </td>
                                                                    </tr>
                                                                    <tr valign="top">
                                                                        <td>
                                                                            <asp:Label ID="Label33" runat="server" Text="Training Category"></asp:Label>
                                                                        </td>
                                                                        <td colspan="2">
                                                                            <asp:DropDownList ID="ddlTrainingCategory" runat="server" 
                                                                                Width="359px" DataSourceID="SqlDataSource4">
                                                                            </asp:DropDownList>
                                                                             <asp:SqlDataSource ID="SqlDataSource4" runat="server">
                                                                             </asp:SqlDataSource>
                                                                        </td>
                                                                    </tr>
                                                                    <tr valign="top">
                                                                        <td><asp:Label id="Label4" runat="server" Text=<%$ Resources:Attendance_Usercontrols_MasterPg, str_Val94 %>  meta:resourcekey="Label4Resource1"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:DropDownList ID="cboTrainingLocation" runat="server" 
                                                                                meta:resourcekey="cboTrainingLocationResource1" >
                                                                            </asp:DropDownList>
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                                <p>
                                                                </p>
                                                                <div style="clear: both; padding-top: 5px;">
                                                                </div>
                                                            </td>
                                                        </tr>
                                                    </table>
                                    </td>
                                </tr>
                            </table>
                            </ContentTemplate>
                        </ajaxToolkit:TabPanel>

                    </ajaxToolkit:TabContainer>
                </td>
            </tr>
            <tr>
                <td>
                    <div>
                        <table>
                            <tr>
                               <td>
                    
                               </td>
                            </tr>
                        </table>
                        <uc1:QList ID="QList1" runat="server" Visible="False" />
                    </div>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
