<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" ViewStateMode="Enabled" EnableEventValidation="false" AutoEventWireup="true" EnableViewState="True" ViewStateEncryptionMode="Always" ValidateRequest="false" CodeFile="PhotoGal.aspx.cs" Inherits="PhotoGal" MaintainScrollPositionOnPostBack="true"%>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">

    <style  type="text/css">
        #Button1
        {
            height: 22px;
        }
    </style>
    <script src="navbar_files/ZenmeMex.js" type="text/javascript"></script>
    <script language="javascript" type="text/javascript">

        function btnPhoto_onclick() {

            var req = document.getElementById(parntId + 'DropDownList1').value;
            var openWin = window.open("PhotoGalNew.aspx?dirname=" + encodeURIComponent(req), "PhotoGallery", "left=80,top=140,height=500,width=800,scrollbars=1");
        }       

    </script>

</asp:Content>


<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" Runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    <Services>
        <asp:ServiceReference Path="~/GarsaLinService.asmx" />
    </Services>
</asp:ScriptManager>
    <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="Label2" runat="server"  
                    Text="Photo Gallery"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <table style="width: 100%">
                    <tr>
                        <td style="width:13%;">
                            Available Photo List :
                        </td>
                        <td>
                            <asp:DropDownList ID="DropDownList1" runat="server">
                            </asp:DropDownList>
                            &nbsp;<input ID="btnPhoto" type="button" runat="server" value="Show photos" onclick="return btnPhoto_onclick()" /></td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            &nbsp;
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2" style="height: 20px; text-align: left;">
                            <asp:Label ID="lblErrorMsg" ForeColor="Red" Style="text-align: center"  
                                runat="server"></asp:Label>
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
</asp:Content>
