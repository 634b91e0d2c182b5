<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" EnableViewStateMac="true" MaintainScrollPositionOnPostback="true" Title=""
    ViewStateEncryptionMode="Always" Inherits="TaxProjNx" MasterPageFile="~/MasterPg.master" %>

<asp:Content ID="Content1" ContentPlaceHolderID="HeadContentPlaceHolder" Runat="Server">

    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>


    <style type="text/css">
        #taxprojContainer .table > tbody > tr > td, .table > tbody > tr > th, .table > tfoot > tr > td, .table > tfoot > tr > th, .table > thead > tr > td, .table > thead > tr > th {
            border: none !important;
            border-left: 1px solid #e7eaec;
            padding: 5px 8px 5px 8px;
        }

        #taxprojContainer #tdsMonths td, #taxprojContainer #tdsMonths th {
            border: 1px solid #e7eaec !important;
            width: 50px !important;
            color: #676a6c;
        }

        #taxprojContainer th.text-right {
            text-align: right !important;
        }

        #taxprojContainer {
            /*padding: 10px;
            background: #ffffff;
            border: 1px solid #dddddd;*/
        }

            #taxprojContainer .empname {
                font-size: 28px;
                font-weight: 400;
            }

            #taxprojContainer .empcode {
                font-size: 17px;
                font-weight: 500;
            }

            #taxprojContainer .widget.style1 h2 {
                font-size: 25px;
            }

            #taxprojContainer .blankRow {
                height: 10px;
            }

            #taxprojContainer .nopaddingRow {
                padding: 0px;
            }

            #taxprojContainer .headerRow {
                border-top: 1px solid #dddddd !important;
                border-bottom: 1px solid #dddddd !important;
                background-color: #f9f9f9;
                color: #676a6c;
                font-weight: bold;
            }
    </style>

    <script language="javascript" type="text/javascript">

        function Button1_onclick() {

            var mStr = document.getElementById(parntId + 'lblCaption').innerText;
            mStr = mStr + " For the year " + document.getElementById(parntId + 'drpPeriod').value;
            PrintContent(mStr);
        }

    </script>

</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="BodyContentPlaceHolder" Runat="Server">

    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblCaption" runat="server" Text="Tax Projection NX"></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="tdInfo_ErrMsg">
                    <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <table class="full-width">
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label1" runat="server" Text="For the Period *"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:DropDownList ID="drpPeriod" runat="server" AutoPostBack="True" OnSelectedIndexChanged="drpPeriod_SelectedIndexChanged">
                                            </asp:DropDownList>
                                        </td>
                                        <td>
                                            <asp:Button ID="btnGenrate" runat="server" Text="Refresh" OnClick="btnGenrate_Click" />
                                            <asp:CheckBox ID="chkWebDec" runat="server" Text="Projection as per Web declaration amount" />
                                        </td>
                                        <td>
                                            <img alt="" src="Images/print.gif" style="display: none; cursor: pointer" onclick="return Button1_onclick()" />
                                        </td>

                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lblTaxRegimeCaption" runat="server" Text="Tax Regime *" Width="95px"></asp:Label>
                                        </td>
                                        <td colspan="3">
                                            <asp:DropDownList ID="ddlTaxRegime" runat="server"></asp:DropDownList>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                            <td class="pull-right">
                                <asp:Button ID="btnExportToPDF" runat="server" Visible="false" Text="Export to PDF" OnClick="btnExportToPDF_Click" />
                            </td>
                        </tr>
                        
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <div id="divPrintContent">
                        <asp:Literal ID="Literal1" runat="server"></asp:Literal>
                    </div>
                </td>
            </tr>
            <tr>
                <td></td>
            </tr>
        </table>
    </div>
    <asp:HiddenField ID="HdnFileName" runat="server" Value ="Tax Projection " />

</asp:Content>
