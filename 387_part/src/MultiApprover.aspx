<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" Inherits="MultiApprover" ViewStateEncryptionMode="Always" MaintainScrollPositionOnPostBack="true" %>

<%@ MasterType VirtualPath="~/MasterPg.master" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <meta name="viewport" content="width=device-width, initial-scale=1" />
    <link href="stylesheet.css" rel="stylesheet" type="text/css" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <script language="javascript" type="text/javascript">
        function dataTableinit() {
            DataTableConfig.defaultNoSort = [0];
            DataTableConfig.defaultSortCol = 1;

            $('.tblGrid').applyDataTable();
        }
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericSerach.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

        function openCalendar(ref, hdnfield) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../ShowCalender.aspx", "Calender", "left=5,top=140,height=233,width=250,titlebar=0");

        }

        function IMG1_onclick() {

        }

        function openMultiSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }


    </script>

    <style type="text/css">
        /*******************************
* Does not work properly if "in" is added after "collapse".
*******************************/
        .panel-group .panel {
            border-radius: 0;
            box-shadow: none;
            border-color: #EEEEEE;
        }

        .panel-default > .panel-heading {
            padding: 0;
            border-radius: 0;
            color: #212121;
            background-color: #FAFAFA;
            border-color: #EEEEEE;
        }

        .panel-title {
            font-size: 14px;
        }

            .panel-title > a {
                display: block;
                padding: 15px;
                text-decoration: none;
            }

        .more-less {
            float: right;
            color: #212121;
        }

        .panel-default > .panel-heading + .panel-collapse > .panel-body {
            border-top-color: #EEEEEE;
        }

        body {
            background-color: #26a69a;
        }

        .demo {
            padding-top: 60px;
            padding-bottom: 60px;
        }

        .panel-group .panel-heading + .panel-collapse > .list-group, .panel-group .panel-heading + .panel-collapse > .panel-body {
            border-top: none;
        }

        h4 {
            animation: none;
        }
    </style>

    <script type="text/javascript">
        function Confirm(type) {
            if (type == 1) {
                $("#collapseOne").addClass('panel-collapse collapse in');
                $("#collapseOne").removeAttr("style");
                $('#icon1').removeClass('glyphicon-chevron-down').addClass('glyphicon-chevron-up');
                $('#icon2').removeClass('glyphicon-chevron-up').addClass('glyphicon-chevron-down');
            }
            else if (type == 2) {
                $("#collapseTwo").addClass('panel-collapse collapse in');
                $("#collapseTwo").removeAttr("style");
                $('#icon1').removeClass('glyphicon-chevron-up').addClass('glyphicon-chevron-down');
                $('#icon2').removeClass('glyphicon-chevron-down').addClass('glyphicon-chevron-up');
            }
        }

        $(document).ready(function () {

            if ($("#" + parntId + "hdnAccordian").val() == "collapseOne") {
                $("#collapseOne").addClass('panel-collapse collapse in');
                $("#collapseOne").removeAttr("style");
                $('#icon1').removeClass('glyphicon-chevron-down').addClass('glyphicon-chevron-up');
                $('#icon2').removeClass('glyphicon-chevron-up').addClass('glyphicon-chevron-down');
            }
            else if ($("#" + parntId + "hdnAccordian").val() == "collapseTwo") {
                $("#collapseTwo").addClass('panel-collapse collapse in');
                $("#collapseTwo").removeAttr("style");
                $('#icon1').removeClass('glyphicon-chevron-up').addClass('glyphicon-chevron-down');
                $('#icon2').removeClass('glyphicon-chevron-down').addClass('glyphicon-chevron-up');
            }

            $('.SpineTabBody .panel-heading').on('click', function () {

                if ($(this).attr('id') == 'headingOne') {
                    $('#icon1').toggleClass('glyphicon-chevron-down glyphicon-chevron-up');
                    $('#icon2').removeClass('glyphicon-chevron-up').addClass('glyphicon-chevron-down');
                }

                if ($(this).attr('id') == 'headingTwo') {
                    $('#icon1').removeClass('glyphicon-chevron-up').addClass('glyphicon-chevron-down');
                    $('#icon2').toggleClass('glyphicon-chevron-down glyphicon-chevron-up');
                }
            });

        });



        function toggleIcon(e) {
            $(e.target)
                .prev('.panel-heading')
                .find(".more-less")
                .toggleClass('glyphicon-chevron-down glyphicon-chevron-up');
        }

        function toggleIconRegister() {
            $('.panel-group').on('hidden.bs.collapse', toggleIcon);
            $('.panel-group').on('shown.bs.collapse', toggleIcon);
        }


    </script>

