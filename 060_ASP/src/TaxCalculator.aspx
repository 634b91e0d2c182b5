<%@ Page Title="Tax Calculator" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true" CodeFile="TaxCalculator.aspx.cs" Inherits="TaxCalculator" %>

<asp:Content ID="Content2" ContentPlaceHolderID="HeaderContent" runat="server">
    <meta http-equiv="Page-Enter" content="blendTrans(Duration=0.5)" />
    <meta http-equiv="Page-Exit" content="blendTrans(Duration=0.5)" />
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>

    <script src="navbar_files/SpineTooltip.js" type="text/javascript"></script>

    <style type="text/css">
        .custModalstyle {
            width: 33% !important;
            border: none !important;
            box-shadow: none !important;
        }

        .modal-body {
            width: 75%;
        }

        @keyframes shadow-pulse {
            0% {
                box-shadow: 0 0 0 0px rgba(0, 0, 0, 0.2);
            }

            100% {
                box-shadow: 0 0 0 35px rgba(0, 0, 0, 0);
            }
        }

        @keyframes shadow-pulse-big {
            0% {
                box-shadow: 0 0 0 0px rgba(0, 0, 0, 0.1);
            }

            100% {
                box-shadow: 0 0 0 70px rgba(0, 0, 0, 0);
            }
        }

        .cCompareBtn {
            animation: shadow-pulse 2s infinite;
        }

        .taxTabNo {
            float: right;
            font-size: 16px;
        }

        td#TopTaxValues td {
            padding: 0 8px 0px 6px;
            font-weight: bold;
            color: #8d8989;
        }

        td#TopTaxValues table {
            margin-top: 1%;
        }

        .TC_TdLightGreen {
            background-color: #e1ffe361;
        }

        .TC_fontBold {
            font-weight: bold;
        }

        .TC_TdYellow {
            background-color: #fffceb;
        }

        .custTDHead {
            background: #d2d2d2 !important;
            color: #3e3e3e !important;
        }

        .annualSal {
            background: #eee;
            margin: 4px 0% 4px 0;
            float: right;
            width: 100%;
            background-color: #fffbe1;
        }

        .custtotal {
            background: #eee;
            border: none;
            float: right;
            margin: 1% 0% 1% 0;
        }

        .custTotalTD {
            border: none !important;
        }

        .invTable td input {
            font-size: 14px;
            border: 1px solid #eae9e9;
            outline: none;
            padding-left: 8px;
        }

        .invTable td {
            border-style: solid;
            border-width: 1px;
            border-color: #eae9e9;
            border-right-style: none;
        }

        .invTable, .invSubTable {
            border-collapse: collapse;
            width: 100%;
            border-right: 1px solid #eae9e9;
        }

        .invSubTable {
            padding-bottom: 15px;
            width: 100% !important;
        }

            .invSubTable .PadLeft {
                padding-left: 20px;
            }

        .invHeader {
            height: 25px;
        }

        .invNoLeft {
            padding-left: 0px;
            height: 30px;
        }

        .invInput {
            width: 100%;
            border-color: #CCC;
        }

        .invInput2 {
            width: 100%;
            border-color: #CCC;
        }

        .invCol1 {
            width: 5%;
        }

        .invCol2 {
        }

        .invCol7 {
            width: 10%;
            padding-right: 5px;
        }

        .invCol3 {
            width: 8%;
        }

        .invCol4 {
            width: 24%;
        }

        .invCol5 {
            width: 15%;
        }

        .invCol6, .ErrStyle {
            width: 2%;
            color: Red;
            font-size: 15px;
        }

        .divCheckNote {
            padding: 6px;
            word-spacing: 2px;
            line-height: 15px;
            background-color: #f9f9f9;
            font-size: 11px;
        }

        #newRegimeTD table tr td,
        #newRegimeTD1 table tr td {
            padding: 10px;
            border: 1px solid #eee;
        }

        #newRegimeTD table,
        #newRegimeTD1 table {
            border: 1px solid #eee;
        }

        .IncDecRentMonth {
            width: 50px;
        }

        .IncDecRentAmount {
            width: 150px;
        }

        .IncDecRentLocation {
            width: 100px;
        }

        .IncDecLandLordName {
            width: 200px;
        }

        .IncDecLandLordPan {
            width: 150px;
        }

        .IncDecLandLordAddress {
            width: 300px;
        }

        .ValidSummary {
            padding-top: 10px;
            padding-bottom: 10px;
        }

        .invNostyleTable td {
            border-style: none !important;
        }

        .InvDecGridUploadStyle {
            border-collapse: collapse;
        }

        .InvDecUploadPnl {
            background-color: whitesmoke;
            border: 1px solid #7A7A7A;
        }

            .InvDecUploadPnl div {
                background-color: #528ED1;
                color: white;
                padding: 8px 10px;
                font-size: 10pt;
                font-weight: 300;
            }

            .InvDecUploadPnl .errBlock {
                margin: 8px;
                display: block;
            }

        .InvDecGridUploadStyle a:hover {
            font-weight: normal;
            color: rgb(13, 32, 255);
            text-decoration: underline;
        }

        .InvDecGridUploadStyle a {
            text-decoration: none;
            font-weight: normal;
            color: rgb(34, 152, 255);
        }

        .invDecWidthTD {
            width: 95px;
        }

        .InDecdrpLenderType {
            margin-top: 5px;
        }

        .InvDecTable {
            width: 100%;
            margin-bottom: 10px;
            margin-top: 10px;
        }

        .InvDecPanNO {
            margin-bottom: 5px;
            width: 136px;
        }

        .InvDecLendername {
            margin-left: 6px;
            width: 318px;
        }

        .InvDecLenderNameTD {
            width: 283px;
        }

        .InvDecAddressLineTD {
            width: 102px;
        }

        .IncDecLenderNameTD {
            width: 348px;
        }

        .IncDeclblNameTD {
            width: 102px;
        }

        .InvDecspn {
            margin-left: 6px;
        }

        .Invmarginleft {
            margin-left: 40px;
        }
    </style>
