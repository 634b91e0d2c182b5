<%@ Page Language="C#" AutoEventWireup="true" Inherits="GRBRSett" MasterPageFile="~/MasterPg.master" Theme="SkyTheme" %>

<asp:Content ContentPlaceHolderID="HeadContentPlaceHolder" ID="HeaderContent" runat="Server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="../navbar_files/SpineLapp.js" type="text/javascript"></script>
    <style type="text/css">
        .pageone a {
            background-color: #ccc;
            padding: 1px 6px;
        }

        .selectme {
            background-color: #FFFFE6;
            border-bottom: thin solid #EEEEEE;
            border-right: thin solid #EEEEEE;
        }

        .unselectme {
            background-color: White;
            border: none;
        }

        .EmpNote1 {
            background-color: #ffffe5;
            color: #333333;
            border: 1px solid #eeeeee;
            padding-left: 7px;
            padding-bottom: 5px;
            padding-top: 5px;
            font-size: 8pt;
            word-spacing: 2px;
            line-height: 12pt;
            padding-right: 7px;
        }

            .EmpNote1 p {
                font-family: Verdana !important;
                text-align: justify !important;
            }
    </style>
    <script type="text/javascript">
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            //document.getElementById(ref).enable=true; top=140 or top=421
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");

        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            //document.getElementById(ref).enable=true; top=140 or top=421
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            // var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
            var datepopup = window.open("../GenericMultiSearch.aspx?CallFrom=" + hdnQuery + "&FilterCond=" + document.getElementById(parntId + hdnFilter).value + "&mStatus=" + document.getElementById(parntId + 'hdnEmpStatus').value, "Search", "left=5,top=140,height=285,width=785,scrollbars=1");
        }

        //        function unchkhdr(chk) {
        //            var gridv = document.getElementById('GridView1');
        //            var selval = document.getElementById('lblGrid1Selection').innerHTML;

        //            if (chk.checked == false) {
        //                gridv.rows[0].getElementsByTagName('input')[0].checked = false;
        //                document.getElementById('hdnISChild').value = "yes";

        //                if (selval != '') {
        //                    var sarr = selval.split(' ');
        //                    document.getElementById('lblGrid1Selection').innerHTML = ' / Selected : ' + (parseInt(sarr[sarr.length - 1]) - 1);
        //                }
        //                else
        //                { document.getElementById('lblGrid1Selection').innerHTML = ' / Selected : 1'; }
        //            }
        //            else {
        //                if (selval != '') {
        //                    var sarr = selval.split(' ');
        //                    document.getElementById('lblGrid1Selection').innerHTML = ' / Selected : ' + (parseInt(sarr[sarr.length - 1]) + 1);
        //                }
        //                else
        //                { document.getElementById('lblGrid1Selection').innerHTML = ' / Selected : 1'; }
        //            }
        //        }

        function checkAll(hchk) {
            try {
                var mGrid = document.getElementById(parntId + 'GridView1');

                for (i = 1; i < mGrid.rows.length; i++) {
                    mGrid.rows[i].cells[0].getElementsByTagName('input')[0].checked = hchk.checked;
                }
                document.getElementById(parntId + 'hdnISChild').value = "no";
            }
            catch (ex) { }
        }

        function highlightSel(ctrlid) {
            document.getElementById(ctrlid).className = 'selectme';
            //document.getElementById(ctrlid).style.backgroundColor = '#FFFFE6';

        }

        function unhighlightSel(ctrlid) {

            document.getElementById(ctrlid).className = 'unselectme'
            //document.getElementById(ctrlid).style.backgroundColor = 'white';

        }



    </script>

</asp:Content>

