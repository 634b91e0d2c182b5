<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="MyApprover" ViewStateEncryptionMode="Always"
    MaintainScrollPositionOnPostBack="true" ValidateRequest="false"%>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script type="text/javascript" language="javascript">

        function dataTableinit() {

            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable(); // mandatory
        }
    </script>
    <style type="text/css">
        .newStyle1
        {
            color: #000000;
            font-weight: bold;
        }
        
        .style3
        {
            height: 24px;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeading" runat="server" Text="My Approver"></asp:Label>
                </td>
            </tr>
            <tr style="height: 20px">
                <td>
                </td>
            </tr>
            <tr>
                <td>
                    <div class="container-table100">
                        <div class="wrap-table100">
                            <div class="table100 ver1 m-b-110">
                                
                        <asp:GridView ID="GridView1" runat="server"  CssClass="tblGrid"
                            BorderWidth="1px" BorderColor="#CCCCCC" OnRowDataBound="GridView1_RowDataBound"
                            BackColor="White" Width="740px" PageSize="8" CellPadding="5" Style="border-right: #cccccc 1px solid;
                                    border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                            BorderStyle="None">
                            <AlternatingRowStyle BackColor="White" />
                            <RowStyle CssClass="tablerow" />
                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                            <FooterStyle CssClass="SpineTDLight" />
                            <PagerStyle CssClass="SpineTDLight" />
                            <HeaderStyle Height="25px" CssClass="SpineTDLight" />
                            <EmptyDataTemplate>
                                        <asp:Label ID="lblErrorMsg" runat="server" ForeColor="Red">* No approver is 
                                  assigned for you.Contact your administrator.</asp:Label>
                                    </EmptyDataTemplate>
                            <EditRowStyle Height="20px" />
                        </asp:GridView>
                            </div>
                        </div>
                    </div>
                </td>
            </tr>
            <tr style="height: 20px">
                <td>
                    <asp:HiddenField ID="hdnShowAllPrimaryApprover" runat="server" />
                    <asp:HiddenField ID="hdnShowAllSecondaryApprover" runat="server" />
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
