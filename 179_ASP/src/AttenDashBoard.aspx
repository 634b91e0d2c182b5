<%@ Page Title="" Language="C#" MasterPageFile="~/SpineSiteMasterPageBootStrap.master" AutoEventWireup="true" CodeFile="AttenDashBoard.aspx.cs" Inherits="AttenDashBoard" ValidateRequest="false" EnableEventValidation="false" Debug="true" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <link href="assets/style2.css" rel="stylesheet" />
    <link rel="stylesheet" type="text/css" href="JS/jquery.sidr.dark.css" />
    </style>
     <style>
                .Chart_table > tbody > tr > th:nth-child(1) {
                    border-radius: 4px 0 0 0;
                }

                .Cust-Grid>tbody>tr>th{
                   background-color: #3285c4  !important;
                    font-size:14px;
                    letter-spacing:0.5px;
                    text-align:center;
                    width:120px;
                }

                th {
            text-align: center;
        }
                .selected_row { 
                    background-color: aliceblue !important;
                }

         #ctl00_ContentPlaceHolder1_GridView7 td:before { content: attr(data-th); }

        @media screen and (max-width: 800px) { 
            #ctl00_ContentPlaceHolder1_GridView7 td:before {
                   display: inline-block;
                    width: 250px;
                    position: absolute;
                    left: 0;
                    top: 0;
                    padding-left: inherit;
                    background-color: #3285c4;
                    color: #fff;
                    font-weight: bold;
             } 
             #ctl00_ContentPlaceHolder1_GridView7 td {
                display: block;
                width: 100%;
                position: relative;
                direction: ltr;
                text-align: center !important;
                padding-left: 250px;
                background-color: aliceblue;
             }
        }
        @media screen and (max-width: 1024px) { 
            .container { 
                width: 100% !important;
                max-width: 100% !important; 
            }
            .nav_link { 
                font-size: 11px !important;
                padding: 15px 12px !important;
            }
                .panel-body {
                padding: 35px !important;
                }
            }
            @media screen and (max-width: 723px) {
                .searchbar input, #btnsearch {
                    display: none;
                    width: 60px !important;
                }
                a.save_btn, a.cancel_btn {
                    font-size: 1em !important;
                }
                 .user { 
                    font-size: 0.6rem !important;          
            }
            .nav_logo {
                width: 90px !important;
            }
            .nav_link { 
                font-size: 9px !important;
                padding: 23px 5px !important;
            }
        }
        a.save_btn, a.cancel_btn { 
                background: #e62e83cf !important;
            }

                .fmenu-item {
                    margin: 15px 7px !important;
                }
            </style>
    <script type="text/javascript">
        function SearchClick() {
            $("#ddlMainFilter4").val (0);
            $("#ddlFilter4").val (0);
            $("#ddlBoxFilter4").val (0);  
        }
        function OnExport() {
             var Headdet = $("#ddlFilter4").val();
            var FromDate = $("#txtA1").val();
            var ToDate = $("#txtA2").val();
          
            if ($("#hidLocCode").val() == "1")
            {  
                $("#hidLocCode").val("");
            }
            else if (Headdet == "") {
                
                alert("Select Head");
                $("#ddlFilter4").focus();
                return false;
            }
            if ($("#txtA1").val() == "") {
                alert("Select From Date");
                $("#txtA1").focus();
                return false;
            }
            if ($("#txtA2").val() == "") {
                alert("Select To Date");
                $("#txtA2").focus();
                return false;
            }

            if (FromDate != "" && ToDate != "") {
                var FromTem = FromDate.split("/");
                var ToTem = ToDate.split("/");

                if (ConvertSlashDate(FromDate) > ConvertSlashDate(ToDate)) {
                    alert("From date Should be less than To Date");
                    $("#txtA1").focus();
                    return false;
                }
                else if (ConvertSlashDate(ToDate) > ConvertSlashDate(CurrentDate())) {
                    alert("To date Should be less than or Equal to System Date");
                    $("#txtA2").focus();
                    return false;
                }
            }
            
        }
        function onDateSelected(sender, eventArgs) {
            document.getElementById('<%= btnReset4.ClientID %>').style.background =  "#3c85c4";
        }

    </script>

</asp:Content>