<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" ID="page1" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <table cellpadding="0" cellspacing="0" width="750px" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" runat="server" Text="HR  Data Access Restriction - Multi Entry"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 0px;">
                    <table cellpadding="0" cellspacing="0" width="750px" class="EmpBody">
                        <tr>
                            <td style="padding-left: 0px;">
                                <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                                    <ContentTemplate>
                                        <table width="100%">
                                            <tr>
                                                <td style="height: 40px">
                                                    <asp:Label ID="lblMsg2" ForeColor="#006699" runat="server"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="padding-left: 0px">
                                                    <table border="0" cellpadding="0" cellspacing="0" width="100%">
                                                        <tr>
                                                            <td align="left">
                                                                <asp:Menu ID="Menu1" runat="server" Font-Bold="False" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                                                                    <Items>
                                                                        <asp:MenuItem ImageUrl="~/Images/add.gif" Text=" Add New" ToolTip="Add New" Value="Add New"></asp:MenuItem>
                                                                        <asp:MenuItem ImageUrl="~/Images/Filter.png" Text=" Filter Data" ToolTip="Filter Data" Value="Filter Data"></asp:MenuItem>
                                                                    </Items>
                                                                    <LevelMenuItemStyles>
                                                                        <asp:MenuItemStyle CssClass="AddPanelStyle" />
                                                                    </LevelMenuItemStyles>

                                                                </asp:Menu>
                                                            </td>
                                                            <td align="right" style="padding-right: 5px">
                                                                <asp:Label ID="lblGrid2TotalRec" runat="server"></asp:Label>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="padding-left: 0px">
                                                    <asp:MultiView ID="MultiView2" runat="server">
                                                        <asp:View ID="View1" runat="server">
                                                            <hr />
                                                            <table>
                                                                <tr>
                                                                    <td>
                                                                        <asp:Label ID="lbl1" runat="server" Text="Search for ,"></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:DropDownList ID="cboFields" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboFields_SelectedIndexChanged"></asp:DropDownList>
                                                                    </td>
                                                                    <td>
                                                                        <asp:Label ID="Label3" runat="server" Text="="></asp:Label>
                                                                    </td>
                                                                    <td>
                                                                        <asp:TextBox ID="txtSearch" runat="server" AutoPostBack="True" CssClass="input1"
                                                                            Width="300px" OnTextChanged="txtSearch_TextChanged"></asp:TextBox>
                                                                    </td>
                                                                    <td>
                                                                        <asp:ImageButton ID="ImageButton1" runat="server" Style="vertical-align: middle; text-align: left" ImageUrl="~/Images/go.png"
                                                                            BorderColor="#3A63C2" BorderStyle="Solid" BorderWidth="1px" ToolTip="Refresh" OnClick="ImageButton1_Click" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </asp:View>
                                                    </asp:MultiView>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="padding-left: 0px; padding-bottom: 8px">
                                                    <div id="divHead" class="NoteHead" runat="server">
                                                        Note *
                                                    </div>
                                                </td>
                                            </tr>
                                        </table>
                                        <asp:HiddenField ID="hdnParntId" runat="server" />
                                        <asp:HiddenField ID="hdnSortExpression" runat="server" />
                                        <asp:HiddenField ID="hdnISChild" runat="server" />
                                        <asp:HiddenField ID="hdnChecked" runat="server" />
                                        <asp:HiddenField ID="hdnChildIds" runat="server" />
                                        <asp:HiddenField ID="hdnCompanyId" runat="server" />
                                        <asp:HiddenField ID="hdnScreen_Code" runat="server" />
                                        <asp:HiddenField ID="hdnPageType" runat="server" />
                                    </ContentTemplate>
                                </asp:UpdatePanel>
                            </td>
                        </tr>
                        <tr>
                            <td align="left">
                            </td>
                            <td align="center">
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </div>
    <asp:Label Visible="false" ID="lblScreenID" runat="server"></asp:Label>
    <asp:Label Visible="false" ID="lblScreenName" runat="server"></asp:Label>
    <asp:Label Visible="false" ID="lblListCaption" runat="server"></asp:Label>
    <asp:Label Visible="false" ID="lblListTable" runat="server"></asp:Label>
    <asp:Label Visible="false" ID="lblListTableField" runat="server"></asp:Label>
    <asp:Label Visible="false" ID="lblStatement" runat="server"></asp:Label>
    <asp:Label Visible="false" ID="lblFullTable" runat="server"></asp:Label>
    <asp:Label Visible="false" ID="lblTable" runat="server"></asp:Label>
    <asp:Label Visible="false" ID="lblScreenDescription" runat="server"></asp:Label>
    <asp:Label Visible="false" ID="lblFullTable_Name" runat="server"></asp:Label>
</asp:Content>