</asp:Content>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>

    <div>
        <table cellpadding="0" cellspacing="0" class="SpineTabBody" width="800px">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="Label1" Text="Income-Tax Calculator For" runat="server"></asp:Label>
                    <asp:Label ID="Label5" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="tdInfo_ErrMsg">
                    <asp:Label ID="lblErrMsg" runat="server"></asp:Label>
                    <asp:Label ID="lblMsg" runat="server"></asp:Label>
                </td>
            </tr>
            <tr class="invNoLeft">
                <td>
                    <table id="invTable" runat="server" class="invTable" style="width: 50%">
                        <tr>
                            <td class="invNoLeft">
                                <span style="color: Gray"><b>&nbsp Tax Payer : 
                                    <i>
                                        <asp:Label ID="lblTaxPayer" runat="server" Text="Individual" Font-Bold="true" Font-Italic="true" ForeColor="Gray"></asp:Label></i>
                                </b></span>
                            </td>
                            <td class="invNoLeft">
                                <span style="color: Gray"><b>&nbsp Gender : <i>
                                    <asp:Label ID="lblGender" Font-Bold="true" runat="server" Font-Italic="true" ForeColor="Gray"></asp:Label>
                                </i></b></span>
                            </td>
                            <td class="invNoLeft">
                                <span style="color: Gray"><b>&nbsp Residential Status : <i>
                                    <asp:Label ID="lblResiStatus" runat="server" Font-Bold="true" Font-Italic="true" ForeColor="Gray"></asp:Label>
                                </i></b></span>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td id="TopTaxValues"></td>
            </tr>
            <tr>
                <td class="pull-right">

                    <b>&nbsp Tax For : </b>
                    <asp:DropDownList ID="ddlRegimeType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlRegimeType_SelectedIndexChanged">
                        <asp:ListItem Value="0">Old Regime</asp:ListItem>
                        <asp:ListItem Value="1">New Regime</asp:ListItem>
                    </asp:DropDownList>
                </td>
            </tr>
        </table>
    </div>

</asp:Content>
