<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="PollMast.aspx.cs"
    Inherits="PollMast" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />

    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script type="text/javascript" language="javascript">
        function dataTableinit() {
            DataTableConfig.defaultSortOrder = 'desc'
            $('.tblGrid').applyDataTable();
        }

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
        function ValidateForm() {

            document.getElementById(parntId + "lblErrMsg").innerHTML = "";
            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            if (document.getElementById(parntId + 'txtPoll').value == "") {
                messageMgr.ShowError("* Poll Question can not be blank.");
                return false;
            }

            if (ValidateDate('txtFromDate') == false) {
                messageMgr.ShowError("* From Date should be in dd-MMM-yy format.");
                return false;
            }

            if (ValidateDate('txtToDate') == false) {
                messageMgr.ShowError("* To Date should be in dd-MMM-yy format.");
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                messageMgr.ShowError("* From Date can not be greater than To Date.");
                return false;
            }

            return true;
        }


        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        function limitChar() {
            var limit = 255;
            var txtPoll = document.getElementById(parntId + 'txtPoll');
            $(txtPoll).keyup(function () {
                var len = $(this).val().length;
                if (len > limit) { txtPoll.value = this.value.substring(0, limit); }
                $("#chrcount").text(limit - len + " Characters Left");
            });
        }



        $(document).ready(function () { showPopUp(); });
        function showPopUp() {
            $('#myModal').modal();
        }

    </script>
    <style type="text/css">
        .pollMastBorder {
            border-collapse: collapse;
        }

            .pollMastBorder, .pollMastBorder td {
                border: 1px solid #eee !important;
                padding: 4px;
            }

        .MenuSpineEmail, A[title*='Email'] {
            background-color: #DC8025;
            border-color: #D86B00;
            min-width: 85px;
            height: 44px;
            color: #fff !important;
            padding: 8px;
            font-size: 15px !important;
            text-align: center;
            border-style: none;
            font-weight: normal;
            text-decoration: none !important;
            white-space: nowrap;
            display: block;
            padding-left: 9px !important;
            padding-right: 9px !important;
            border-radius:3px
        }

        .custModalstyle {
            width: 45% !important;
            border: none !important;
            box-shadow: none !important;
        }

        .btnClose {
            background: none;
            border: none;
            color: #444444;
            float: right;
        }

        .modal-backdrop, .modal-backdrop.fade.in {
            opacity: 0.3;
        }
    </style>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label10" runat="server">Poll Master</asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                        <asp:View ID="View1" runat="server">
                            <table width="100%">
                                <tr class="padTop10 padBotm10">
                                    <td style="height: 40px;">
                                        <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                                        <asp:Label ID="lblErrMsgView1" runat="server" ForeColor="Red"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <table>
                                            <tr>
                                                <td class="tdNoRight">
                                                    <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal"
                                                        StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                                        <Items>
                                                            <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                                            <asp:MenuItem ImageUrl="~/Images/Del2.png" Text=" Delete" ToolTip=" Delete" Value="Delete"></asp:MenuItem>
                                                        </Items>
                                                        <LevelMenuItemStyles>
                                                            <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                        </LevelMenuItemStyles>
                                                    </asp:Menu>
                                                </td>
                                                <td class="tdNoLeft">
                                                    <asp:Menu ID="Menu2" runat="server" Font-Bold="False" Orientation="Horizontal"
                                                        StaticSubMenuIndent="16px" OnMenuItemClick="Menu1_MenuItemClick">
                                                        <Items>
                                                            <asp:MenuItem Text="Send Email" ToolTip="Email" Value="Email"></asp:MenuItem>
                                                        </Items>
                                                        <LevelMenuItemStyles>
                                                            <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                        </LevelMenuItemStyles>
                                                    </asp:Menu>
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
                                        <asp:Panel ID="pnlGrid" runat="server" CssClass="gridwidth1">
                                            <div class="container-table100">
                                                <div class="wrap-table100">
                                                    <div class="table100 ver1 m-b-110">
                                                        <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" CssClass="tblGrid"
                                                            BorderColor="#CCCCCC" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                                                            DataKeyNames="PollId" DataSourceID="SqlDataSource1" Height="1px" Width="730px"
                                                            Style="border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; white-space: nowrap; border-bottom: silver 1px solid"
                                                            OnDataBound="GridView1_DataBound" OnRowDataBound="GridView1_RowDataBound"
                                                            OnSelectedIndexChanged="GridView1_SelectedIndexChanged" OnPageIndexChanged="GridView1_PageIndexChanged">
                                                            <FooterStyle BackColor="White" ForeColor="#000066" />
                                                            <RowStyle CssClass="tablerow" />
                                                            <Columns>
                                                                <asp:TemplateField>
                                                                    <HeaderTemplate>
                                                                        <asp:CheckBox ID="chkAll" runat="server" onclick="CheckUnCheck(this)" />
                                                                    </HeaderTemplate>
                                                                    <ItemTemplate>
                                                                        <asp:CheckBox ID="chkItem" runat="server" CssClass="chkSelectChild" />
                                                                    </ItemTemplate>
                                                                </asp:TemplateField>
                                                                <asp:CommandField ButtonType="Image" HeaderText="Edit" SelectImageUrl="~/Images/ico_edit16.gif"
                                                                    SelectText=" Edit " ShowSelectButton="True" />
                                                            </Columns>
                                                            <PagerStyle BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                                                            <SelectedRowStyle CssClass="SpineSelectorRowstyle" />
                                                            <HeaderStyle CssClass="SpineTDLight" Height="25px" Font-Bold="True" ForeColor="White" />
                                                        </asp:GridView>
                                                    </div>
                                                </div>
                                            </div>
                                        </asp:Panel>
                                        <br />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Panel ID="Panel1" runat="server" Width="730px">
                                            <div class="modal fade custModalstyle" id="myModal" tabindex="-1" role="dialog" aria-labelledby="myModalLabel"
                                                aria-hidden="true">
                                                <div class="modal-dialog" style="margin: 85px 0 !important;">
                                                    <div class="modal-content">
                                                        <div class="modal-header" style="padding-bottom: 1px;">
                                                            <h4 class="modal-title" style="float: left; margin-top: 8px;">
                                                                <asp:Label ID="Label1" runat="server" Font-Bold="True" Style="color: #444444  !important" Height="20px">Poll Results :</asp:Label><br />
                                                            </h4>
                                                            <button type="button" class="btnClose" data-dismiss="modal" aria-hidden="true">
                                                                <span class="glyphicon glyphicon-remove"></span>
                                                            </button>
                                                        </div>
                                                        <div class="modal-body">
                                                            <table border='1px' cellpadding="0" cellspacing="0" width="100%" class="pollMastBorder">
                                                                <tr>
                                                                    <td class="SpineTDLight">
                                                                        <strong><span style="color: #ffffff">Options</span></strong>
                                                                    </td>
                                                                    <td class="SpineTDLight">
                                                                        <asp:Label ID="lblType1" runat="server" Font-Bold="True" ForeColor="White"></asp:Label>
                                                                    </td>
                                                                    <td class="SpineTDLight">
                                                                        <asp:Label ID="lblType2" runat="server" Font-Bold="True" ForeColor="White"></asp:Label>
                                                                    </td>
                                                                    <td id="tdlblType3" runat="server" class="SpineTDLight">
                                                                        <asp:Label ID="lblType3" runat="server" Font-Bold="True" ForeColor="White"></asp:Label>
                                                                    </td>
                                                                    <td id="tdlblType4" runat="server" class="SpineTDLight">
                                                                        <asp:Label ID="lblType4" runat="server" Font-Bold="True" ForeColor="White"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <strong>No of Votes</strong>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblVal1" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblVal2" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td id="tdlblVal3" runat="server">
                                                                        <asp:Label ID="lblVal3" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td id="tdlblVal4" runat="server">
                                                                        <asp:Label ID="lblVal4" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <strong>Percentage</strong>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblPer1" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblPer2" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td id="tdlblPer3" runat="server">
                                                                        <asp:Label ID="lblPer3" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td id="tdlblPer4" runat="server">
                                                                        <asp:Label ID="lblPer4" runat="server"></asp:Label>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <strong>Total Votes</strong>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="lblTotal" runat="server"></asp:Label>
                                                                    </td>
                                                                    <td></td>
                                                                    <td></td>
                                                                    <td></td>
                                                                </tr>
                                                            </table>
                                                        </div>

                                                    </div>
                                                </div>
                                            </div>
                                        </asp:Panel>
                                    </td>
                                </tr>
                            </table>
                            <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                        </asp:View>
                        <asp:View ID="View2" runat="server">
                            <table>
                                <tr>
                                    <td style="height: 40px" colspan="4">
                                        <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="vertical-align: middle; width: 120px;">
                                        <asp:Label ID="Label2" runat="server" Text="Poll Question"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:TextBox CssClass="input1" ID="txtPoll" runat="server" BorderWidth="1px" MaxLength="255"
                                            TextMode="MultiLine" Rows="3" Width="300px" onkeyUp="limitChar()"></asp:TextBox>
                                    </td>
                                    <td>
                                        <span id="chrcount"></span>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label3" runat="server" Height="20px" Text=" From Date *"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox CssClass="input1" ID="txtFromDate" runat="server" AutoPostBack="True" MaxLength="9"
                                            Width="96px"></asp:TextBox>
                                        <input id="imagebtn1" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                            type="image" />
                                        <cc1:CalendarExtender ID="txtFromDate_CalendarExtender" runat="server" Enabled="True"
                                            TargetControlID="txtFromDate" Format="dd-MMM-yy" PopupButtonID="imagebtn1">
                                        </cc1:CalendarExtender>
                                    </td>
                                    <td>
                                        <asp:Label ID="Label4" runat="server" Height="21px" Text="To Date *"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox CssClass="input1" ID="txtToDate" runat="server" AutoPostBack="True" MaxLength="9"
                                            Width="96px"></asp:TextBox>
                                        <cc1:CalendarExtender ID="txtToDate_CalendarExtender" runat="server" Enabled="True"
                                            TargetControlID="txtToDate" Format="dd-MMM-yy" PopupButtonID="imagebtn2">
                                        </cc1:CalendarExtender>
                                        <input id="imagebtn2" src="../Images/dates.gif" style="border: 0; height: 15px; width: 18px"
                                            type="image" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label5" runat="server" Height="20px" Text="Poll Type *"></asp:Label>
                                    </td>
                                    <td colspan="3">
                                        <asp:DropDownList ID="drpType" runat="server" AutoPostBack="True" Width="300px"
                                            OnSelectedIndexChanged="drpType_SelectedIndexChanged">
                                        </asp:DropDownList>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label6" runat="server" Text="Option 1"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox CssClass="input1" ID="txtOpt1" runat="server" Width="96px" MaxLength="100"></asp:TextBox>
                                    </td>
                                    <td>
                                        <asp:Label ID="Label7" runat="server" Text="Option 2"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox CssClass="input1" ID="txtOpt2" runat="server" Width="96px" MaxLength="100"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:Label ID="Label8" runat="server" Text="Option 3"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox CssClass="input1" ID="txtOpt3" runat="server" Width="96px" MaxLength="100"></asp:TextBox>
                                    </td>
                                    <td>
                                        <asp:Label ID="Label9" runat="server" Text="Option 4"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox CssClass="input1" ID="txtOpt4" runat="server" Width="96px" MaxLength="100"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="height: 5px;"></td>
                                </tr>
                                <tr>
                                    <td colspan="4">
                                        <fieldset>
                                            <legend>Restriction Filter</legend>
                                            <table>
                                                <tr>
                                                    <td>
                                                        <tr>
                                                            <td colspan="4">
                                                                <asp:Label ID="Label12" runat="server" Font-Bold="True" Font-Italic="False" ForeColor="Gray"
                                                                    Text="* Select  the master(s) for which you do not want to show Poll" Font-Size="15px"></asp:Label>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td colspan="4" class="tdNoLeft">
                                                                <table>
                                                                    <tr>
                                                                        <td style="width: 87px">
                                                                            <asp:Label ID="lblGrade" runat="server" Text="Grade"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:TextBox CssClass="input300" ID="lGrade" runat="server" ReadOnly="True"></asp:TextBox>
                                                                        </td>
                                                                        <td>
                                                                            <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="../Images/emp1.gif"
                                                                                OnClientClick="openSearch('HdnGrade','txtHFld','GradeId')" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:TextBox CssClass="input300" ID="lBranch" runat="server" ReadOnly="True"></asp:TextBox>
                                                                        </td>
                                                                        <td>
                                                                            <asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="../Images/emp1.gif"
                                                                                OnClientClick="openSearch('HdnBranch','txtHFld','BranchId')" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <asp:Label ID="lblDepartment" runat="server" Text="Department"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:TextBox CssClass="input300" ID="lDept" runat="server" ReadOnly="True"></asp:TextBox>
                                                                        </td>
                                                                        <td>
                                                                            <asp:ImageButton ID="ImageButton4" runat="server" ImageUrl="../Images/emp1.gif"
                                                                                OnClientClick="openSearch('HdnDept','txtHFld','DepartmentId')" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <asp:Label ID="lblDivision" runat="server" Text="Division"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:TextBox CssClass="input300" ID="lDivision" runat="server" ReadOnly="True"></asp:TextBox>
                                                                        </td>
                                                                        <td>
                                                                            <asp:ImageButton ID="ImageButton5" runat="server" ImageUrl="../Images/emp1.gif"
                                                                                OnClientClick="openSearch('HdnDivision','txtHFld','Division')" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <asp:Label ID="lblUnit" runat="server" Text="Unit"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:TextBox CssClass="input300" ID="lUnit" runat="server" ReadOnly="True"></asp:TextBox>
                                                                        </td>
                                                                        <td>
                                                                            <asp:ImageButton ID="ImageButton6" runat="server" ImageUrl="../Images/emp1.gif"
                                                                                OnClientClick="openSearch('HdnUnit','txtHFld','Unit')" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <asp:Label ID="lblCategory" runat="server" Text="Category"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:TextBox CssClass="input300" ID="lCategory" runat="server" ReadOnly="True"></asp:TextBox>
                                                                        </td>
                                                                        <td>
                                                                            <asp:ImageButton ID="ImageButton7" runat="server" ImageUrl="../Images/emp1.gif"
                                                                                OnClientClick="openSearch('HdnCategory','txtHFld','Category')" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <asp:Label ID="lblGroup" runat="server" Text="Group"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:TextBox CssClass="input300" ID="lGroup" runat="server" ReadOnly="True"></asp:TextBox>
                                                                        </td>
                                                                        <td>
                                                                            <asp:ImageButton ID="ImageButton8" runat="server" ImageUrl="../Images/emp1.gif"
                                                                                OnClientClick="openSearch('HdnGroup','txtHFld','Group')" />
                                                                        </td>
                                                                    </tr>
                                                                    <tr style="display: none">
                                                                        <td>
                                                                            <asp:Label ID="Label11" runat="server" Text="Designation"></asp:Label>
                                                                        </td>
                                                                        <td>
                                                                            <asp:TextBox CssClass="input300" ID="lDesignation" runat="server" ReadOnly="True"></asp:TextBox>
                                                                        </td>
                                                                        <td>
                                                                            <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="../Images/emp1.gif"
                                                                                OnClientClick="openSearch('HdnDesignation','txtHFld','Designation')" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                        </tr>
                                                    </td>
                                                </tr>
                                            </table>
                                        </fieldset>
                                    </td>
                                </tr>
                                <tr>
                                    <td></td>
                                    <td colspan="3">
                                        <asp:Button ID="btnSave" runat="server" Text="Save" ValidationGroup="groupSave"
                                            OnClientClick="return ValidateForm();" OnClick="btnSave_Click" />
                                        <asp:Button ID="btnClear" runat="server" Text="Reset" OnClick="btnClear_Click" />
                                        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
                                    </td>
                                </tr>
                                <tr>
                                    <td style="height: 10px;"></td>
                                </tr>
                            </table>
                            <asp:HiddenField ID="txtHFld" runat="server" />
                            <asp:HiddenField ID="hdnFilterCond" runat="server" />
                            <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                            <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                            <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                            <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                            <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                            <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                            <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                            <asp:HiddenField ID="HdnDesignation" runat="server" OnValueChanged="HdnDesignation_ValueChanged" />
                            <asp:HiddenField ID="hdnCall" runat="server" Value="hr" />
                        </asp:View>
                    </asp:MultiView>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
