<%@ Page Title="" Language="C#" MasterPageFile="~/HRLeave.master" AutoEventWireup="true" CodeFile="leavestdsetting.aspx.cs" Inherits="LeaveStdSetting" %>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <div style="margin: auto; width: 1000px; color: Black">
        <table style="width: 100%; border-style: inset; border-width: 0px; border-color: #FFFFFF">
            <tr>
                <td style="text-align: center">
                    <h3><asp:Label ID="Label2" runat="server" Text="Standard Leave Setting"></asp:Label></h3>
                </td>
            </tr>
            <tr>
                <td>
                    <table style="width: 100%; border-style: inset; border-width: 0px; border-color: #FFFFFF;">
                        <tr>
                            <td style="width: 100%">
                                <table style="width: 100%; border-style: inset; border-width: 0px; border-color: #FFFFFF;
                                    background-color: #B0D4E5; color: #000000">
                                    <tr style="background-color: #E5E5E5; height: 30px">
                                        <td style="width: 500px">
                                            <asp:Label ID="Label94" runat="server" Text="SL Wtg for Day"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtSLWtgforDay" Style="text-align: right;" MaxLength="5" runat="server"
                                                Height="28px" ValidationGroup="groupSave" Width="60" CssClass="input1"></asp:TextBox>
                                            <asp:CompareValidator ID="CompareValidator118" runat="server" 
                                                ErrorMessage="SL Wtg for Day Value should be zero or greater !" 
                                                ControlToValidate="txtSLWtgforDay" ValidationGroup="grpNum" 
                                                Operator="GreaterThanEqual" ToolTip="Invalid Value !" Type="Integer" 
                                                ValueToCompare="0">*</asp:CompareValidator>
                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator43" runat="server" 
                                                ErrorMessage="* SL Wtg for Day can not be blank." 
                                                ControlToValidate="txtSLWtgforDay" ValidationGroup="grpNum">*</asp:RequiredFieldValidator>
                                        </td>
                                    </tr>
                                    <tr style="background-color: #E5E5E5; height: 30px">
                                        <td>
                                            <asp:Label ID="Label97" runat="server" Text="OL"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtFromOLPastDays" Style="text-align: right" MaxLength="5" runat="server"
                                                Height="28px" ValidationGroup="groupSave" Width="60" CssClass="input1"></asp:TextBox>
                                            <asp:CompareValidator ID="CompareValidator79" runat="server" 
                                                ErrorMessage="To OL Past days Value should be zero or greater !" 
                                                ControlToValidate="txtFromOLPastDays" ValidationGroup="grpNum" 
                                                Operator="GreaterThanEqual" ToolTip="Invalid Value !" Type="Integer" 
                                                ValueToCompare="0">*</asp:CompareValidator>
                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" 
                                                runat="server" ErrorMessage="* To OL Past days can not be blank." 
                                                ControlToValidate="txtFromOLPastDays" ValidationGroup="grpNum">*</asp:RequiredFieldValidator>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtToOLPastDays" Style="text-align: right" MaxLength="5" runat="server"
                                                Height="28px" ValidationGroup="groupSave" Width="60" CssClass="input1"></asp:TextBox>
                                            <asp:CompareValidator ID="CompareValidator152" runat="server" 
                                                ErrorMessage="From OL Past days Value should be zero or greater !" 
                                                ControlToValidate="txtToOLPastDays" ValidationGroup="grpNum" 
                                                Operator="GreaterThanEqual" ToolTip="Invalid Value !" Type="Integer" 
                                                ValueToCompare="0">*</asp:CompareValidator>
                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator76" 
                                                runat="server" ErrorMessage="* From OL Past days can not be blank." 
                                                ControlToValidate="txtToOLPastDays" ValidationGroup="grpNum">*</asp:RequiredFieldValidator>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtOLFutureDays" Style="text-align: right" MaxLength="5" runat="server"
                                                Height="28px" ValidationGroup="groupSave" Width="60" CssClass="input1"></asp:TextBox>
                                            <asp:CompareValidator ID="CompareValidator89" runat="server" 
                                                ErrorMessage="OL Future days Value should be zero or greater !" 
                                                ControlToValidate="txtOLFutureDays" ValidationGroup="grpNum" 
                                                Operator="GreaterThanEqual" ToolTip="Invalid Value !" Type="Integer" 
                                                ValueToCompare="0">*</asp:CompareValidator>
                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator14" 
                                                runat="server" ErrorMessage="* OL Future days can not be blank." 
                                                ControlToValidate="txtOLFutureDays" ValidationGroup="grpNum">*</asp:RequiredFieldValidator>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtOLNegBal" Style="text-align: right" MaxLength="5" runat="server"
                                                Height="28px" ValidationGroup="groupSave" Width="60" CssClass="input1"></asp:TextBox>
                                            <asp:CompareValidator ID="CompareValidator99" runat="server" 
                                                ErrorMessage="OL Neg. bal Value should be zero or greater !" 
                                                ControlToValidate="txtOLNegBal" ValidationGroup="grpNum" 
                                                Operator="GreaterThanEqual" ToolTip="Invalid Value !" Type="Integer" 
                                                ValueToCompare="0">*</asp:CompareValidator>
                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator24" 
                                                runat="server" ErrorMessage="* OL Neg. bal can not be blank." 
                                                ControlToValidate="txtOLNegBal" ValidationGroup="grpNum">*</asp:RequiredFieldValidator>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtOLContAllow" Style="text-align: right" MaxLength="5" runat="server"
                                                Height="28px" ValidationGroup="groupSave" Width="60" CssClass="input1"></asp:TextBox>
                                            <asp:CheckBox ID="chkIsOLContAllow" runat="server" />
                                        </td>
                                    </tr>
                                    <tr style="background-color: #E5E5E5; height: 30px">
                                        <td>
                                            <asp:Label ID="Label107" runat="server" Text="Contract Renewal(Days)"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtContractRenewal" Style="text-align: right;" MaxLength="5" runat="server"
                                                Height="28px" ValidationGroup="groupSave" Width="60" CssClass="input1"></asp:TextBox>
                                        </td>
                                        <td>
                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator100" 
                                                runat="server" ErrorMessage="* Contract renewal can not be blank." 
                                                ControlToValidate="txtContractRenewal" ValidationGroup="grpNum">
                                                        *</asp:RequiredFieldValidator>
                                        </td>
                                    </tr>
                                    <tr style="background-color: #E5E5E5; height: 30px">
                                        <td>
                                            
                                            <asp:Label ID="Label88" runat="server" Text="MC"></asp:Label>
                                        </td>
                                        <td>
                                            
                                            <asp:TextBox ID="txtMCInAdvance" runat="server" Height="28px" MaxLength="3" 
                                                ValidationGroup="groupSave" Width="60" CssClass="input1" 
                                                style="text-align: right;" ></asp:TextBox>
                                        </td>
                                        <td>
                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator102" 
                                                runat="server" ErrorMessage="* MC value can not be blank." 
                                                ControlToValidate="txtMCInAdvance" ValidationGroup="grpNum">
                                                        *</asp:RequiredFieldValidator>
                                        </td>
                                        <td>
                                            <asp:CompareValidator ID="CompareValidator173" runat="server" 
                                                ErrorMessage="MC value should be zero or greater !" 
                                                ControlToValidate="txtMCInAdvance" Operator="GreaterThanEqual" 
                                                ToolTip="Invalid Value !" Type="Integer" 
                                                ValueToCompare="0" ValidationGroup="grpNum">
                                                *</asp:CompareValidator>
                                        </td>
                                    </tr>
                                    <tr style="background-color: #E5E5E5; height: 30px">
                                        <td>
                                            <asp:Label ID="Label99" runat="server" Text="Max. SL Entitlement"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:TextBox ID="txtSLMax" Style="text-align: right;" MaxLength="5" runat="server"
                                                Height="28px" ValidationGroup="groupSave" Width="60" CssClass="input1"></asp:TextBox>
                                        </td>
                                        <td>
                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator117" 
                                                runat="server" ErrorMessage="* Max. SL entitlement value can not be blank." 
                                                ControlToValidate="txtSLMax" ValidationGroup="grpNum">
                                                        *</asp:RequiredFieldValidator>
                                        </td>
                                        <td>
                                            <asp:CompareValidator ID="CompareValidator194" runat="server" 
                                                ErrorMessage="Max. SL entitlement should be zero or greater !" 
                                                ControlToValidate="txtSLMax" ValidationGroup="grpNum" 
                                                Operator="GreaterThanEqual" ToolTip="Invalid Value !" Type="Integer" 
                                                ValueToCompare="0">
                                                *</asp:CompareValidator>
                                        </td>
                                    </tr>
                                    <tr style="background-color: #E5E5E5; height: 30px">
                                        <td>
                                            
                                            <asp:Label ID="Label100" runat="server" Text="SL Proceeding Cont Day"></asp:Label>
                                        </td>
                                        <td>
                                            
                                            <asp:TextBox ID="txtSLContDayBefCert" Style="text-align: right;" MaxLength="3" runat="server"
                                                Height="28px" ValidationGroup="groupSave" Width="60" CssClass="input1"></asp:TextBox>
                                        </td>
                                        <td>
                                            <asp:RequiredFieldValidator ID="RequiredFieldValidator119" 
                                                runat="server" ErrorMessage="* SL Proceeding can not be blank." 
                                                ControlToValidate="txtSLContDayBefCert" ValidationGroup="grpNum">
                                                        *</asp:RequiredFieldValidator>
                                        </td>
                                        <td>
                                            <asp:CompareValidator ID="CompareValidator216" runat="server" 
                                                ErrorMessage="SL Proceeding cont Day Value should be zero or greater !" 
                                                ControlToValidate="txtSLContDayBefCert" ValidationGroup="grpNum" 
                                                Operator="GreaterThanEqual" ToolTip="Invalid Value !" Type="Integer" 
                                                ValueToCompare="0">
                                                *</asp:CompareValidator>
                                        </td>
                                    </tr>
                                    <tr style="background-color: #E5E5E5; height: 30px">
                                        <td>
                                            <asp:Label ID="Label101" runat="server" Text="IL falls within Year End"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:CheckBox ID="chkILFallWithinYearEnd" runat="server" />
                                        </td>
                                    </tr>
                                    <tr style="background-color: #E5E5E5; height: 30px">
                                        <td>
                                            <asp:Label ID="Label105" runat="server" Text="UL in Advance Wtg"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:CheckBox ID="chkULInAdvWtg" runat="server" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td style="width: 100%">
                                <table border="0">
                                <tr>
                                    <td>
                                        <table style="width: 100%; border-style: inset; border-width: 0px; border-color: #FFFFFF;
                                            background-color: #B0D4E5; color: #000000">
                                            <tr>
                                                <td style="width: 300px">
                                                   Next Updated By :
                                                </td>
                                                <td style="width: 100px">
                                                    <asp:Label ID="lblNextUpdateBy" runat="server" Width="150px"></asp:Label>
                                                </td>
                                                <td style="width: 50px">
                                                </td>
                                                <td style="width: 100px">
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="width: 200px">
                                                    Last Updated By :
                                                </td>
                                                <td style="width: 100px">
                                                    <asp:Label ID="lblLastUpdDate" runat="server" Width="150px"></asp:Label>
                                                </td>
                                                <td style="width: 50px">
                                                </td>
                                                <td style="width: 100px">
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                    </td>
                                </tr>
                            </table>
                        
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