</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="750px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblHeader" runat="server" Text="Approver for multiple employees....."></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Button ID="btnBack2" runat="server" Text="Back" Style="float: right;" OnClick="btnBack2_Click" />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblErrMsg" runat="server" ForeColor="Red" Text=" * You can send only one invitation at a time. " Visible="False"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server" Text=" " Visible="False" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblSel" runat="server" ForeColor="Red" Style="padding: 11px 12px 12px 12px;" Text=""></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-top: 25px;">

                    <div class="panel-group" id="accordion" role="tablist" aria-multiselectable="true">

                        <div class="panel panel-default" style="border: 1px solid #cccccc;">
                            <div class="panel-heading" role="tab" id="headingOne">
                                <h4 class="panel-title" style="background-color: #c1bcbc; transform: none;">
                                    <a role="button" id="col1" style="color: black !important;" data-toggle="collapse" data-parent="#accordion" href="#collapseOne" aria-expanded="true" aria-controls="collapseOne">Filter Condition
                                        <i id="icon1" class="more-less glyphicon glyphicon-chevron-up"></i>
                                    </a>
                                </h4>
                            </div>
                            <div id="collapseOne" class="panel-collapse collapse" role="tabpanel" aria-labelledby="headingOne">
                                <div class="panel-body">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGrade" runat="server" Text="Grade"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lGrade" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openMultiSearch('HdnGrade','txtHFld','Grade')">
                                                    <img id="Img2" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lBranch" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openMultiSearch('HdnBranch','txtHFld','Branch')">
                                                    <img id="Img1" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDepartment" runat="server" Text="Department"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lDept" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openMultiSearch('HdnDept','txtHFld','Department')">
                                                    <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblDivision" runat="server" Text="Division"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lDivision" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openMultiSearch('HdnDivision','txtHFld','Division')">
                                                    <img id="Img4" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblUnit" runat="server" Text="Unit"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lUnit" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openMultiSearch('HdnUnit','txtHFld','Unit')">
                                                    <img id="Img5" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblCategory" runat="server" Text="Category"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lCategory" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openMultiSearch('HdnCategory','txtHFld','Category')">
                                                    <img id="Img6" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGroup" runat="server" Text="Group"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lGroup" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openMultiSearch('HdnGroup','txtHFld','Group')">
                                                    <img id="Img7" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr style="height: 28px;">
                                            <td class="cStatusHeight_Filter">Status
                                            </td>
                                            <td colspan="2">
                                                <asp:RadioButtonList ID="rdoEmp" runat="server" RepeatDirection="Horizontal" CellPadding="0" CellSpacing="0" AutoPostBack="True" OnSelectedIndexChanged="rdoEmp_SelectedIndexChanged">
                                                    <asp:ListItem Text="All" Value=""></asp:ListItem>
                                                    <asp:ListItem Text="Current" Value="1"></asp:ListItem>
                                                    <asp:ListItem Text="Left" Value="2"></asp:ListItem>
                                                    <asp:ListItem Text="Web Active" Value="3"></asp:ListItem>
                                                </asp:RadioButtonList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblEmployee" runat="server" Text="Employee"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:TextBox ID="lEmp" runat="server" CssClass="input1" Width="300px" ReadOnly="True"></asp:TextBox>
                                            </td>
                                            <td>
                                                <a href="javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')">
                                                    <img id="Img8" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                        width="16" height="16" />
                                                </a>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="height: 10px" colspan="3"></td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td colspan="2">
                                                <asp:Button ID="btnOK" runat="server" TabIndex="13" Text="Ok" OnClick="btnOK_Click" />
                                                <asp:Button ID="btnClearAll" runat="server" TabIndex="14" Text="Clear Selection" OnClick="btnClearAll_Click" />
                                                <asp:Button ID="Button1" runat="server" TabIndex="14" Text="Cancel" Visible="False" />
                                            </td>
                                        </tr>
                                    </table>


                                </div>
                            </div>
                        </div>

                        <div class="panel panel-default" style="border: 1px solid #cccccc;">
                            <div class="panel-heading" role="tab" id="headingTwo">
                                <h4 class="panel-title" style="background-color: #c1bcbc; transform: none;">
                                    <a class="collapsed" role="button" style="color: black !important;" data-toggle="collapse" data-parent="#accordion" href="#collapseTwo" aria-expanded="false" aria-controls="collapseTwo">Assign Approver
                                        <i id="icon2" class="more-less glyphicon glyphicon-chevron-down"></i>
                                    </a>
                                </h4>
                            </div>
                            <div id="collapseTwo" class="panel-collapse collapse" role="tabpanel" aria-labelledby="headingTwo">
                                <div class="panel-body">
                                    <table class="SpineTabBody">
                                        <tr>
                                            <td>
                                                <asp:Button ID="btnBack1" runat="server" Text="Back" Style="float: right;" Visible="False" OnClick="btnBack1_Click" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <table>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="Label5" runat="server" Text="Approver Level *"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:Label ID="lblApproverLevel" runat="server" CssClass="input1" BorderStyle="Solid" BorderWidth="1px" Height="36px" Width="300px" BorderColor="#EAE9E9"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <a href="javascript:openSearch('hdnApLevel','txtHFld','ApproverLevel')">
                                                                <img id="Img2" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                    width="16" height="16" /></a>
                                                        </td>
                                                        <td>
                                                            <asp:RadioButton ID="optUnAssign" runat="server" Checked="True" Text="Show Unassign Employees only" GroupName="EmpGroup" />
                                                        </td>
                                                    </tr>
                                                    <tr height="10">
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <asp:Label ID="Label7" runat="server" Text="Approver Name *"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <asp:Label ID="lblApproverCode" runat="server" CssClass="input1" BorderStyle="Solid" BorderWidth="1px" Height="36px" Width="300px" BorderColor="#EAE9E9"></asp:Label>
                                                        </td>
                                                        <td>
                                                            <a href="javascript:openSearch('hdnAprCode','txtHFld','Employee')">
                                                                <img id="Img3" align="middle" border="0" onclick="return IMG1_onclick()" src="../Images/emp1.gif"
                                                                    width="16" height="16" /></a>
                                                        </td>
                                                        <td>
                                                            <asp:RadioButton ID="optAssign" runat="server" Text="Show Assign Employees only" GroupName="EmpGroup" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td></td>
                                                        <td colspan="3">
                                                            <asp:Button ID="btnRefresh" runat="server" CssClass="input1" Text="Refresh" OnClick="btnRefresh_Click" />&nbsp;(* Following list will display the employees whose emp
                                status is Active.)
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
                                        <asp:Panel ID="Panel1" runat="server">
                                            <tr>
                                                <td>
                                                    <div class="container-table100">
                                                        <div class="wrap-table100">
                                                            <div class="table100 ver1 m-b-110">
                                                                <asp:GridView ID="GridView1" runat="server" AllowPaging="False" BackColor="White" BorderColor="#CCCCCC"
                                                                    BorderStyle="None" BorderWidth="1px" CellPadding="3" Font-Size="Medium" Height="10px" Width="740px"
                                                                    Style="border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid"
                                                                    PageSize="25" CssClass="tblGrid"
                                                                    OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged"
                                                                    OnDataBound="GridView1_DataBound" OnPageIndexChanging="GridView1_PageIndexChanging">
                                                                    <EmptyDataTemplate>
                                                                    </EmptyDataTemplate>
                                                                    <FooterStyle BackColor="White" ForeColor="#000066" />
                                                                    <Columns>
                                                                        <asp:TemplateField HeaderText="X">
                                                                            <HeaderTemplate>
                                                                                <asp:CheckBox ID="chkAll" runat="server" Width="28px" onclick="CheckUnCheck(this)" />
                                                                            </HeaderTemplate>
                                                                            <ItemTemplate>
                                                                                <asp:CheckBox ID="chkItem" runat="server" Font-Size="Smaller" CssClass="chkSelectChild" />
                                                                            </ItemTemplate>
                                                                            <ItemStyle Width="5px" />
                                                                        </asp:TemplateField>
                                                                    </Columns>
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
                                            <tr style="height: 25px">
                                                <td>
                                                    <asp:Label ID="lblInst" runat="server" ForeColor="#006699" Text="Please Save the Selected Employees before you change PAGE"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <asp:Button ID="btnBack" runat="server" TabIndex="13" Text="Back" Visible="False" OnClick="btnBack_Click" />
                                                    <asp:Button ID="btnSave" runat="server" TabIndex="13" Text="Save" OnClick="btnInvite_Click" />
                                                    <asp:Button ID="btnCancel" runat="server" TabIndex="13" Text="Cancel" OnClick="btnCancel_Click" />
                                                </td>
                                            </tr>

                                        </asp:Panel>
                                    </table>
                                </div>
                            </div>
                        </div>



                    </div>

                </td>
            </tr>

            <tr style="height: 20px">
                <td>
                    <asp:SqlDataSource ID="SqlDataSource1" runat="server"></asp:SqlDataSource>
                    <asp:HiddenField ID="txtHFld" runat="server" />
                    <asp:HiddenField ID="hdnApLevel" runat="server" OnValueChanged="hdnApLevel_ValueChanged" />
                    <asp:HiddenField ID="hdnAprCode" runat="server" OnValueChanged="hdnAprCode_ValueChanged" />
                    <asp:HiddenField ID="hdnBackPageMnu" runat="server" />
                    <asp:HiddenField ID="hdnFilterCond" runat="server" />
                    <asp:HiddenField ID="HdnGrade" runat="server" OnValueChanged="HdnGrade_ValueChanged" />
                    <asp:HiddenField ID="HdnBranch" runat="server" OnValueChanged="HdnBranch_ValueChanged" />
                    <asp:HiddenField ID="HdnDept" runat="server" OnValueChanged="HdnDept_ValueChanged" />
                    <asp:HiddenField ID="HdnDivision" runat="server" OnValueChanged="HdnDivision_ValueChanged" />
                    <asp:HiddenField ID="HdnUnit" runat="server" OnValueChanged="HdnUnit_ValueChanged" />
                    <asp:HiddenField ID="HdnCategory" runat="server" OnValueChanged="HdnCategory_ValueChanged" />
                    <asp:HiddenField ID="HdnGroup" runat="server" OnValueChanged="HdnGroup_ValueChanged" />
                    <asp:HiddenField ID="HdnEmp" runat="server" OnValueChanged="HdnEmp_ValueChanged" />
                    <asp:HiddenField ID="hdnAccordian" runat="server" />
                    <asp:HiddenField ID="hdnEmpStatus" runat="server" />
                </td>
            </tr>
        </table>
    </div>
    <script type="text/javascript">
        $(document).ready(function () {
            $('body').off().on('click', '#' + parntId + 'btnSave', function () {
                $('#' + parntId + 'lblSel').text('');
                if ($('#' + parntId + 'GridView1').find(':checkbox:checked').length == 0) {
                    messageMgr.ShowInfo('Please select a record');
                    return false;
                }
            });
        });
    </script>
</asp:Content>
