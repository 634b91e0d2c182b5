<%@ Page Language="C#" AutoEventWireup="true" CodeFile="WF_WFImport.aspx.cs" Inherits="WF_WFImport" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>WorkFlow Import</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <div id="divPageContainer" runat="server">
            <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                <Triggers>
                    <asp:PostBackTrigger ControlID="TabContainer1$TabPanel1$btnUpload" />
                </Triggers>
                <ContentTemplate>
                    <asp:Label ID="lblHeading" runat="server" Text="WorkFlow Import" />
                    <br />
                    <asp:Label ID="lblMsg" runat="server" />
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red" />
                    <ajaxToolkit:TabContainer ID="TabContainer1" runat="server" ActiveTabIndex="0">
                        <ajaxToolkit:TabPanel ID="TabPanel1" runat="server" HeaderText="Step 1">
                            <ContentTemplate>
                                <asp:Label ID="Label3" runat="server" Text="Upload File" />
                                <asp:FileUpload ID="FileUpload1" runat="server" />
                                <asp:Button ID="btnUpload" runat="server" Text="Upload" OnClick="btnUpload_Click" />
                                <br />
                                <asp:Label ID="Label1" runat="server" Text="Module" />
                                <asp:DropDownList ID="ddlModule" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlModule_SelectedIndexChanged">
                                    <asp:ListItem Text="WorkFlow Approver Defination-Primary" Value="WFApprPrimary" />
                                    <asp:ListItem Text="WorkFlow Approver Defination-Secondary" Value="WFApprSecondary" />
                                    <asp:ListItem Text="WorkFlow Work Transfer" Value="WFApprTransfer" />
                                </asp:DropDownList>
                                <br />
                                <asp:Label ID="Label2" runat="server" Text="File" />
                                <asp:DropDownList ID="ddlFile" runat="server" />
                                <br />
                                <asp:Label ID="Label8" runat="server" Text="Separator" />
                                <asp:DropDownList ID="ddlSeparator" runat="server">
                                    <asp:ListItem Text="TAB" Value="TAB" />
                                    <asp:ListItem Text="COMMA" Value="COMMA" />
                                </asp:DropDownList>
                                <br />
                                <asp:CheckBox ID="chkAutomap" runat="server" Text="Automap" />
                                <asp:CheckBox ID="chkSkipHeader" runat="server" Text="Skip Header" />
                                <asp:CheckBox ID="chkReplaceExistifSecAppr" runat="server" Text="Replace existing secondary approver" Visible="false" />
                                <br />
                                <asp:Label ID="Label10" runat="server" Text="Start Line No" />
                                <asp:TextBox ID="txtLineNo" runat="server" />
                                <br />
                                <asp:Button ID="btnStep1" runat="server" Text="Next" OnClick="btnStep1_Click" />
                            </ContentTemplate>
                        </ajaxToolkit:TabPanel>
                        <ajaxToolkit:TabPanel ID="TabPanel2" runat="server" HeaderText="Step 2">
                            <ContentTemplate>
                                <asp:Panel ID="Pnl" runat="server">
                                    <asp:Label ID="Label5" runat="server" Text="Import Fields" />
                                    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" AutoGenerateSelectButton="true"
                                        OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" />
                                </asp:Panel>
                                <asp:Panel ID="pnl2" runat="server">
                                    <asp:Label ID="Label4" runat="server" Text="File Columns" />
                                    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="true" AutoGenerateSelectButton="true"
                                        OnRowDataBound="GridView2_RowDataBound" />
                                </asp:Panel>
                                <asp:Button ID="btnStep2Prev" runat="server" Text="Previous" OnClick="btnStep2Prev_Click" />
                                <asp:Button ID="btnStep2" runat="server" Text="Next" OnClick="btnStep2_Click" />
                            </ContentTemplate>
                        </ajaxToolkit:TabPanel>
                        <ajaxToolkit:TabPanel ID="TabPanel3" runat="server" HeaderText="Step 3">
                            <ContentTemplate>
                                <asp:Panel ID="pnlLink" runat="server" Visible="false">
                                    <asp:Label ID="lblLink" runat="server" Text="Some records were not imported." />
                                    <asp:HyperLink ID="lnkDownload" runat="server" Text="Download error log" OnLoad="lnkDownload_Load" />
                                    <asp:Label ID="Label6" runat="server" />
                                </asp:Panel>
                                <asp:Button ID="btnStep3Prev" runat="server" Text="Previous" OnClick="btnStep3Prev_Click" />
                                <asp:Button ID="btnStep3" runat="server" Text="Import" OnClick="btnStep3_Click" />
                                <asp:UpdateProgress ID="UpdateProgress1" runat="server">
                                    <ProgressTemplate>
                                        Processing...
                                    </ProgressTemplate>
                                </asp:UpdateProgress>
                            </ContentTemplate>
                        </ajaxToolkit:TabPanel>
                    </ajaxToolkit:TabContainer>
                    <asp:HiddenField ID="hdnFilePath" runat="server" />
                    <asp:HiddenField ID="hdnErrorLogFile" runat="server" />
                    <asp:HiddenField ID="hdnEmpCode" runat="server" />
                    <asp:HiddenField ID="hdnAprLevel" runat="server" />
                    <asp:HiddenField ID="hdnApproverCode" runat="server" />
                </ContentTemplate>
            </asp:UpdatePanel>
        </div>
    </form>
</body>
</html>
