<%@ Page Language="C#" MasterPageFile="~/Empvitals.master" AutoEventWireup="true" CodeFile="atten_attenstdsett.aspx.cs" Inherits="AttenStdSett" Title="Standard Settings" ValidateRequest="false" EnableEventValidation="false" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="asp" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <style type="text/css">
        .chkSelectChild input[type="checkbox"] {
            vertical-align: text-bottom;
        }

        .style7 {
            width: 89px;
        }

        .btn-small {
            margin-top: 30px;
        }
    </style>
    <div class="container-fluid header-btn">
        <div class="row">
        </div>
    </div>
    <div class="container-fluid">
        <div class="row">
            <section class="comp-section">
                <div class="col-md-12">
                    <div class="card-box">
                        <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                        <asp:View ID="View3" runat="server">
                        <div class="row">
                            <div class="col-md-4 col-sm-12 col-12">
                                <div class="form-group flabel">
                                <asp:Label ID="lblheadLastRunDt" runat="server" AssociatedControlID="lblLastRunDt">Last Run Date :</asp:Label>
                                <asp:Label ID="lblLastRunDt" runat="server"  CssClass="txt"></asp:Label>
                            </div>
                            </div>
                        </div>
                        <div class="row">
                            <div class="col-md-4 col-sm-12 col-12">
                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal"
                                    OnMenuItemClick="Menu1_MenuItemClick"
                                    StaticSubMenuIndent="16px">
                                    <LevelMenuItemStyles>
                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                    </LevelMenuItemStyles>
                                </asp:Menu>
                            </div>
                        </div>
                        <div class="row">
                            <asp:Panel ID="pnlSchTimeGrid" runat="server" Width="500px" Height="150px" ScrollBars="Auto">
                                <asp:Label ID="lblMsgNoSchTime" runat="server"></asp:Label>
                                <div class="container-table100">
                                    <div class="wrap-table100">
                                        <div class="table100 ver1 m-b-110">
                                            <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="False"
                                                BackColor="White" BorderColor="#cccccc" CellPadding="2" Height="1px"
                                                CssClass="SpineGrid tblGrid" OnRowDataBound="GridView2_RowDataBound"
                                                Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                BorderStyle="None" BorderWidth="1px"
                                                OnDataBound="GridView2_DataBound" PageSize="10">
                                                <Columns>
                                                    <asp:TemplateField>
                                                        <HeaderTemplate>
                                                            <asp:CheckBox ID="chkHeader" runat="server" onclick="CheckUnCheck(this);" />
                                                        </HeaderTemplate>
                                                        <ItemTemplate>
                                                            <asp:CheckBox ID="chkDetail" runat="server" CssClass="chkSelectChild" />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                </Columns>
                                                <FooterStyle BackColor="White" ForeColor="#000066" />
                                                <RowStyle CssClass="tablerow" />
                                                <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" Height="25px" ForeColor="White" />
                                            </asp:GridView>
                                        </div>
                                    </div>
                                </div>
                            </asp:Panel>
                        </div>
                        <div class="row">
                            <div class="col-md-6 col-sm-12 col-12">
                                <div class="form-group">
                                    <asp:CheckBox ID="chkRecalAttCosiderSwipeRequestData" runat="server" Text="Consider Attendance type from Swipe request." />
                                </div>
                            </div>
                        </div>
                        <div class="row">
                            <div class="col-md-6 col-sm-12 col-12">
                                <fieldset class="card-box">
                                    <div class="row">
                                        <div class="col-md-6 col-sm-12 col-12">                                            
                                                <asp:CheckBox ID="chkDelAttenMustData" runat="server" Text="Delete Attendance Muster Data."
                                                    AutoPostBack="True" OnCheckedChanged="chkDelAttenMustData_CheckedChanged" />
                                            
                                        </div>
                                    </div>
                                    <div class="row">
                                        <div class="col-md-6 col-sm-12 col-12">                                            
                                                <asp:CheckBox ID="chkDoNotDelLockedData" runat="server" Text="Do Not Delete Locked Data." />
                                            
                                        </div>
                                    </div>
                                    <div class="row">
                                        <div class="col-md-6 col-sm-12 col-12">                                            
                                                <asp:CheckBox ID="chkAutoShiftAssign" runat="server" Text="Delete Auto Shift Assignment."
                                                    AutoPostBack="True" OnCheckedChanged="chkAutoShiftAssign_CheckedChanged" />
                                            
                                        </div>
                                    </div>
                                    <div class="row">
                                        <div class="col-md-6 col-sm-12 col-12">                                            
                                                <asp:CheckBox ID="chkDonotDeleteWeekOffShift" runat="server" Text="Do Not Delete Weekly Off Shift."
                                                    Visible="False" />
                                            
                                        </div>
                                    </div>
                                </fieldset>
                            </div>
                        </div>
                        <div class="row" style="display:none;">
                            <div class="col-md-6 col-sm-12 col-12">
                                <div class="form-group">
                                    <asp:CheckBox ID="chkRecalAttShNtonSchStart" runat="server" Text="Show Notification on Schedule Start" />
                                </div>
                            </div>
                        </div>
                        <div class="row" style="display:none;">
                            <div class="col-md-6 col-sm-12 col-12">
                                <div class="form-group">
                                    <asp:CheckBox ID="chkRecalAttShNtonSchEnd" runat="server" Text="Show Notification on Schedule End" />
                                </div>

                            </div>
                        </div>
                        <div class="row" style="display:none;">
                            <div class="col-md-6 col-sm-12 col-12">
                                <div class="form-group">
                                <asp:CheckBox ID="chkRecalAttExpressMethod" runat="server" Text="Recalculate Muster using Express Method for Auto Shift" />
                            </div>
                            </div>
                        </div>
                        
                        <div class="row">
                            <div class="col-md-6 col-sm-12 col-12">
                                <div class="form-group">
                                <asp:Button ID="btnSaveRecalSet" runat="server" Text="Save" OnClick="btnSaveRecalSet_Click" />
            </div></div></div>
                        </asp:View>
                        </asp:MultiView>
                        </div>
                </div>
            </section>
        </div>
    </div>
</asp:Content>
