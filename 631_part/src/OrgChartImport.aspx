<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="ADM_OrgChartImport" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <table  class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="Organization Chart - Import"></asp:Label>
                </td>
            </tr>
             <tr>
                <td class="tdNoLeft">
                    <div class="NoteHead">
                        Note *
                    </div>
                    <div class="NoteBody">
                        <b>* Import data will delete all existing records from organization chart.</b>
                        <br/>
                        * Import File must be in CSV Format with the columns specified (Emp Code (Text) ,Employee Name (Text),Head Code (Text),Head Employee (Text),LevelId (Integer))
                        <br/>
                        * First row of the csv file must be headers as specified. (Emp Code, Employee Name, Head Code, Head Employee, LevelId) Do not change the order of the columns. 
                        <br/>
                        
                    </div>
                </td>
            </tr>
            <tr>
                <td class="tdInfo_ErrMsg">
                    <asp:Label ID="lblMsg" runat="server"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblImportOrgChart" runat="server" Text=" Select File "></asp:Label>
                       <br />
                    <asp:FileUpload ID="FileUploadOrgChart" runat="server" />                    
                </td>
            </tr>
            <tr>                
                <td >                
                <br />
                    <asp:Button ID="btnImport" runat="server" Text="Import" OnClick="btnImport_Click" />
                    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
                    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                </td>
            </tr>
            <tr>
                <td class="spineTDFooter">
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
