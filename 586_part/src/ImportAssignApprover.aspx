<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" 
    AutoEventWireup="true" CodeFile="ImportAssignApprover.aspx.cs" Inherits="ImportAssignApprover"
    ValidateRequest="false" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/jquery-3.7.0.min.js" type="text/javascript"></script>
    <script src="../navbar_files/SpineLapp.js" language="javascript" type="text/javascript"></script>
    <script src="../navbar_files/SpineTooltip.js" type="text/javascript"></script>
   
    <style type="text/css">
        .tableBordered, .tableBordered td
        {
            border: 1px solid #dddddd;
            border-collapse: collapse;
            padding: 8px;
            white-space: nowrap;
            margin-top: 10px;
        }
        .divMandatoryFld
        {
            display: inline-block;
            padding: 8px;
            background-color: #DFFFDF;
            border: 1px solid #CCCCCC;
        }
        .hidechk
        {
            /*display: none;*/
        }
    </style>
    <script type="text/javascript">

        $(document).ready(function () {
            selectImportType();
        })

        function selectImportType() {
            $('.hidechk').hide();
            if ($('#' + parntId + 'dpdImportType option:selected').text() == "Primary") {
                $('.hidechk').hide();
            }
            else {
                $('.hidechk').show();
            }
        }

        function SecondaryImport() {

            if ($('#' + parntId + 'dpdImportType option:selected').text() == "Secondary" && $('#' + parntId + 'chkSecondaryApr').prop('checked') == true) {
                $('#myModal').modal('show');
                return false;
            }

            document.getElementById(parntId + "btnImport").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnImport").disabled = true;
            document.getElementById(parntId + "btnBack1").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnBack1").disabled = true;
            $("#" + parntId + "UpdateProgress1").show();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnImport', '');

            return true;
        }

    </script>
</asp:Content>
<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <div>
        <asp:updatepanel id="UpdatePanel1" runat="server">
            <ContentTemplate>
                <table cellpadding="0" cellspacing="0" class="SpineTabBody">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label1" runat="server" Text="Import Assign Approver"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td class="tdAlignTop">
                                        <table>
                                            <tr>
                                                <td>
                                                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                                                    <asp:Label ID="lblMsg" ForeColor="#006699" runat="server" Text=""></asp:Label>
                                                </td>
                                                <tr>
                                                    <td>
                                                        <div class="NoteHead">
                                                            Note *
                                                        </div>
                                                        <div class="NoteBody">
                                                            Columns sequence in the file has to be same as mentioned in File Format Structure.
                                                            <br />
                                                            File formats allowed: txt/csv.
                                                            <br />
                                                            <asp:Literal ID="ltrFileSize" runat="server"></asp:Literal>
                                                        </div>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td colspan="2" style="height: 60px;">
                                                        <asp:Label ID="lblErrorMsg1" runat="server" ForeColor="Red"></asp:Label>
                                                        <asp:Label ID="lblMsg1" runat="server" ForeColor="Green"></asp:Label>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                    </td>
                                                </tr>
                                            </tr>
                                        </table>
                                    </td>
                                    <td class="paddingtop10">
                                        <table>
                                            <tr>
                                                <td>
                                                    <asp:Literal ID="ltrFileFormatDisp" runat="server"></asp:Literal>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:updatepanel>
        <table>
            <tr>
                <td>
                    <asp:Label ID="Label2" runat="server" Text="Select Import Type"></asp:Label>
                </td>
                <td>
                    <asp:DropDownList ID="dpdImportType" runat="server" onchange="selectImportType()">
                        <asp:ListItem Text="Primary"></asp:ListItem>
                        <asp:ListItem Text="Secondary"></asp:ListItem>
                    </asp:DropDownList>
                </td>
            </tr>
            <tr>
                <td>
                    Select File*
                </td>
                <td>
                    <asp:FileUpload ID="importApproval" runat="server" />
                </td>
            </tr>
            <tr>
                <td>
                </td>
                <td>
                    <asp:HyperLink ID="lnkErrorLog" runat="server">LinkButton</asp:HyperLink>
                </td>
            </tr>
            <tr>
                <td>
                </td>
                <td class="hidechk">
                    <asp:CheckBox ID="chkSecondaryApr" runat="server" Text="Replace Existing Secondary Approver" />
                </td>
            </tr>
            <tr>
                <td>
                </td>
                <td>
                    <asp:Button ID="btnImport" runat="server" Text="Import" OnClientClick="return SecondaryImport()"
                        OnClick="btnImport_Click" />
                    <asp:Button ID="btnBack1" runat="server" Text="Back" OnClick="btnBack1_Click" />
                    <asp:UpdateProgress ID="UpdateProgress1" AssociatedUpdatePanelID="UpdatePanel1" runat="server">
                        <ProgressTemplate>
                            <img src="../images/ajax-loader.gif" class="repVwLoadIcon" alt="Loading " />
                            <span class="repVwLoadMsg">Please wait..........</span>
                        </ProgressTemplate>
                    </asp:UpdateProgress>
                </td>
            </tr>
            <tr>
                <td>
                </td>
                <td colspan="2">
                </td>
            </tr>
        </table>
        <div class="modal fade custModalstyle" id="myModal" tabindex="-1" role="dialog" aria-labelledby="myModalLabel"
            aria-hidden="true" style="box-shadow: none; border: none; width: 45%;">
            <div class="modal-dialog">
                <div class="modal-content">
                    <div class="modal-header SpineTDLight" style="padding: 15px">
                        <h4 class="modal-title">
                            Confirm
                        </h4>
                    </div>
                    <div class="modal-body">
                        <asp:Label ID="lblCofirmMsg" runat="server" Font-Size="Large" Text="Are you Sure you want to Replace Existing Record?"></asp:Label>
                    </div>
                    <div class="modal-footer">
                        <br />
                        <table>
                            <tr>
                                <td>
                                    <asp:Button ID="btnYes" runat="server" Text="Yes" CssClass="btn btn-success" data-dismiss="model"
                                        OnClick="btnImport_Click" />
                                </td>
                                <td>
                                    <asp:Button ID="btnNo" runat="server" Text="No" CssClass="btn btn-warning" data-dismiss="model" />
                                </td>
                            </tr>
                        </table>
                    </div>
                </div>
            </div>
        </div>
    </div>
</asp:Content>
