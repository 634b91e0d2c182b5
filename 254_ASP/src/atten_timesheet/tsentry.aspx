<%@ Page Title="" Language="C#" MasterPageFile="~/Site.master" AutoEventWireup="true" EnableEventValidation="false" ValidateRequest="false" CodeFile="tsentry.aspx.cs" Inherits="TSEntry" %>

<asp:Content ID="cntmain" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <script src="Scripts/tsentry_scripts.js?v=3.7.2" type="text/javascript"></script>
    <script src="../scripts/common.js?v=40" type="text/javascript"></script>
    <style>
        .cAddon {
            background-color: #DBDADA;
            vertical-align: middle;
        }
    </style>
    <link href="../Scripts/clockpicker/bootstrap.min.css" rel="stylesheet" />
    <script>
        $(function () {
            $('.clockpicker1').clockpicker({
                donetext: 'Done',
                maxlength: 4,
                placement: 'left'
            });
        });
    </script>

    <h4 class="hdrblock_cls">Timesheet entry</h4>
    <div style="width: 70%; background-color: #DBDADA; height: 30px; text-align: left; padding: 5px">
    </div>
    <div runat="server" id="divMain">

        <table style="padding: 10px; width: 70%">
            <tr style="background-color: #E8F3FF">
                <td>
                    <asp:Label runat="server" ID="Label6">TimesheetID</asp:Label>
                </td>
                <td>

                    <asp:TextBox runat="server" ID="txtTimesheetID" AutoComplete="OFF" Style="width: 95%"></asp:TextBox>
                </td>

                <td>
                    <asp:Label runat="server" ID="Label1">Date *</asp:Label>
                </td>
                <td>
                    <table style="padding: 0">
                        <tr>

                            <td>
                                <asp:TextBox runat="server" ID="txtDate" Width="100px"></asp:TextBox>
                                <cc1:CalendarExtender ID="CalendarExtender1" runat="server" Format="dd/MM/yyyy" TargetControlID="txtDate"
                                    Enabled="True" CssClass="A1" PopupPosition="TopRight">
                                </cc1:CalendarExtender>

                            </td>
                        </tr>
                    </table>
                </td>
                <td>
                    <asp:Label runat="server" ID="Label13">Employee *</asp:Label>
                </td>
                <td>

                    <input type="hidden" runat="server" id="hdnEmpID" />
                    <input type="hidden" runat="server" id="hdnEmpSearchMode" />
                    <input type="text" id="txtEmpSearch" style="padding: 0px; width: 100px" class="input-small form-control" />

                </td>

                <td>

                    <asp:TextBox runat="server" ID="txtEmpName" Style="width: 90%"></asp:TextBox>
                </td>
            </tr>

            <tr>
                <td>
                    <asp:Label runat="server" ID="Label2">Project *</asp:Label>
                </td>
                <td>
                    <input type="hidden" runat="server" id="hdnProjectId" />
                    <input type="hidden" runat="server" id="hdnProjectSearchMode" />
                    <input type="text" id="txtProjectSearch" style="padding: 0px" class="input-small form-control" />
                </td>

                <td>
                    <asp:Label runat="server" ID="Label3">Type of Work *</asp:Label></td>
                <td>
                    <asp:DropDownList runat="server" ID="drpType" Style="width: 90%"></asp:DropDownList>
                </td>
                <td>

                    <asp:Label runat="server" ID="Label4">Phase Code:</asp:Label></td>
                <td>

                    <asp:DropDownList runat="server" ID="drpPhaseCode" Style="width: 90%" AutoPostBack="true" OnSelectedIndexChanged="drpPhaseCode_SelectedIndexChanged"></asp:DropDownList>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label runat="server" ID="Label5">Cost code</asp:Label>
                </td>
                <td>

                    <input type="hidden" runat="server" id="hdnCostSearchMode" />
                    <input type="text" id="txtCostSearch" style="padding: 0px" class="input-small form-control" />
                </td>
                <td>
                    <asp:Label runat="server" ID="Label16">User Reference</asp:Label></td>
                <td>

                    <asp:TextBox runat="server" ID="txtUserRef"></asp:TextBox></td>
                <tr runat="server" id="trTime">
                    <td style="padding: 0">
                        <table>
                            <tr>
                                <td style="width: 210px">
                                    <div class="input-group clockpicker clockpicker2">
                                        <asp:TextBox runat="server" ID="txtFromTime" CssClass="clockpicker clockpicker2" Width="80px" onchange="getTimeDifference()"></asp:TextBox>
                                        <span id="Span1" class="input-group-addon cAddon">
                                            <span class="glyphicon glyphicon-time"></span>
                                        </span>
                                    </div>
                                </td>
                                <td>
                                    <asp:Label runat="server" ID="Label7">To time *</asp:Label></td>
                                <td>
                                    <div class="input-group clockpicker clockpicker2">
                                        <asp:TextBox runat="server" ID="txtToTime" CssClass="clockpicker clockpicker2" Width="80px" onchange="getTimeDifference()"></asp:TextBox>
                                        <span id="Span2" class="input-group-addon cAddon">
                                            <span class="glyphicon glyphicon-time"></span>
                                        </span>
                                    </div>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            <tr>
                <td>
                    <asp:Label runat="server" ID="Label8">Work hours *</asp:Label>
                </td>
                <td>
                    <table style="background-color: #E8F3FF; width: 388px;">
                        <tr>
                            <td>
                                <asp:Label runat="server" ID="Label11">In time</asp:Label>
                            </td>
                            <td>
                                <div class="input-group clockpicker clockpicker1">
                                    <asp:TextBox runat="server" ID="txtWorkHours" MaxLength="5" BorderStyle="None" CssClass="clockpicker clockpicker1"
                                        Width="70px" BackColor="#E8F3FF" Text="00:00" Enabled="false" onchange="return getNumericHrs();"></asp:TextBox>
                                    <span id="addOn1" class="input-group-addon cAddon">
                                        <span class="glyphicon glyphicon-time"></span>
                                    </span>
                                </div>
                            </td>
                            <td>
                                <asp:Label runat="server" ID="Label12">In numeric</asp:Label>
                                <asp:TextBox runat="server" ID="txtNumericWorkHours" BorderStyle="None"
                                    Width="90px" BackColor="#E8F3FF" Text="0.0" Enabled="false"></asp:TextBox>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>

            <tr>
                <td>
                    <asp:Label runat="server" ID="Label10">Invoiceable *</asp:Label>
                </td>
                <td style="padding: 0">
                    <table>
                        <tr>
                            <td style="width: 200px">
                                <asp:DropDownList runat="server" ID="drpInvoiceable" Width="130px"></asp:DropDownList>
                            </td>
                            <td>
                                <asp:Label runat="server" ID="lblItemVal">Item Val</asp:Label></td>
                            <td>
                                <asp:TextBox runat="server" ID="txtItemVal" MaxLength="13" Style="text-align: right" CssClass="TSitemVale" Width="130px"></asp:TextBox>
                            </td>
                        </tr>
                    </table>
                </td>

            </tr>
            <tr>
                <td style="vertical-align: top">
                    <asp:Label runat="server" ID="Label9">Remark </asp:Label>
                </td>
                <td>
                    <asp:TextBox runat="server" ID="txtTSRemark" TextMode="MultiLine"
                        Rows="6" CssClass=""
                        Height="65px" Width="389px"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td></td>
                <td style="">
                    <asp:Button runat="server" ID="btnSaveDetailEntry" UseSubmitBehavior="false" OnClientClick="return validateDetailEntry();" Text="Save"
                        OnClick="btnSaveDetailEntry_Click" />
                    <asp:Button runat="server" ID="btnClearDetailEntry" Text="Reset" OnClick="btnClearDetailEntry_Click" />
                </td>
            </tr>
        </table>
    </div>

</asp:Content>