<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
   


    <div style="width: 100%; margin: 0 auto;  ">

        <div id="divReports" style="float: right; display: none;">
            <div class="panel panel-default">
                <div class="panel-heading list-group-item-heading">
                    <div class="pull-left">
                        <table align="left" cellpadding="0" cellspacing="3">
                            <tr>
                                <td>
                                    <div class="searchbar">
                                        <asp:Button class="btn btn-default btn-sm" ID="btnReports" runat="server" OnClientClick="return OnExport();" Text="" EnableTheming="false" ToolTip="Export to Excel" OnClick="btnReports_Click" />
                                        <asp:Button class="btn btn-default btn-sm searchbar" ID="Button1" runat="server" OnClientClick="SearchClick()" Text="" EnableTheming="false" ToolTip="Clear" OnClick="btnReset4_Click" />
                                    </div>
                                </td>
                            </tr>
                        </table>
                    </div>
                </div>
            </div>
        </div>
        <div class="pull-left col-md-12" id="divFilter" style="display: none;">
            <asp:Panel ID="pnlFilter" Width="80%" runat="server">
                <div class="panel panel-default">
                    <div class="panel-heading list-group-item-heading">
                        <div class="pull-left"></div>
                        <div class="clearfix"></div>
                    </div>
                    <div class="panel-body">
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td>
                                    <div>
                                        <div>
                                            <div>
                                                <table cellpadding="0" cellspacing="0">
                                                    <tr class="adb_HODHide">

                                                        <td>
                                                            <span class="filterLabel">
                                                                <asp:Label ID="Label5" runat="server" Text="Month / Year"></asp:Label>
                                                            </span>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="ddlMonth" runat="server"></asp:DropDownList>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="ddlYear" runat="server"></asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                    <tr class="adb_HODHide">
                                                        <td>
                                                            <span class="filterLabel">
                                                                <asp:Label ID="Label4" runat="server" Text="Filter By"></asp:Label></span>
                                                        </td>
                                                        <td colspan="2">
                                                            <asp:DropDownList ID="ddlBoxFilter4" runat="server" ClientIDMode="Static" onchange="toggleBox(this);">
                                                                <asp:ListItem Value="0">Date Wise</asp:ListItem>
                                                                <asp:ListItem Value="1">Period Wise</asp:ListItem>
                                                                <asp:ListItem Value="2">Month / Year Wise</asp:ListItem>
                                                            </asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                    <tbody id="tdDateWise">
                                                        <tr>
                                                            <td>
                                                                <span class="filterLabel">
                                                                    <asp:Label ID="Label12" runat="server" Text="Date"></asp:Label>
                                                                </span>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="txtA1" runat="server" Width="125px" CssClass="form-control cDate" placeholder="Start Date" autocomplete="off"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="txtDate" runat="server" Width="125px" CssClass="form-control" placeholder="Age" Style="visibility: hidden"></asp:TextBox>
                                                            </td>
                                                        </tr>
                                                    </tbody>
                                                    <tbody id="tdPeriodWise" style="display: none">
                                                        <tr>
                                                            <td>
                                                                <span class="filterLabel">
                                                                    <asp:Label ID="Label14" runat="server" Text="Period"></asp:Label>
                                                                </span>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="txtA2" runat="server" Width="125px" CssClass="form-control cDate" placeholder="Start Date" autocomplete="off"></asp:TextBox>
                                                            </td>
                                                            <td>
                                                                <asp:TextBox ID="txtB1" runat="server" Width="125px" CssClass="form-control cDate" placeholder="End Date" autocomplete="off"></asp:TextBox>
                                                            </td>
                                                        </tr>
                                                    </tbody>
                                                    <tbody id="tdMonthWise" style="display: none">
                                                        <tr>
                                                            <td>
                                                                <span class="filterLabel">
                                                                    <asp:Label ID="Label15" runat="server" Text="Month/Year"></asp:Label>
                                                                </span>
                                                            </td>
                                                            <td>
                                                                <asp:DropDownList ID="ddlMonth4" runat="server"></asp:DropDownList>
                                                            </td>
                                                            <td>
                                                                <asp:DropDownList ID="ddlYear4" runat="server"></asp:DropDownList>
                                                            </td>
                                                        </tr>
                                                    </tbody>
                                                    <tr>
                                                        <td>
                                                            <span class="filterLabel">
                                                            </span>
                                                        </td>
                                                        <td>
                                                            <asp:TextBox ID="txtEmpCnt" runat="server" Width="50px" MaxLength="4" CssClass="alignRight" Text="10"></asp:TextBox>
                                                            <span>&nbsp; <b>[ Employees ]</b> </span>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <span class="filterLabel">
                                                                <asp:Label ID="Label10" runat="server" Text="Filter Head"></asp:Label>
                                                            </span>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="ddlMainFilter4" runat="server"></asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                    <tr class="adb_HODHide">
                                                        <td>
                                                            <span class="filterLabel">
                                                                <asp:Label ID="Label13" runat="server" Text="Filter By"></asp:Label>
                                                            </span>
                                                        </td>
                                                        <td>
                                                            <asp:DropDownList ID="ddlFilter4" runat="server" ClientIDMode="Static">
                                                            </asp:DropDownList>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td></td>
                                                        <td>
                                                            <asp:Button ID="btnFilter4" runat="server" Text="Filter" ClientIDMode="Static" OnClick="btnFilter4_Click" />
                                                            <asp:Button ID="btnReset4" runat="server" Text="Reset" ClientIDMode="Static" OnClick="btnReset4_Click" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </div>
                                        </div>
                                    </div>
                                </td>
                            </tr>
                        </table>
                    </div>
                </div>
                <div class="panel-body cPanelBody" style="min-height: 100px; height: auto;">
                    <asp:Panel ID="pnlEmpInfo" runat="server" Visible="true">
                        <div style="height: 380px; overflow: auto">
                            <asp:GridView ID="GridView7" runat="server" CssClass="AttenDash__Grid" GridLines="Horizontal" AutoGenerateColumns="False" OnDataBound="GridView7_DataBound" OnRowDataBound="GridView7_RowDataBound">
                                <Columns>
                                    <asp:TemplateField HeaderText="Employee Name">
                                        <ItemTemplate>
                                            <asp:Image runat="server" ImageUrl='<%# Convert.ToString(Eval("photo"))%>' />
                                            <asp:Label ID="lblEmpName" runat="server" Text='<%#: Convert.ToString(Eval("emp_name"))%>'></asp:Label>&nbsp;&nbsp;&nbsp;
                                            <asp:Label ID="lblviewApprover" class="fas fa-info-circle" runat="server" ForeColor="LightBlue" ToolTip='<%# Convert.ToString("Approver: "+Eval("AprName")+"-"+Eval("Apremptcode"))%>'></asp:Label>
                                        </ItemTemplate>
                                        <ItemStyle Width="500px" CssClass="cEmpPhoto" />
                                    </asp:TemplateField>
                                    <asp:BoundField DataField="emp_t_code" HeaderText="Employee Code"></asp:BoundField>
                                    <asp:BoundField DataField="CntLateMark" HeaderText="Count"></asp:BoundField>
                                    <asp:BoundField DataField="Apremptcode" HeaderText="Approver Code" Visible="false"></asp:BoundField>
                                    <asp:BoundField DataField="AprName" HeaderText="Approver Name" Visible="false"></asp:BoundField>
                                </Columns>
                                <PagerStyle CssClass="Cust-Pager" BackColor="White" ForeColor="#000066" HorizontalAlign="Left" />
                            </asp:GridView>
                        </div>
                        <table>
                            <% if (dtEmpInfo != null)
                               {
                                   int x = 0;
                                   for (int i = 0; i < dtEmpInfo.Rows.Count; i++)
                                   {
                                       if (x == cntEmployee)
                                       {
                                           break;
                                       }
                                       x = i + 1; %>
                            <tr>
                                <td>
                                    <img src="<%: dtEmpInfo.Rows[i]["photo"] %>" />
                                </td>
                                <td>
                                    <span><%: dtEmpInfo.Rows[i]["emp_name"].ToString() %></span>
                                </td>
                                <td>
                                    <span><%: dtEmpInfo.Rows[i]["emp_t_code"].ToString() %></span>
                                </td>
                                <td>
                                    <span><%: dtEmpInfo.Rows[i]["CntLateMark"].ToString() %></span>
                                </td>
                            </tr>
                            <%     }
                               } %>
                        </table>
                    </asp:Panel>
                    <div class="text-center">
                        <h3 id="lblCh4Msg" runat="server" visible="false">Details not available</h3>
                    </div>
                    <asp:Label ID="lblChart4Filter" runat="server" Text=""></asp:Label>
                </div>
            </asp:Panel>
        </div>
    </div>

    

 
    <asp:HiddenField ID="hidCheckBox" runat="server" ClientIDMode="static" />

</asp:Content>
