<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeBehind="Attenrpt.aspx.cs"
    Inherits="Atten_Attenrpt" MaintainScrollPositionOnPostBack="true" ViewStateEncryptionMode="Always"
    %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <style type="text/css">
        .GvTableStyle
        {
            table-layout: auto;
        }
    </style>
    <script type="text/javascript">

        window.onload = getBackPgUrl;

        function getBackPgUrl() {
            try {
                document.getElementById(parntId + 'hdnBackPage').value = document.referrer;
            }
            catch (ex)
            { }
        }

        function getName(mName) {
            document.getElementById(parntId + 'lblName').innerHTML = mName;

            if (mName != "") {
                document.getElementById('NameRow').style.backgroundColor = 'khaki';
            }
            else {
                document.getElementById('NameRow').style.backgroundColor = 'white';
            }
        }
    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="Shift Allocation Report"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px">
                    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                        <ContentTemplate>
                            <table width="100%">
                                <tr style="height: 40px">
                                    <td style="padding-right: 0px">
                                        <table width="100%" border="0" cellpadding="0" cellspacing="0">
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblMsg" runat="server" Text="" ForeColor="#006699"></asp:Label>
                                                </td>
                                                <td style="padding-right: 0px" align="right">
                                                    <asp:Button ID="btnBack" runat="server" Text="Back to selection" OnClick="btnBack_Click" />
                                                    <asp:HiddenField ID="hdnBackPage" runat="server" />
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr style="background-color: #DFDFDF; height: 25px" align="center">
                                    <td>
                                        <asp:Label ID="lblFor" runat="server" Font-Bold="True" ForeColor="Black"></asp:Label>
                                    </td>
                                </tr>
                                <tr id="NameRow" style="height: 25px;" align="center">
                                    <td>
                                        <asp:Label ID="lblName" runat="server" Font-Underline="True" ForeColor="Maroon"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="padding-left: 0px">
                                        <asp:GridView ID="GridView1" runat="server" PageSize="20" Width="1800px" AllowPaging="True"
                                            Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid;
                                            border-bottom: #cccccc 1px solid" OnDataBound="GridView1_DataBound"
                                            OnPageIndexChanging="GridView1_PageIndexChanging" OnRowDataBound="GridView1_RowDataBound">
                                            <PagerSettings Mode="NumericFirstLast" />
                                            <HeaderStyle CssClass="SpineTDLight" Height="35px" HorizontalAlign="Center" Font-Bold="False" />
                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                            <RowStyle CssClass="tablerow" />
                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                        </asp:GridView>
                                        <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                    </td>
                                </tr>
                            </table>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </td>
            </tr>
            <tr style="height: 20px">
                <td>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
