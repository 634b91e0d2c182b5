<%@ Page Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="FlexiBasketList.aspx.cs" Inherits="Reim_FlexiBasketList" %>

<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeaderContentPlaceHolder" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script type="text/javascript" src="../navbar_files/SpineLapp.js"></script>
    <script src="../navbar_files/DataTables/datatables.min.js" type="text/javascript"></script>
    <style type="text/css">
        #ctl00_BodyContentPlaceHolder_GridView2 th {
            line-height: 20px !important;
        }

        .processdiv {
            color: #ffb848 !important;
            font-size: 16px !important;
            font-weight: bold;
        }


        .Apprdiv {
            color: #28b779 !important;
            font-size: 16px !important;
            font-weight: bold;
        }

        .rejectdiv {
            color: #d34312 !important;
            font-size: 16px !important;
            font-weight: bold;
        }

        .lapsediv {
            color: #27a9e3 !important;
            font-size: 16px !important;
            font-weight: bold;
        }

        .tdLapVal {
            color: White !important;
            font-size: 15px !important;
            text-decoration: none;
            background-color: #27a9e3 !important;
            padding: 7px 12px !important;
            border-radius: 64px !important;
        }

        .tdRejVal {
            color: White !important;
            font-size: 15px !important;
            text-decoration: none;
            background-color: #d34312 !important;
            padding: 7px 12px !important;
            border-radius: 64px !important;
        }

        .tdAprVal {
            color: White !important;
            font-size: 15px !important;
            text-decoration: none;
            background-color: #28b779 !important;
            padding: 7px 12px !important;
            border-radius: 64px !important;
        }

        .tdInVal {
            color: White !important;
            font-size: 15px !important;
            text-decoration: none;
            background-color: #ffb848 !important;
            padding: 7px 12px !important;
            border-radius: 64px !important;
        }


        .tbAppStatusNew .tdInProcess {
            color: #FFFFFF;
            font-family: Verdana;
            background-color: #ffb848;
        }

        .tbAppStatusNew .tdAppr {
            background-color: #28b779;
        }

        .tbAppStatusNew .tdRejected {
            color: #FFFFFF;
            font-family: Verdana;
            background-color: #d34312;
        }

        .tbAppStatusNew .tdLapsed {
            color: #FFFFFF;
            font-family: Verdana;
            background-color: #27a9e3;
        }

        .tbAppStatusNew .tdAll {
            color: #FFFFFF;
            font-family: Verdana;
            background-color: #852b99;
        }

        .tbAppStatusNew td {
            padding: 1px 1px 2px 1px;
            margin: 4px;
            width: 0px;
            border-radius: 33px;
        }

        .tbAppStatusNew .tdFil {
            text-align: left;
            vertical-align: middle;
            width: 40px !important;
            padding: 0px !important;
        }

            .tbAppStatusNew .tdFil input[type="image"] {
                height: 40px;
                width: 35px;
            }

        div.divStatusSelected {
            font-size: 18px !important;
            color: #638618 !important;
            padding-left: 7px;
        }

        .tbAppStatusNew td a {
            font-size: 13px;
            text-decoration: none;
            font-weight: normal !important;
        }

        .tbAppStatusNew td span {
            color: White;
            font-size: 16px;
            text-decoration: none;
            background-color: #ffb848;
            padding: 6px;
            border-radius: 64px;
        }

        .tbAppStatusNew .alignRight {
            text-align: right;
        }

        .tbAppStatusNew .A {
            font-size: 11px;
            color: #4B4B4B;
            text-decoration: none;
        }

        .thRight {
            text-align: right;
        }

        table.dataTable thead th, table.dataTable thead td, table.dataTable tbody th, table.dataTable tbody td {
            padding-right: 20px !important;
        }
    </style>
    <script type="text/javascript">

        function validateData() {
            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSendRequest', '');
        }

        function openSearch1(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCallfrm').value == 'HR') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR", "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCallfrm').value == 'HR') { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&reqfor=HR&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
            else { datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1"); }
        }

        function chkAll(chk, mgrid) {
            try {
                var grid = document.getElementById(parntId + mgrid);

                var gridLength = 0;

                gridLength = grid.rows.length;

                for (i = 1; i < gridLength; i++) {
                    if (grid.rows[i].cells[0].getElementsByTagName('input')[0].disabled == false) {
                        grid.rows[i].cells[0].getElementsByTagName('input')[0].checked = chk.checked;
                    }
                }
            }
            catch (ex) { }
        }

        function hdrUnchk(chk, mgrid) {
            try {
                var grid = document.getElementById(parntId + mgrid);

                if (chk.checked == false) {
                    grid.rows[0].cells[0].getElementsByTagName('input')[0].checked = false;
                }
            }
            catch (ex) { }
        }

        function validateChk(mgrid) {
            try {
                var grid = document.getElementById(parntId + 'TabContainer1_pnlAvailable_' + mgrid);

                var isChecked = false;
                var gridLength = 0;

                gridLength = grid.rows.length;

                if (gridLength > 20) { gridLength = (grid.rows.length - 1); }

                for (i = 1; i < gridLength; i++) {
                    if (grid.rows[i].cells[0].getElementsByTagName('input')[0].checked) {
                        isChecked = true;

                        if (!Number(grid.rows[i].cells[3].getElementsByTagName('input')[0].value) && Number(grid.rows[i].cells[3].getElementsByTagName('input')[0].value) != 0) {
                            messageMgr.ShowError('* Please enter numbers only in Flexi Basket Amount.');
                            return false;
                        }

                        if (Number(grid.rows[i].cells[3].getElementsByTagName('input')[0].value) <= 0) {
                            messageMgr.ShowError('* Flexi Basket Amount can not be zero or less.');
                            return false;
                        }

                        if ((Number(grid.rows[i].cells[3].getElementsByTagName('input')[0].value) % 12) != 0) {
                            messageMgr.ShowError('* Flexi Basket Amount is not proper.<br/>Note : Amount should be divisible by 12');
                            return false;
                        }
                    }
                }

                if (isChecked == false) {
                    messageMgr.ShowInfo('Please select a record.');
                    return false;
                }
                else {
                    document.getElementById(parntId + 'lblErrMsgHR').innerHTML = ''; return true;
                }
            }
            catch (ex) { }
        }

        function dataTableinit() {

            DataTableConfig.defaultNoSort = [0]; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 1; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'desc'; // optional - to provide sorting order

            $('.tblGrid').applyDataTable(); // mandatory
            $('.tblGrid1').applyDataTable(); // mandatory
            DataTableConfig.defaultSortCol = 2; // optional - to provide default sort column
            $('.tblGrid2').applyDataTable(); // mandatory
            $('.tblGrid3').applyDataTable(); // mandatory
            $('.tblGrid4').applyDataTable(); // mandatory
        }

    </script>
</asp:Content>

<asp:Content ID="BodyContent" ContentPlaceHolderID="BodyContentPlaceHolder" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
                <table cellspacing="0" cellpadding="0" width="750px" class="SpineTabBody">
                    <tr>
                        <td class="SpineTD">
                            <asp:Label ID="Label2" runat="server" Text="Flexi Basket List"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-left: 0px">
                                    <table width="100%" border="0" cellpadding="0" cellspacing="0">
                                        <tr>
                                            <td style="height: 40px" class="padTop10 padBotm10">
                                                <asp:Label ID="lblMsgHR" runat="server" ForeColor="#006699"></asp:Label>
                                                <asp:Label ID="lblErrMsgHR" runat="server" ForeColor="Red"></asp:Label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="padding-left: 0px">
                                                        <table width="100%" style="border-bottom-width: thin; border-bottom-style: solid; border-bottom-color: #F8F8F8; border-top-width: thin; border-top-style: solid; border-top-color: #F8F8F8">
                                                            <tr>
                                                                <td>
                                                                    <asp:Literal ID="ltrNoteDisp" runat="server"></asp:Literal>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                        <table>
                                                            <tr>
                                                                <td style="height: 15px" colspan="3"></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblGrade" runat="server" Text="Grade"></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:TextBox ID="lGrade" runat="server" CssClass="input1" ReadOnly="true" Width="350px"></asp:TextBox>
                                                                </td>
                                                                <td>
                                                                    <a href="javascript:openSearch1('HdnGrade','txtHFld','Grade')">
                                                                        <img id="Img2" align="middle" border="0" src="../Images/emp1.gif" />
                                                                    </a>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblBranch" runat="server" Text="Branch"></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:TextBox CssClass="input1" ID="lBranch" runat="server" Width="350px" ReadOnly="true"></asp:TextBox>
                                                                </td>
                                                                <td>
                                                                    <a href="javascript:openSearch1('HdnBranch','txtHFld','Branch')">
                                                                        <img id="Img1" align="middle" border="0" src="../Images/emp1.gif" />
                                                                    </a>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Label ID="lblDepartment" runat="server" Text="Department"></asp:Label>
                                                                </td>
                                                                <td>
                                                                    <asp:TextBox CssClass="input1" ID="lDept" runat="server" Width="350px" ReadOnly="true"></asp:TextBox>
                                                                </td>
                                                            </tr>
                                                        </table>
                                            </td>
                                        </tr>
                                    </table>
                        </td>
                    </tr>
                </table>
    </div>
</asp:Content>
