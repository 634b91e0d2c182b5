<%@ Page Language="C#" AutoEventWireup="true" Inherits="Atten_AttenReportWriterSettingsGrid" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Search</title>
    <link href="../StyleSheet.css" rel="stylesheet" type="text/css" />
    <link href="../navbar_files/BaseTheme/BaseStyles.css?v=602" rel="stylesheet" />
    <link href="../navbar_files/BaseTheme/font.css" rel="stylesheet" />
    <link href="../navbar_files/sptables.css?v=602" rel="stylesheet" />
    

    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/moment.js"></script>
    <script src="../navbar_files/DataTables/datetime-moment.js"></script>
    <script src="../navbar_files/SpineStyles2.js?v=60244"></script>

    <script language="javascript" type="text/javascript">

        function btnApply_onclick() {
            if (document.getElementById('hdnSettingName').value == "") {
                $('#lblMsgSettings').text('Please select atleast one record to Apply').css('color', 'red');
                return false;
            }

            var xx = opener.document.forms[0].ctl00_BodyContentPlaceHolder_hdnSettingName
            var xxx = opener.document.forms[0].ctl00_BodyContentPlaceHolder_hdnSettingPath

            xx.value = document.getElementById('hdnSettingName').value
            xxx.value = document.getElementById('hdnSettingPath').value

            opener.document.forms[0].submit()
            window.close()
        }

        function btnCancel_onclick() {
            var xx = opener.document.forms[0].ctl00_BodyContentPlaceHolder_hdnSettingName
            var xxx = opener.document.forms[0].ctl00_BodyContentPlaceHolder_hdnSettingPath

            xx.value = ""
            xxx.value = ""
            opener.document.forms[0].submit()
            window.close()
        }

        window.onload = setHeightWidth;
        function setHeightWidth() {
            try {
                var sHeight = (document.getElementById('GridView1').rows.length + 5) * 29;

                if (sHeight > 645) { window.resizeTo(800, 645); }
                else { window.resizeTo(800, sHeight); }
            }
            catch (ex) { }
        }


        function dataTableinit() {

            $('.tblGrid').applyDataTable({
                "paging": false,
                "ordering": false,
                "info": false
            }); // mandatory
        }

    </script>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <table width="100%">
                <tr>
                    <td colspan="2">
                        <div class="container-table100">
                            <div class="wrap-table100">
                                <div class="table100 ver1 m-b-110">
                                    <asp:GridView ID="dgvSettings" runat="server" Width="100%" CssClass="tblGrid"
                                        AllowPaging="True" BackColor="White" BorderColor="#CCCCCC" BorderStyle="None"
                                        BorderWidth="1px" CellPadding="3" Height="1px"
                                        Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                        PageSize="25"
                                        OnSelectedIndexChanged="dgvSettings_SelectedIndexChanged"
                                        OnRowDataBound="dgvSettings_RowDataBound"
                                        OnDataBound="dgvSettings_DataBound"
                                        OnPageIndexChanging="dgvSettings_PageIndexChanging">
                                        <Columns>
                                            <asp:TemplateField>
                                                <HeaderTemplate>
                                                    <asp:CheckBox ID="chkAll" runat="server" AutoPostBack="true" />
                                                </HeaderTemplate>
                                                <ItemTemplate>
                                                    <asp:CheckBox ID="chkItem" runat="server" TextAlign="Left" />
                                                </ItemTemplate>
                                                <ItemStyle Width="1%" />
                                            </asp:TemplateField>
                                            <asp:CommandField ButtonType="Image" HeaderText="Select" SelectImageUrl="../Images/ico_edit16.gif"
                                                ShowSelectButton="True">
                                                <ItemStyle Width="1%" />
                                            </asp:CommandField>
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
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Label ID="lblMsgSettings" runat="server" Text=""></asp:Label>
                    </td>
                    <td align="right">
                        <input id="btnApply" runat="server" onclick="return btnApply_onclick()" causesvalidation="false"
                            type="button" value="  Apply  " />
                        <asp:Button ID="btnSettingDelete" runat="server" ClientIDMode="Static" Text="Delete"
                            OnClick="btnSettingDelete_Click" />
                        <input id="btnCancel" onclick="return btnCancel_onclick()" causesvalidation="false"
                            type="button" value="Cancel" />
                    </td>
                </tr>
            </table>
            <asp:HiddenField ID="hdnSettingName" runat="server" />
            <asp:HiddenField ID="hdnSettingPath" runat="server" />
            <asp:HiddenField ID="hdnGridPageSize" runat="server" />
            <asp:HiddenField ID="hdnIsGrouping" runat="server" />
            <asp:HiddenField ID="hdnCall" runat="server" />
        </div>
    </form>
    <script type="text/javascript">
        $(document).ready(function () {
            //Settings script
            $('#dgvSettings_ctl01_chkAll').on('click', function () {
                if ($('#dgvSettings_ctl01_chkAll').prop('checked'))
                    $('#dgvSettings').find(':checkbox').each(function (i, v) { $(v).attr('checked', true); });
                else
                    $('#dgvSettings').find(':checkbox').each(function (i, v) { $(v).attr('checked', false); });
            });

            $('#btnSettingDelete').on('click', function () {
                $('#lblMsgSettings').text('');
                if ($('#dgvSettings').find(':checkbox:checked').length == 0) {
                    $('#lblMsgSettings').text('Please tick checkbox of atleast one record to delete').css('color', 'red');
                    return false;
                }
            });
        });
    </script>
</body>
</html>
