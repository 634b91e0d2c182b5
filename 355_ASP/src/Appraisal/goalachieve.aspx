<%@ Page Language="C#" MasterPageFile="~/SpineMaster.master" AutoEventWireup="true" CodeFile="goalachieve.aspx.cs" Inherits="PMS_GoalAchieve" ValidateRequest="false"%>

<asp:Content ID="Content2" ContentPlaceHolderID="PlaceHolderBody" runat="server">
    <style type="text/css">
        .AddPanelStyle {
            float: left;
            position: relative;
            margin-top: 10px;
            padding-bottom: 5px;
        }
    </style>

    <h1>
        <asp:Label ID="lblTitle" runat="server" Text="Goal Achievement"></asp:Label></h1>

    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                                <asp:View ID="view1" runat="server">
                <table width="100%">
                    <tr style="background-color: #E8E8E8">
                        <td style="height: 20px; width: 11%">Import File :
                        </td>
                        <td colspan="5">
                            <asp:Label ID="Label9" runat="server" Font-Bold="True"></asp:Label>
                            <asp:TextBox ID="lPeriod" runat="server" Visible="False"></asp:TextBox>
                            <input alt="Cal" id="Img1" type="image" runat="server" src="../Images/cal.gif" title="Calender" />
                            <asp:LinkButton ID="lnkImport" runat="server" Font-Bold="False" Font-Underline="True"
                                OnClientClick='javascript:popFileUpload()' 
                                Style="cursor: pointer">Import 
                            File</asp:LinkButton>
                                &nbsp;|<asp:Label ID="Label10" runat="server" Font-Bold="True"></asp:Label><asp:TextBox
                                    ID="lEmployee" runat="server" Visible="False"></asp:TextBox>
                                <asp:ImageButton AlternateText="Search" ID="imgEmp" runat="server" ImageUrl="../Images/Search.gif" Style="cursor: pointer"
                                    ToolTip="Search for Employee Code, name or department by this icon" />&nbsp;|
                                    <asp:Button ID="btnRefresh" runat="server" OnClick="btnRefresh_Click" 
                                        Text="Refresh" Width="62px" />
                                |
                                    <asp:Button ID="btnCancel" runat="server" 
                                        OnClick="btnCancel_Click" Text="Cancel" Width="61px" />
                        </td>
                    </tr>
                </table>
                <br />
                <asp:MultiView ID="MultiView2" runat="server" ActiveViewIndex="0">
                    <asp:View ID="view2" runat="server">
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td>
                                    <vt:pagingstart id="PagingStart1" runat="server"></vt:pagingstart>
                                    <div class="tblSpacing">
                                        <div class="tblContainer">
                                            <table class="tblForm" width="100%">
                                                <tr>
                                                    <td colspan="50" class="tblFormTitle">
                                                        <img alt="" src="../Images/Appraisal_Process.gif" style="vertical-align: text-bottom;
                                                            border: 0px solid #990000; height: 9px; width: 8px;" />&nbsp;
                                                    </td>
                                                </tr>
                                                <tr align="left">
                                                    <td width="15%">
                                                        Period Value :
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="ddlPeriod" runat="server" AutoPostBack="True" 
                                                            Font-Bold="True" Width="159px">
                                                        </asp:DropDownList>
                                                    </td>
                                                </tr>
                                                <tr align="left">
                                                    <td>
                                                        Target :
                                                    </td>
                                                    <td colspan="2">
                                                        <asp:TextBox ID="txtTarget" runat="server" Width="155px" MaxLength="100"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr align="left">
                                                    <td>
                                                        Target Date :
                                                    </td>
                                                    <td colspan="2">
                                                        <asp:TextBox ID="txtTargetDate" runat="server" Width="150px" MaxLength="100"></asp:TextBox>
                                                        <ajaxToolkit:CalendarExtender ID="TargetDate_CalendarExtender" runat="server" 
                                                            Format="dd-MMM-yyyy" OnClientShown="calendarShown" PopupButtonID="btnTargetDate" 
                                                            TargetControlID="txtTargetDate">
                                                        </ajaxToolkit:CalendarExtender>
                                                        <input id="btnTargetDate" runat="server" type="image" src="../Images/cal.gif" style="width:16px; height:16px; cursor: pointer; vertical-align: bottom;"  />
                                                        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" 
                                                            ControlToValidate="txtTargetDate" ErrorMessage="Target Date cannot be empty" 
                                                            ForeColor="Red" Text="*"></asp:RequiredFieldValidator>
                                                    </td>
                                                </tr>
                                                <tr align="left">
                                                    <td>
                                                        Achievement :
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtAchievement" runat="server" Width="150px"></asp:TextBox>&nbsp;
                                                        <asp:RequiredFieldValidator ID="rfvAch" runat="server" 
                                                            ControlToValidate="txtAchievement" Display="Dynamic" ErrorMessage="*" 
                                                            ForeColor="Red" Width="16px"></asp:RequiredFieldValidator>
                                                        <br />
                                                        <asp:RegularExpressionValidator ID="revAch" runat="server" 
                                                            ControlToValidate="txtAchievement" Display="Dynamic" 
                                                            ErrorMessage="Negative number is not allowed. Number only allowed in this field." 
                                                            ForeColor="Red" 
                                                            ValidationExpression="^[0-9]+(\.([0-9]{1,2}))?$" Width="227px"></asp:RegularExpressionValidator>
                                                    </td>
                                                </tr>
                                                <tr align="left">
                                                    <td>
                                                        Achievement Date :
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtAchievementDate" runat="server" Width="150px"></asp:TextBox>
                                                        <ajaxToolkit:CalendarExtender ID="AchD_CalendarExtender" runat="server" 
                                                            Format="dd-MMM-yyyy" OnClientShown="calendarShown" PopupButtonID="btnAchievementDate" 
                                                            TargetControlID="txtAchievementDate">
                                                        </ajaxToolkit:CalendarExtender>
                                                        <input id="btnAchievementDate" type="image" runat="server" src="../Images/cal.gif" style="width:16px; height:16px; cursor: pointer; vertical-align: bottom;" />
                                                        <asp:RequiredFieldValidator ID="rfvAchD" runat="server" 
                                                            ControlToValidate="txtAchievementDate" ErrorMessage="Achievement Date cannot be emply" 
                                                            ForeColor="Red" Text="*"></asp:RequiredFieldValidator>
                                                    </td>
                                                </tr>
                                                <tr align="left">
                                                    <td>
                                                        Variance Percentage :
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="lblVarPercent" runat="server" ForeColor="Red"></asp:Label>
                                                    </td>
                                                </tr>
                                                <tr align="left">
                                                    <td valign="top">
                                                        Comment :
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtComment" runat="server" Height="65px" TextMode="MultiLine" 
                                                            Width="533px"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr align="left">
                                                    <td valign="top" colspan="50">
                                                        <asp:Button ID="btnChartView" runat="server" PostBackUrl="~/Appraisal/GoalChart.aspx"
                                                            Text="" />
                                                        <asp:ImageButton ID="btnAdd" runat="server" ImageUrl="~/Images/save.gif" 
                                                            OnClick="btnAdd_Click" OnClientClick="Page_ClientValidate('Save'); return Page_IsValid;" 
                                                            />
                                                        &nbsp;
                                                        <asp:ImageButton ID="btnClear" runat="server" ImageUrl="~/Images/clearfields.gif" 
                                                            OnClick="btnClear_Click" />
                                                        &nbsp;
                                                        <asp:ImageButton ID="btnReturn" runat="server" ImageUrl="~/Images/return.gif" 
                                                            OnClick="btnReturn_Click" />
                                                    </td>
                                                </tr>
                                            </table>
                                                    <asp:ValidationSummary ID="ValidationSummary1" runat="server" 
                                                        ShowMessageBox="True" ShowSummary="False" ValidationGroup="Save" />
                                            <asp:ValidationSummary ID="ValidationSummary2" ShowMessageBox="True" 
                                                ShowSummary="False" runat="server" ValidationGroup="Save" />
                                        </div>
                                    </div>
                                    <vt:pagingend id="PagingEnd1" runat="server"></vt:pagingend>
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="view3" runat="server">
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td>
                                    <vt:pagingstart id="PagingStart4" runat="server"></vt:pagingstart>
                                    <div class="tblSpacing">
                                        <div class="tblContainer">
                                            <table class="tblForm" width="100%">
                                                <tr>
                                                    <td class="tblFormTitle">
                                                        <asp:Image ID="Image1" runat="server" 
                                                            src="../Images/Appraisal_Process.gif" 
                                                            style="vertical-align: text-bottom; border: 0px solid #990000; height: 9px; width: 8px;" />
                                                        &nbsp;</td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        Period ID
                                                    </td>
                                                    <td>
                                                        :
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtpid" runat="server" AutoPostBack="True" Enabled="False" 
                                                            Font-Bold="True" Width="51px">0</asp:TextBox>
                                                        <asp:CheckBox ID="cbView" runat="server" AutoPostBack="True" 
                                                            oncheckedchanged="cbView_CheckedChanged" Text="Edit" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        Period Value
                                                    </td>
                                                    <td>
                                                        :
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="ddlPeriodE" runat="server" AutoPostBack="True" 
                                                            Font-Bold="True" onselectedindexchanged="ddlPeriodE_SelectedIndexChanged" 
                                                            Width="159px">
                                                        </asp:DropDownList>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td rowspan="2">
                                                        Target / Date
                                                    </td>
                                                    <td rowspan="2">
                                                        :
                                                    </td>
                                                    <td rowspan="2">
                                                        <asp:TextBox ID="txtTargetE" runat="server" Enabled="False" Font-Bold="True" 
                                                            Width="150px"></asp:TextBox>
                                                    </td>
                                                    <td colspan="2">
                                                        <asp:TextBox ID="txtTargetDateE" runat="server" Font-Bold="True" Width="150px"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="2">
                                                        <ajaxToolkit:CalendarExtender ID="TargetDateE_CalendarExtender" runat="server" 
                                                            Format="dd-MMM-yyyy" OnClientShown="calendarShown" PopupButtonID="ImageButton2" 
                                                            TargetControlID="txtTargetDateE">
                                                        </ajaxToolkit:CalendarExtender>
                                                        <input id="ImageButton2" type="image" src="../Images/cal.gif" style="width:16px; height:16px; cursor: pointer; vertical-align: bottom;" runat="server" />
                                                        &nbsp;<asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" 
                                                            ControlToValidate="txtTargetDateE" ErrorMessage="Target Date cannot be empty" 
                                                            ForeColor="Red" Text="*"></asp:RequiredFieldValidator>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        Achievement
                                                    </td>
                                                    <td>
                                                        :
                                                    </td>
                                                    <td colspan="2">
                                                        <asp:TextBox ID="txtAchE" runat="server" Width="150px"></asp:TextBox>
                                                        &nbsp;<asp:RequiredFieldValidator ID="rfvAchE" runat="server" 
                                                            ControlToValidate="txtAchE" Display="Dynamic" ErrorMessage="*" ForeColor="Red"></asp:RequiredFieldValidator>
                                                        <br />
                                                       <asp:RegularExpressionValidator ID="revAch1" runat="server" 
                                                            ControlToValidate="txtAchE" Display="Dynamic" 
                                                            ErrorMessage="Negative number is not allowed. Number only allowed in this field." 
                                                            ForeColor="Red" 
                                                            ValidationExpression="^[0-9]+(\.([0-9]{1,2}))?$" Width="220px"></asp:RegularExpressionValidator>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        Achievement Date
                                                    </td>
                                                    <td>
                                                        :
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtAchDE" runat="server" Width="150px"></asp:TextBox>
                                                        <ajaxToolkit:CalendarExtender ID="AchDE_CalendarExtender" runat="server" 
                                                            Format="dd-MMM-yyyy" OnClientShown="calendarShown" PopupButtonID="ImageButton1" 
                                                            TargetControlID="txtAchDE">
                                                        </ajaxToolkit:CalendarExtender>
                                                        <input id="ImageButton1" type="image" runat="server"  src="../Images/cal.gif" style="width:16px; height:16px; cursor: pointer; vertical-align: bottom;"  />
                                                        <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" 
                                                            ControlToValidate="txtAchDE" ErrorMessage="Achievement Date cannot be empty" ForeColor="Red" 
                                                            Text="*"></asp:RequiredFieldValidator>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        Variance Percentage
                                                    </td>
                                                    <td>
                                                        :
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="lblVarPer" runat="server"></asp:Label>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td valign="top">
                                                        Comment
                                                    </td>
                                                    <td valign="top">
                                                        :
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtCommentE" runat="server" Height="65px" TextMode="MultiLine" 
                                                            Width="533px"></asp:TextBox>
                                                    </td>
                                                </tr>
                                                <tr align="left">
                                                    <td colspan="3">
                                                        <asp:ImageButton ID="btnUpdate" runat="server" ImageUrl="~/Images/save.gif" 
                                                            OnClick="btnUpdate_Click" 
                                                            OnClientClick="Page_ClientValidate('Update');return Page_IsValid;" />
                                                            &nbsp;
                                                        <asp:ImageButton ID="btnReturnE" runat="server" ImageUrl="~/Images/return.gif" 
                                                            OnClick="btnReturnE_Click" ValidationGroup="Update" />
                                                    </td>
                                                </tr>
                                                                                    <asp:ValidationSummary ID="ValidationSummary3" runat="server" 
                                                        ShowMessageBox="True" ShowSummary="False" ValidationGroup="Update" />
                                                        <asp:ValidationSummary ID="ValidationSummary4" ShowMessageBox="True" 
                                                ShowSummary="False" runat="server" ValidationGroup="Update" />
                                            </table>
                                        </div>
                                    </div>
                                    <vt:pagingend id="PagingEnd4" runat="server"></vt:pagingend>
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                </asp:MultiView>
                <asp:Menu ID="Menu1" runat="server">
                </asp:Menu>
                <asp:Label ID="lbltrgvalue" runat="server"></asp:Label>
                <asp:Label ID="lblAchvalue" runat="server"></asp:Label>
                <asp:Label ID="lblVarvalue" runat="server"></asp:Label>
                        <table>
                            <tr style="width: 720px">
                                <td colspan="50">
                                    <asp:GridView ID="GridView1" runat="server" AllowPaging="False" AutoGenerateColumns="False"
                                        BackColor="White" BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px"
                                        CellPadding="3" DataSourceID="SqlDataSource1" Height="1px" OnDataBound="GridView1_DataBound"
                                        OnPageIndexChanged="GridView1_PageIndexChanged" OnRowDataBound="GridView1_RowDataBound"
                                        OnSelectedIndexChanged="GridView1_SelectedIndexChanged" Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                        Width="730px" CssClass="tblGrid">
                                        <FooterStyle CssClass="FooterStyle" />
                                        <Columns>
                                            <asp:BoundField DataField="Period_ID" HeaderText="Period ID" ReadOnly="True" 
                                                SortExpression="Period_ID" />
                                            <asp:BoundField DataField="Period_Value" HeaderText="Period Value" 
                                                SortExpression="Period_Value" />
                                            <asp:BoundField DataField="Target" HeaderText="Target" 
                                                SortExpression="Target" />
                                            <asp:BoundField DataField="Target_Date" HeaderText="Target Date" 
                                                ReadOnly="True" SortExpression="Target_Date" />
                                            <asp:BoundField DataField="Achievement" HeaderText="Achievement" ReadOnly="True" 
                                                SortExpression="Achievement" />
                                            <asp:BoundField DataField="Achievement_Date" HeaderText="Achievement Date" 
                                                ReadOnly="True" SortExpression="Achievement_Date" />
                                            <asp:BoundField DataField="Variance_Percentage" HeaderText="Variance Percentage" 
                                                ReadOnly="True" SortExpression="Variance_Percentage" />
                                            <asp:BoundField DataField="Comment" HeaderText="Comment" SortExpression="Comment" />
                                            <asp:ButtonField CommandName="Select" Text="Select" />
                                        </Columns>
                                        <RowStyle CssClass="RowStyle" />
                                        <SelectedRowStyle CssClass="SelectedRowStyle"/>
                                        <PagerStyle CssClass="PagerStyle" />
                                        <HeaderStyle CssClass="HeaderStyle" />
                                    </asp:GridView>
                                                        </div>
                                                    </div>
                                                </div>
                                                <asp:SqlDataSource ID="SqlDataSource1" runat="server">
                                                </asp:SqlDataSource>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="view4" runat="server">
                                    <table width="100%" cellpadding="0" cellspacing="0">
                                        <tr>
                                            <td>
                                                <table cellpadding="0" cellspacing="0" width="100%">
                                                    <tr>
                                                        <td style="padding-left: 0px" align="left">
                            <asp:Menu ID="Menu2" runat="server" Font-Bold="False" 
                                Orientation="Horizontal" OnMenuItemClick="Menu2_MenuItemClick" 
                                StaticSubMenuIndent="16px">
                                <LevelMenuItemStyles>
                                    <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                </LevelMenuItemStyles>
                                <Items>
                                    <asp:MenuItem ImageUrl="~/Images/add.gif" 
                                        Text=" Add New" ToolTip="Add New" Value="Add" />
                                    <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" 
                                        ToolTip=" Delete" Value="Delete" />
                                </Items>
                            </asp:Menu>
                                                        </td>
                                                        <td align="right">
                            <asp:LinkButton ID="lnkBtnClose" runat="server" Font-Bold="False" Font-Underline="True"
                                 OnClientClick="javascript:window.close()" ForeColor="#FF2020"><b>X</b> Close</asp:LinkButton>
                            <asp:Button ID="lnkBtnBack" runat="server" 
                                onclick="lnkBtnBack_Click" Text="&lt;&lt; Back" CssClass="input1" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class="tdNoLeft">
                                                <hr />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                <table width="100%">
                    <tr style="background-color: #E8E8E8">
                        <td style="height: 20px">Employee :
                        </td>
                        <td colspan="5">
                            <asp:Label ID="lblEmployee" runat="server" Font-Bold="True"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="width: 16%; height: 20px">Appraisal Period :
                        </td>
                        <td style="width: 84%" colspan="5">
                            <asp:Label ID="lblAppraisalPeriod" runat="server" Font-Bold="True"></asp:Label>
                        </td>
                    </tr>
                    <tr style="background-color: #E8E8E8">
                        <td style="height: 20px; width: 16%;">Goal Category :
                        </td>
                        <td style="width: 84%" colspan="5">
                            <asp:Label ID="lblGoalCategory" runat="server" Font-Bold="True" Text=""></asp:Label>
                            <asp:HiddenField ID="hdnAppId" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 20px"><asp:Label ID="lblGoalDefinitionT" runat="server" Text="Goal Definition :"></asp:Label>
                        </td>
                        <td colspan="5">
                            <asp:Label ID="lblGoalDefinition" runat="server" Font-Bold="True" Text=""></asp:Label>
                        </td>
                    </tr>

                    <tr style="background-color: #E8E8E8">
                        <td style="height: 20px; width: 16%"><asp:Label ID="lblEmpValueT" runat="server" Text="Target value :"></asp:Label>
                        </td>
                        <td style="width: 15%">
                            <asp:Label ID="lblEmpValue" runat="server" Font-Bold="True" Text=""></asp:Label>
                        </td>
                        <td align="right" style="width: 18%"><asp:Label ID="lblTargetDtT" runat="server" Text="Target Date :"></asp:Label>
                        </td>
                        <td align="left" style="width: 15%">
                            <asp:Label ID="lblTargetDt" runat="server" Font-Bold="True" Text=""></asp:Label>
                        </td>
                        <td align="right" style="width: 18%"><asp:Label ID="lblWeightageValueT" runat="server" Text="Weightage Value :"></asp:Label>
                        </td>
                        <td align="left" style="width: 21%">
                            <asp:Label ID="lblWeightageValue" runat="server" Font-Bold="True" Text=""></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="height: 20px; width: 16%">Measurement Scale<br />
                            (%, Value, Hybrid) :
                        </td>
                        <td style="width: 15%">
                            <asp:Label ID="lblMeasureVal" runat="server" Font-Bold="True" Text=""></asp:Label>
                        </td>
                        <td style="width: 18%" align="right">Tracking Frequency<br />
                            (Daily, Monthly) :
                        </td>
                        <td style="width: 51%" align="left" colspan="3">
                            <asp:Label ID="lblMeasureFreq" runat="server" Font-Bold="True" Text=""></asp:Label>
                        </td>
                    </tr>
                </table>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
    </asp:MultiView>
    <vt:pagingstart id="PagingStart3" runat="server"></vt:pagingstart>
    <table width="100%">
        <tr align="left">
            <td>
                <br />
            </td>
        </tr>
    </table>
    <br />
    <vt:pagingend id="PagingEnd3" runat="server"></vt:pagingend>
    <br />
</asp:Content>
