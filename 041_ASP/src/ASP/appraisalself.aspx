<%@ Page Language="C#" MasterPageFile="../MasterFile/Dashboard.Master" AutoEventWireup="true"
    MaintainScrollPositionOnPostback="true" CodeFile="appraisalself.aspx.cs" Inherits="AppraisalSelf" Title="Self Review" %>

<%@ Register TagPrefix="ajaxToolkit" Namespace="AjaxControlToolkit" Assembly="AjaxControlToolkit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <div id="ScriptPlaceHolder">
    </div>
    <input type="hidden" id="hdnTab1form" value="0" />
    <input type="hidden" id="hdnBtnNext" />
    <div>
        <div id="dvAlert" style="display: none; text-align: left; position: absolute; width: 390px;">
            <div class="bluetop">
                <div style="float: left; text-align: left; padding: 4px 0 0 7px; font-weight: bold;
                    width: 340px;">
                </div>
                <div style="float: right; text-align: right; padding: 0 0 0 7px;">
                    <img src="/HRIS/Images/thickbox-close.gif" alt="close" style="border: 0;" onclick="AlertClose();" /></div>
            </div>
            <div class="listbox" style="overflow-y: auto; *height: 455px">
            </div>
        </div>
        <div id="errMsgDivTop" style="width: 100%; height: 5px;">
        </div>
        <div id="errMsgDiv" class="msgbar close">
            <div class="close1" onclick="CloseMsgBar();">
                <img src="../Images/cross.gif" alt="close" style="border: 0;" /></div>
            <div id="errText">
            </div>
        </div>
        <table cellpadding="0" cellspacing="0" border="0" width="100%">
            <tr>
                <td style="text-align: center;">
                    <span style="padding: 10px 15px 10px 15px; font-weight: bold; color: #0B3F99; font-size: 16px;">
                        <u>Appraisal Self Review</u></span>
                </td>
            </tr>
            <tr>
            </tr>
        </table>
        <ajaxToolkit:TabContainer ID="tabContainerSelf" runat="server" CssClass="theme1"
            Visible="true" OnDemand="true" EnableTheming="false">
            <ajaxToolkit:TabPanel ID="tabPanel3" runat="server" HeaderText="Instructions">
                <ContentTemplate>
                                    <table width="100%">
                                        <tr>
                                            <td width="2%">
                                                <img border="0" src="../Images/menu_image.gif" />
                                            </td>
                                            <td width="98%">
                                                Directly input Rating Point in below screen between 1 to max. score considering
                                                max. score for best result achieved.
                                            </td>
                                        </tr>
                                        <tr>
                                            <td width="2%">
                                                <img border="0" src="../Images/menu_image.gif" />
                                            </td>
                                            <td width="98%">
                                                Tick mark the 1st column for the points you want to save the Rating Once you save
                                                the full FORM click Submit for Approval
                                            </td>
                                        </tr>
                                        <tr>
                                            <td width="2%">
                                                <img border="0" src="../Images/menu_image.gif" />
                                            </td>
                                            <td width="98%">
                                                Once you submit your appraisal to HOD you cannot change the below FORM.
                                            </td>
                                        </tr>
                                        <tr>
                                            <td width="100%" colspan="2">
                                                <br />
                                                <asp:Label ID="lblPMSNote" runat="server" ForeColor="Gray"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="2" align="right">
                                                <input type="button" id="btnNext" class="input1" value="Next >>" onclick="MoveNext()" />
                                            </td>
                                        </tr>
                                    </table>
                </ContentTemplate>
            </ajaxToolkit:TabPanel>
            <ajaxToolkit:TabPanel ID="tabPanel1" runat="server">
                <ContentTemplate>
                    <span id="spnUpdateGoalForm">
                        <table cellpadding="0" cellspacing="0" width="100%">
                            <tr>
                                <td style="text-align: center;">
                                    <asp:Label ID="lblGrid2Msg" runat="server" CssClass="spnMsg" Font-Bold="False" ForeColor="#006699"></asp:Label>
                                    <br />
                                    <fieldset class="tdbold">
                                        <legend id="GrvUpdateCoreFormHead">Update Competency FORM</legend>
                                        <br />
                                        <asp:GridView ID="grvUpdateGoalForm" runat="server" AutoGenerateColumns="False" CssClass="grid-1"
                                            BackColor="White" ForeColor="#333333" GridLines="Vertical" Width="100%" DataKeyNames="AppFormID" AllowPaging="True"
                                            PageSize="10">
                                            <Columns>
                                                <asp:TemplateField>
                                                    <ItemTemplate>
                                                        <asp:CheckBox ID="chkItem" runat="server" />
                                                    </ItemTemplate>
                                                    <HeaderTemplate>
                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="chkAll2(this)" />
                                                    </HeaderTemplate>
                                                    <ItemStyle VerticalAlign="Top" />
                                                </asp:TemplateField>
                                                <asp:BoundField DataField="GoalCategoryName" />
                                                <asp:TemplateField HeaderText="Goal">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblAVAppId" runat="server" Text='<%# Convert.ToString(Eval("AVAppId")) %>'
                                                            Visible="False"></asp:Label>
                                                        <asp:Label ID="lblAMAppId" runat="server" Text='<%# Convert.ToString(Eval("AMAppId")) %>'
                                                            Visible="False"></asp:Label>
                                                        <asp:Label ID="lblEmp_Code" runat="server" Text='<%# Convert.ToString(Eval("emp_code")) %>'
                                                            Visible="False"></asp:Label>
                                                        <asp:Label ID="lblCatName" runat="server" Text='<%# Convert.ToString(Eval("GoalCategoryName")) %>'
                                                            Visible="False"></asp:Label>
                                                        <asp:Label ID="lblGoalDef" runat="server" Text='<%# Convert.ToString(Eval("GoalDef")) %>'></asp:Label><br />
                                                        <asp:Label ID="lblGoalDesc" runat="server" Text='<%# Convert.ToString(Eval("GoalDesc")) %>'></asp:Label><br />
                                                        <br />
                                                        <asp:Literal ID="ltlComment" runat="server"></asp:Literal>
                                                        <asp:TextBox ID="txtSelfdesc" runat="server" Text="" CssClass="input1" TextMode="MultiLine"
                                                            Height="50px" Width="98%"></asp:TextBox>
                                                        <asp:Label ID="lblForHODOnly" runat="server" Text='<%# Convert.ToString(Eval("ForHODOnly")) %>'
                                                            Visible="False"></asp:Label>
                                                        <asp:Label ID="lblAvlbHODlist" runat="server" Text='<%# Convert.ToString(Eval("AvlbHODlist")) %>'
                                                            Visible="False"></asp:Label>
                                                    </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:BoundField DataField="SelfDesc" />
                                                <asp:BoundField DataField="HeadDesc1" />
                                                <asp:BoundField DataField="HeadDesc2" />
                                                <asp:BoundField DataField="HeadDesc3" />
                                                <asp:BoundField DataField="HeadDesc4" />
                                                <asp:BoundField DataField="HeadDesc5" />
                                            </Columns>
                                        </asp:GridView>
                                        <table width="100%" id="tblFinal">
                                            <tr>
                                                <td colspan="2">
                                                </td>
                                            </tr>
                                            <tr>
                                                <td align="right" style="width: 50%">
                                                </td>
                                                <td align="right" style="width: 50%">
                                                    <asp:Button ID="btnMinimize" runat="server" CssClass="input1" Text="<< Minimize_All" />&nbsp;
                                                    <asp:Button ID="btnMaximize" runat="server" CssClass="input1" Text="Maximize_All >>" />&nbsp;
                                                    <asp:Button ID="btnRefresh" runat="server" CssClass="input1" Text="Refresh" OnClick="btnRefresh_Click" />&nbsp;
                                                    <asp:Button ID="btnHelp" runat="server" CssClass="input1" Text="Help" />&nbsp;
                                                    <asp:Button ID="btnSave" runat="server" CssClass="inputHighLight" Text="Save" />&nbsp;
                                                    <asp:Button ID="btnSendGoalApraisal" runat="server" CssClass="input1" Text="Submit for Approval"
                                                        OnClientClick="return ValidateAllFieldBeforeSubmit(false,true);" />
                                                    &nbsp;
                                                    <asp:Button ID="btnExport" runat="server" CssClass="input1" Text="Export To Excel"
                                                        OnClientClick="myExportFunc()" />
                                                </td>
                                            </tr>
                                        </table>
                                        <span id="spnMessage"></span>
                                    </fieldset>
                                </td>
                            </tr>
                        </table>
                    </span>
                    <div id="divHistory">
                    </div>
                </ContentTemplate>
            </ajaxToolkit:TabPanel>
            <ajaxToolkit:TabPanel ID="tabPanel2" runat="server">
                <ContentTemplate>
                    <span id="spnUpdateCoreForm">
                        <table cellpadding="0" cellspacing="0" width="100%">
                            <tr>
                                <td style="text-align: center;">
                                    <asp:Label ID="lblGrid1Msg" runat="server" CssClass="spnwarning" Font-Bold="False" Text="You need to Complete the Goal Ratings before going for COMPETENCY SECTION"
                                        Visible="false"></asp:Label>
                                    <br />
                                    <fieldset class="tdbold">
                                        <legend id="GrvUpdateGoalFormHead">Update GOAL FORM</legend>
                                        <br />
                                        <asp:GridView ID="grvUpdateCoreForm" runat="server" AutoGenerateColumns="False" CssClass="grid-1"
                                            BackColor="White" ForeColor="#333333" GridLines="Vertical" Width="100%" DataKeyNames="AppFormID" AllowPaging="True"
                                            PageSize="10">
                                            <Columns>
                                                <asp:TemplateField>
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblAVAppIdCore" runat="server" Text='<%# Convert.ToString(Eval("AVAppId")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblAMAppIdCore" runat="server" Text='<%# Convert.ToString(Eval("AMAppId")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblEmp_CodeCore" runat="server" Text='<%# Convert.ToString(Eval("emp_code")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblCoreCatName" runat="server" Text='<%# Convert.ToString(Eval("FormCatName")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblCoreComponents" runat="server" Text='<%# Convert.ToString(Eval("FormName")) %>' />
                                                        <asp:Label ID="lblCoreBehav" runat="server" Text='<%# Convert.ToString(Eval("BehavDetails")) %>' />
                                                        <asp:Label ID="lblCoreMeasure" runat="server" Text='<%# Convert.ToString(Eval("MeasurableResults")) %>' />
                                                        <asp:Label ID="lblCoreWhat" runat="server" Text='<%# Convert.ToString(Eval("WhatisExpected")) %>' />
                                                        <br />
                                                        <br />
                                                        <asp:Label runat="server" ID="lblForHODOnlyCore" Text='<%# Convert.ToString(Eval("ForHODOnly")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblAvlbHODlistCore" runat="server" Text='<%# Convert.ToString(Eval("AvlbHODlist")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblValueExpl" runat="server" Text='<%# Convert.ToString(Eval("ValExpl")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblbhavdesc1" runat="server" Text='<%# Convert.ToString(Eval("BehavDesc1")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblbhavdesc2" runat="server" Text='<%# Convert.ToString(Eval("BehavDesc2")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblbhavdesc3" runat="server" Text='<%# Convert.ToString(Eval("BehavDesc3")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblbhavdesc4" runat="server" Text='<%# Convert.ToString(Eval("BehavDesc4")) %>'
                                                            Visible="False" />
                                                        <asp:Label ID="lblbhavdesc5" runat="server" Text='<%# Convert.ToString(Eval("BehavDesc5")) %>'
                                                            Visible="False" />
                                                    </ItemTemplate>
                                                    <ItemStyle />
                                                    <HeaderTemplate>
                                                        Goal Details
                                                    </HeaderTemplate>
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Weightage">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblHeadweightage" Text='<%# Convert.ToString(Eval("HeadValue")) %>'
                                                            runat="server" />
                                                    </ItemTemplate>
                                                    <ItemStyle Width="10px" HorizontalAlign="Center" />
                                                </asp:TemplateField>
                                                <asp:TemplateField HeaderText="Rating">
                                                    <ItemTemplate>
                                                        <asp:Label ID="lblMaxscore" Text='<%# Convert.ToString(Eval("LevelFactor")) %>' runat="server"
                                                            ForeColor="DimGray" Height="21px" Width="100%" />
                                                        <asp:TextBox ID="txtMaxScore" runat="server" class="inputNumber" Text='<%# (Eval("AchieveScore")) %>'
                                                            onblur="DisplayMsg()" Height="21px" Width="100%"></asp:TextBox>
                                                    </ItemTemplate>
                                                    <ItemStyle Width="10%" Wrap="True" HorizontalAlign="Center" />
                                                    <HeaderStyle Width="10px" />
                                                </asp:TemplateField>
                                                <asp:CheckBoxField DataField="MgrApprStatus" ReadOnly="True" Visible="false" HeaderText="Approve" />
                                                <asp:BoundField DataField="Rates1" ReadOnly="True" HeaderText="Output" />
                                            </Columns>
                                        </asp:GridView>                                       
                                        <table width="100%" id="tblcore">
                                            <tr>
                                                <td colspan="2">
                                                </td>
                                            </tr>
                                            <tr>
                                                <td align="right" style="width: 50%">
                                                </td>
                                                <td align="right" style="width: 50%">
                                                    &nbsp;
                                                    <asp:Button ID="btnRefresh1" runat="server" CssClass="input1" Text="Refresh" />
                                                    &nbsp;
                                                    <asp:Button ID="btnHelp1" runat="server" CssClass="input1" Text="Help" />
                                                    &nbsp;
                                                    <asp:Button ID="btnSave1" runat="server" CssClass="inputHighLight" Text="Save" OnClick="btnSave1_Click" />
                                                    &nbsp;
                                                    <asp:Button ID="btnSendCoreApraisal" runat="server" CssClass="input1" Text="Submit for Approval"
                                                        OnClientClick="return ValidateAllFieldBeforeSubmit(true,false);" />
                                                </td>
                                            </tr>
                                        </table>
                                    </fieldset>
                                </td>
                            </tr>
                        </table>
                    </span>
                </ContentTemplate>
            </ajaxToolkit:TabPanel>
        </ajaxToolkit:TabContainer>
        <br />
        <br />
    </div>
</asp:Content>
