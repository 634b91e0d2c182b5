<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    Inherits="PMS_GoalLibrary" ValidateRequest="false" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>


<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>

    <script src="../navbar_files/custMnuJs/js/modernizr.custom.js" type="text/javascript"></script>
    <link href="../navbar_files/custMnuJs/css/component.css" rel="stylesheet" type="text/css" />
    <link href="../navbar_files/custMnuJs/css/default.css" rel="stylesheet" type="text/css" />
    <script src="../navbar_files/custMnuJs/js/jquery.dlmenu.js" type="text/javascript"></script>
    <link href="../navbar_files/V502/CSS/select2.min.css" rel="stylesheet" />
    <script src="../navbar_files/V502/select2.full.min.js"></script>


    <style>
        .custModalstyle {
            width: 45% !important;
            border: none !important;
            box-shadow: none !important;
        }

        .divMandatoryFld {
            display: inline-block;
            padding: 8px;
            background-color: #DFFFDF;
            border: 1px solid #CCCCCC;
        }
    </style>
    <script type="text/javascript">

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;

            datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery + "&FilterCond2=frgldefhr", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').click(); }
            else { $('.chkSelectChild :checkbox').attr('checked', false); }
        }

        function ValidateInput() {

            if ($('#' + parntId + 'txtGoalCode').val().trim() == '') {
                messageMgr.ShowError("* Goal Code can not be blank.");

                return false;
            }

            if ($('#' + parntId + 'txtGoalDef').val().trim() == '') {
                messageMgr.ShowError('* ' + $('#' + parntId + 'lblDef').text().replace('*', '') + " can not be blank.");
                return false;
            }
            if ($('#' + parntId + 'txtGoalDef').val().length > 300) {
                messageMgr.ShowError('* ' + $('#' + parntId + 'lblDef').text().replace('*', '') + " can not be more than 300 characters.");
                return false;
            }
            if ($('#' + parntId + 'txtGoalDesc').val().length > 2500) {
                messageMgr.ShowError('* ' + $('#' + parntId + 'lblGoalDesc').text().replace('*', '') + " can not be more than 2500 characters.");
                return false;
            }

            document.getElementById(parntId + "btnSave").style.backgroundColor = '#808080';
            document.getElementById(parntId + "btnSave").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');
            return true;
        }

        function dataTableinit() {

            DataTableConfig.defaultNoSort = [0, 1]; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 2; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order

            $('.tblGrid').applyDataTable(); // mandatory
        }

    </script>
    <style type="text/css">
        .GoalPadding {
            padding: 5px 0px 5px 0px;
        }

        .GoalCategory {
            width: 400px;
        }

        .input400 {
            width: 400px;
        }
    </style>
    <style type="text/css">
        .tableBordered, .tableBordered td {
            border: 1px solid #dddddd;
            border-collapse: collapse;
            padding: 8px;
            white-space: nowrap;
            margin-top: 10px;
        }

        .divMandatoryFld {
            display: inline-block;
            padding: 8px;
            background-color: #DFFFDF;
            border: 1px solid #CCCCCC;
        }

        .hidechk {
        }
    </style>

    <script type="text/javascript">

        $(document).ready(function () {
            AddLockedTag();
        });

        //SELECT2 Working Start 

        function AddLockedTag() {
            //Adds Locked Attr to the select List which will be utiliesd in LoadSelect2 Method
            var RestrictedGroup = getValById('hdnRestrictedGroup').split(',').filter(Boolean)
            if (RestrictedGroup.length > 0) {
                $(".TrGroupSelect2 > option").each(function () {
                    if (RestrictedGroup.includes(this.value)) {
                        $(this).attr('locked', 'locked');
                    }
                });
            }
            LoadSelect2();
        }

        function LoadSelect2() {
            $('.TrGroupSelect2').select2({
                templateSelection: function (tag, container) {
                    // here we are finding option element of tag and
                    // if it has property 'locked' we will add class 'locked-tag' 
                    // to be able to style element in select
                    // with the Class locked-tag we are hiding the delete (x) button
                    var $option = $('.TrGroupSelect2 option[value="' + tag.id + '"]');
                    if ($option.attr('locked')) {
                        $(container).addClass('locked-tag');
                        tag.locked = true;
                    }
                    return tag.text;
                },
            }).on('change.select2', function (e) {
                //on change event refill hidden value to main new changes on post back
                $('#' + parntId + 'hdnSelectedGroup').val($('.TrGroupSelect2').val().join());
            });

            SelectOnLoad();
        }

        function SelectOnLoad() {
            //Selects the Pre-Selected options from DB
            var vals = getValById('hdnSelectedGroup').split(',').filter(Boolean);
            $('.TrGroupSelect2').val(vals).change();
        }

        function keyPressChk1(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 300) {
                document.getElementById(txtbox).value = txtVal.substr(0, 300);
            }
        }

        function keyPressChk3(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 2500) {
                document.getElementById(txtbox).value = txtVal.substr(0, 2500);
            }
        }

        //SELECT2 Working End
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

    <table class="SpineTabBody">
        <tr>
            <td class="SpineTD">
                <asp:Label ID="lblHeader" runat="server" Text="Goal Library Master"></asp:Label>
            </td>
        </tr>
        <td runat="server" id="tdNote">
            <div class="NoteHead">
                Note *
            </div>
            <div class="NoteBody">
                Goal Code is Mandatory. Only those Goals will be available for selection for which
                Goal Code is added.
            </div>
        </td>
        <tr class="tdInfo_ErrMsg">
            <td>
                <asp:Label ID="lblMsg" runat="server"></asp:Label>
                <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                <asp:Button ID="btnBackGoalDef" runat="server" Text="Back to Goal Definition" OnClick="btnBackGoalDef_Click" Style="float: right; display: none;" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:MultiView ID="MultiView1" runat="server">
                    <asp:View ID="MainView" runat="server">
                        <table class="tableFullWidth">
                            <tr>
                                <td class="tdNoLeft">
                                    <table class="tableFullWidth">
                                        <tr>
                                            <td class="tdNoLeft">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:Menu ID="Menu1" runat="server" Font-Bold="False" OnMenuItemClick="Menu1_MenuItemClick"
                                                               Orientation="Horizontal">
                                                                <StaticSubMenuIndent Unit="Pixel" Width="16px" />
                                                                <LevelMenuItemStyles>
                                                                    <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                                </LevelMenuItemStyles>
                                                                <Items>
                                                                    <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" Value="Add New" ToolTip="Add New"></asp:MenuItem>
                                                                    <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" Value="Delete" ToolTip=" Delete"></asp:MenuItem>
                                                                </Items>
                                                            </asp:Menu>
                                                        </td>
                                                        <td>
                                                            <asp:Button ID="btnImport" runat="server" Text="Import" OnClick="btnImportMenu_Click" Style="height: 45px;" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                            <td class="tdAlignRight">
                                                <asp:Label ID="Label8" runat="server" Text="Type "></asp:Label>
                                                <asp:DropDownList ID="drpGoalType" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpGoalType_SelectedIndexChanged">
                                                </asp:DropDownList>
                                                &nbsp;  &nbsp;  &nbsp;
                                                <asp:Label ID="lblGoalHeadCat" runat="server" Text="PMS Category "></asp:Label>
                                                <asp:DropDownList ID="drpPMSCategory" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpPMSCategory_SelectedIndexChanged">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <hr />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:MultiView ID="MultiView2" runat="server">
                                        <asp:View ID="View1" runat="server">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="lbl1" runat="server" Text="Search for ,"></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="drpFields" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpFields_SelectedIndexChanged">
                                                        </asp:DropDownList>
                                                    </td>
                                                    <td>
                                                        <asp:Label ID="Label3" runat="server" Text="="></asp:Label>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtSearch" runat="server" CssClass="input400" AutoPostBack="true"
                                                            MaxLength="50" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                    </td>
                                                    <td>
                                                        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/go.png" Style="vertical-align: middle; text-align: left"
                                                            BorderColor="#3A63C2" BorderStyle="Solid" BorderWidth="1px" OnClick="ImageButton1_Click" ToolTip="Refresh" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </asp:View>
                                    </asp:MultiView>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <div class="container-table100">
                                        <div class="wrap-table100">
                                            <div class="table100 ver1 m-b-110">
                                                <asp:GridView ID="GridView1" runat="server" BackColor="White"
                                                    BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px"
                                                    CellPadding="3" DataSourceID="SqlDataSource1" Height="1px"
                                                    OnSelectedIndexChanged="GridView1_SelectedIndexChanged"
                                                    Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                    CssClass="SpineGrid tblGrid" PageSize="10" AllowPaging="false"
                                                    OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                                                    OnPageIndexChanging="GridView1_PageIndexChanging">

                                                    <Columns>
                                                        <asp:TemplateField>
                                                            <HeaderTemplate>
                                                                <asp:CheckBox ID="chkHeader" runat="server" onclick="CheckUnCheck(this);" />
                                                            </HeaderTemplate>
                                                            <ItemTemplate>
                                                                <asp:CheckBox ID="chkDetail" runat="server" CssClass="chkSelectChild" />
                                                            </ItemTemplate>

                                                        </asp:TemplateField>
                                                        <asp:CommandField SelectImageUrl="~/Images/ico_edit16.gif" HeaderText="Edit"
                                                            SelectText=" Edit " ShowSelectButton="True" ButtonType="Image"></asp:CommandField>
                                                    </Columns>

                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                    <RowStyle CssClass="tablerow" />
                                                    <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                    <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                    <HeaderStyle CssClass="SpineTDLight" Font-Bold="True" ForeColor="White" Height="25px" />
                                                </asp:GridView>
                                            </div>
                                        </div>
                                    </div>
                                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="EditView" runat="server">
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td class="GoalPadding">
                                    <asp:Label ID="Label7" runat="server" Text="Type"></asp:Label>
                                </td>
                                <td colspan="2" class="GoalPadding">
                                    <asp:DropDownList ID="ddlGoalType" runat="server" AutoPostBack="True" CssClass="input100"
                                        OnSelectedIndexChanged="ddlGoalType_SelectedIndexChanged" s="">
                                    </asp:DropDownList>
                                </td>
                            </tr>
                            <tr>
                                <td class="GoalPadding">
                                    <asp:Label ID="lblGoalCode" runat="server" Text="Goal Code *"></asp:Label>
                                </td>
                                <td colspan="2" class="GoalPadding">
                                    <asp:TextBox ID="txtGoalCode" runat="server" CssClass="input400" MaxLength="50"></asp:TextBox>
                                </td>
                            </tr>
                            <tr style="display: none">
                                <td class="GoalPadding">
                                    <asp:Label ID="Label1" runat="server" Text="PMS Category *"></asp:Label>
                                </td>
                                <td class="GoalPadding">
                                    <asp:TextBox ID="lCategory" runat="server" CssClass="input400" ReadOnly="True"></asp:TextBox>
                                </td>
                                <td>
                                    <a href="javascript:openSearch('HdnCategory','txtHFld','PMSCategory')">
                                        <img id="Img7" align="middle" border="0" src="../Images/emp1.gif" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td class="tdAlignTop GoalPadding">
                                    <asp:Label ID="Label6" runat="server" Text="PMS Category(s) *"></asp:Label>
                                </td>
                                <td style="padding: 0px;">
                                    <asp:DropDownList ID="ddlPMSCategory" runat="server" multiple="multiple" CssClass="TrGroupSelect2 input400" DataSourceID="SqlDataSource2"></asp:DropDownList>
                                    <asp:SqlDataSource ID="SqlDataSource2" runat="server"></asp:SqlDataSource>
                                </td>
                            </tr>
                            <tr>
                                <td class="GoalPadding">
                                    <asp:Label ID="Label2" runat="server" Text="Goal Category *"></asp:Label>
                                </td>
                                <td class="GoalPadding">
                                    <asp:DropDownList ID="drpGoalCategory" runat="server" CssClass="GoalCategory"
                                        AutoPostBack="True" OnSelectedIndexChanged="drpGoalCategory_SelectedIndexChanged">
                                    </asp:DropDownList>
                                </td>
                            </tr>
                             <tr>
                                 <td style="width: 170px">Head Goal Category  </td>
                                 <td style="font-weight: bold;" > <asp:Label ID="lblGoalCategory" runat="server"></asp:Label></td>
                            </tr>
                            <tr>
                                <td class="tdAlignTop GoalPadding">
                                    <asp:Label ID="lblDef" runat="server" Text="Goal Definition *"></asp:Label>
                                </td>
                                <td class="GoalPadding">
                                    <asp:TextBox ID="txtGoalDef" runat="server" TextMode="MultiLine" CssClass="input400"
                                        Rows="5"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td class="tdAlignTop GoalPadding">
                                    <asp:Label ID="lblGoalDesc" runat="server" Text="Evaluation Parameter"></asp:Label>
                                </td>
                                <td colspan="2" class="GoalPadding">
                                    <asp:TextBox ID="txtGoalDesc" runat="server" TextMode="MultiLine" CssClass="input400"
                                        Rows="5"></asp:TextBox>
                                </td>
                            </tr>
                            <tr id="trMeasuremet" runat="server">
                                <td class="GoalPadding">
                                    <asp:Label ID="lblMeasureVal" runat="server" Text=" Measurement<br />Scale(%, Value,Hybrid)"></asp:Label>
                                </td>
                                <td colspan="2" class="GoalPadding">
                                    <asp:TextBox ID="txtMeasureVal" runat="server" CssClass="input400" MaxLength="60"></asp:TextBox>
                                </td>
                            </tr>
                            <tr id="trTrackingFrequency" runat="server">
                                <td class="GoalPadding">
                                    <asp:Label ID="Label5" runat="server" Text=" Tracking Frequency<br />(Daily,Monthly)"></asp:Label>
                                </td>
                                <td colspan="2" class="GoalPadding">
                                    <asp:TextBox ID="txtMeasureFreq" runat="server" CssClass="input400" MaxLength="40"></asp:TextBox>
                                </td>
                            </tr>
                            <tr style="height: 10px">
                                <td></td>
                                <td colspan="2"></td>
                            </tr>
                            <tr>
                                <td></td>
                                <td>
                                    <asp:Button ID="btnSave" runat="server" Text="Save" OnClientClick="return ValidateInput()"
                                        OnClick="btnSave_Click" />
                                    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="ViewImport" runat="server">
                        <table style="width: 100%">
                            <tr>
                                <td class="tdAlignTop">
                                    <table style="width: 100%">
                                        <tr>
                                            <td id="note" runat="server">
                                                <div class="NoteHead">
                                                    Note *
                                                </div>
                                                <div class="NoteBody">
                                                    Columns sequence in the file has to be same as mentioned in File Format Structure.
                                                    <br />
                                                    File formats allowed: txt.
                                                    <br />
                                                    <asp:Literal ID="ltrFileSize" runat="server"></asp:Literal>
                                                    <br />
                                                </div>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan="2">
                                                <asp:Label ID="lblErrorMsg1" runat="server" ForeColor="Red"></asp:Label>
                                                <asp:Label ID="lblMsg1" runat="server" ForeColor="Green"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td class="paddingtop10">
                                    <table id="tblupload" runat="server" style="width: 100%">
                                        <tr>
                                            <td>
                                                <table>
                                                    <tr>
                                                        <td>Select File*
                                                        </td>
                                                        <td>
                                                            <asp:FileUpload ID="importGoalLib" runat="server" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:HyperLink ID="lnkErrorLog" runat="server" Visible="False">LinkButton</asp:HyperLink>
                                                        </td>
                                                        <td>
                                                            <asp:CheckBox ID="chkDelete" runat="server" Text="Delete existing Goal Library" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td></td>
                                                        <td>
                                                            <asp:Button ID="btnImportMenu" runat="server" Text="Import" OnClientClick="return Validate();" OnClick="btnImport_Click" />
                                                            <asp:Button ID="btnCancelImport" runat="server" Text="Cancel" OnClick="btnCancelImport_Click" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                            <td style="float: right">
                                                <asp:Literal ID="ltrFileFormatDisp" runat="server"></asp:Literal>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                </asp:MultiView>
            </td>
        </tr>
        <tr>
            <td class="spineTDFooter">
                <asp:HiddenField ID="hdnGoalLibId" runat="server" />
                <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                <asp:HiddenField ID="txtHFld" runat="server" />
                <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                <asp:HiddenField ID="hdnlblGoalDefinition" runat="server" />
                <asp:HiddenField ID="hdnlblGoalDesc" runat="server" />
                <asp:HiddenField ID="hdnGoalBasedTask" runat="server" />
                <asp:HiddenField ID="hdnSelectedGroup" runat="server" />
                <asp:HiddenField ID="hdnlblMeasurementScale" runat="server" />
            </td>
        </tr>
    </table>
    <div class="modal fade custModalstyle" id="myModal" tabindex="-1" role="dialog" aria-labelledby="myModalLabel"
        aria-hidden="true">
        <div class="modal-dialog">
            <div class="modal-content">
                <div class="modal-header">
                    <button type="button" class="close" data-dismiss="modal" aria-hidden="true">
                        &times;</button>
                    <h4 class="modal-title">Confrim
                    </h4>
                </div>
                <div class="modal-body">
                    <asp:Label ID="lblCofirmMsg" runat="server" Text="Are you sure you want to delete existing Goal Library?"></asp:Label>
                    <asp:Label ID="lblRowId" runat="server" Text="" Style="display: none"></asp:Label>
                </div>
                <div class="modal-footer">
                    <table>
                        <tr>
                            <td>
                                <asp:Button ID="btnModalYes" runat="server" Text="Yes" OnClick="btnImport_Click" class="btn btn-success" />
                            </td>
                            <td>
                                <asp:Button ID="btnModalNo" runat="server" Text="No" OnClientClick="return False;" class="btn btn-danger" data-dismiss="modal" />
                            </td>
                        </tr>
                    </table>
                </div>
            </div>
        </div>
    </div>
    <script type="text/javascript">
        function Validate() {

            if ($('#' + parntId + 'chkDelete').prop('checked')) {
                $('#myModal').modal('show');
                return false;
            }
        }


    </script>
</asp:Content>
