    <%@ Page Title="" MasterPageFile="~/MasterPg.master" Language="C#" AutoEventWireup="true" CodeFile="ShiftRoster.aspx.cs" Inherits="ShiftRoster" %>


<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
<meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
<meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
<script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script type="text/javascript">
        var GridId = "<%=GridView1.ClientID %>";
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <%@ Register Src="../UserControls/UserAgreement.ascx" TagName="UserAgreement" TagPrefix="uc6" %>
    <%@ Register Src="../UserControls/PrivacyPolicy.ascx" TagName="PrivacyPolicy" TagPrefix="uc7" %>
    <%@ Register Src="../UserControls/Disclaimer.ascx" TagName="Disclaimer" TagPrefix="uc8" %>
    <%@ Register Src="../UserControls/ExtraGroupFilter.ascx" TagName="ExtraGroupFilter" TagPrefix="uc2" %>

    <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePartialRendering="false">
    </asp:ScriptManager>

    <div>
                <table runat="server" style="background-color: #f5f5f5;padding-top: 4px;padding-bottom: 4px;width: 100%;border-bottom: 8px #038d98 solid;">
                    <tr>
                        <td class="SpineTD padTop10 padBotm10">
                            <asp:Label ID="lblHeading" runat="server" Text="Shift Roster"></asp:Label>
                        </td>
                    </tr>
                </table>

                    <table width="750px" cellpadding="0" cellspacing="0">
                        <tr>
                            <td>
                                <table>
                                    <tr style="height: 40px">
                                        <td class="padTop10 padBotm10">
                                            <asp:Label ID="lblErr" runat="server" ForeColor="Red"></asp:Label>
                                            <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                                        </td>
                                    </tr>
                                </table>
                                <table id="TblSelectRept" runat="server">
                                    <tr>
                                        <td class="LabelWidth">
                                            <asp:Label ID="lblSelectReportType" runat="server" Text="Report Type *"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="dpReportType" runat="server" AutoPostBack="True" Width="308px"
                                                OnSelectedIndexChanged="dpReportType_SelectedIndexChanged">
                                                <asp:ListItem Text="Shift Allocation Report" ></asp:ListItem>
                                                <asp:ListItem Text="Shift Listing Report"></asp:ListItem>
                                                <asp:ListItem Value="EmployeewiseShiftCount" Text="Employeewise Shift Count Analysis Report"></asp:ListItem>
                                                <asp:ListItem Value="ShiftWiseCount" Text="Shiftwise Count Analysis Report"></asp:ListItem>
                                                <asp:ListItem Value="MasterWiseHeadCount" Text="CostCenter Wise Shift Wise Head Count Report"></asp:ListItem>
                                                <asp:ListItem Value="ShiftNotAssognedEmp" Text="Shift Not Assigned Report"></asp:ListItem>
                                            </asp:DropDownList>
                                            <asp:Label ID="lblNewFeature" runat="server"></asp:Label>
                                        </td>
                                    </tr>
                                    <tr id="trReportFrom" runat="server" visible="false">
                                        <td class="LabelWidth">
                                            <asp:Label ID="lblDpReportFrom" runat="server" Text="User Data source *"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="dpReportfrom" runat="server">
                                                <asp:ListItem Value="Attendance">Attendance</asp:ListItem>
                                                <asp:ListItem Value="Shift">Roster</asp:ListItem>
                                            </asp:DropDownList>
                                        </td>
                                    </tr>
                                </table>
                                <table id="TblSelectCol" width="90%" cellspacing="0" cellpadding="0" runat="server">
                                <tr  id="trExtraGroup" runat="server">
                                <td width="10%">&nbsp;Select User Group</td>
                                <td>
                                     <uc2:ExtraGroupFilter ID="extragroupfilter1" runat="server" />
                                </td>
                                </tr>
                                    <tr>
                                        <td valign="top" colspan="2">
                                            <table class="SpineTABLELayout">
                                                <tr>
                                                    <td width="700px" align="center">
                                                        <asp:GridView ID="GridView1" runat="server" AllowPaging="false" OnRowDataBound="GridView1_RowDataBound"
                                                            PageSize="15" AutoGenerateColumns="false" SkinID="ssgrid" Width="650px">
                                                            <Columns>
                                                                <asp:BoundField Visible="false" DataField="EMP_NAME" HeaderText="Name" />
                                                                <asp:BoundField DataField="DAY1" Visible="false" HeaderText="Day 1" />
                                                                <asp:BoundField Visible="false" DataField="DAY2" HeaderText="Day 2" />
                                                                <asp:BoundField Visible="false" DataField="DAY3" HeaderText="Day 3" />
                                                                <asp:BoundField Visible="false" DataField="DAY4" HeaderText="Day 4" />
                                                                <asp:BoundField Visible="false" DataField="DAY5" HeaderText="Day 5" />
                                                                <asp:BoundField Visible="false" DataField="DAY6" HeaderText="Day 6" />
                                                                <asp:BoundField Visible="false" DataField="DAY7" HeaderText="Day 7" />
                                                            </Columns>
                                                        </asp:GridView>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                                <asp:Label ID="TotalCount" runat="server" Font-Bold="True" Text=""></asp:Label>
                                <br />
                                <asp:Button Visible="false" ID="BtnSelCol" runat="server" Text="Select Display Column" CssClass="buttonSearch" />
                                <asp:LinkButton Visible="false" ID="LnkSave" OnClick="LnkSave_Click" runat="server" Text="Final Save" />
                            </td>
                        </tr>
                    </table>
    </div>
</asp:Content>
