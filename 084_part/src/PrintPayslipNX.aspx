<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPg.master" AutoEventWireup="true"
    ViewStateEncryptionMode="Always" CodeFile="PrintPayslipNX.aspx.cs" Inherits="PrintPayslipNX" MaintainScrollPositionOnPostBack="true" %>

<asp:Content ContentPlaceHolderID="HeadContentPlaceHolder" runat="Server">
    <script src="navbar_files/SpineLapp.js" type="text/javascript"></script>
    <script src="navbar_files/general.js?v=1.1"></script>
    <style type="text/css">
        .custWrapper {
            background-color: white !important;
        }

        #divPaySlipPreview .p-xl {
            padding: 10px;
        }

        #divPaySlipPreview th {
            color: #676a6c;
            font-weight: bold;
        }

        .payslipPeriod_table {
            width: 100%;
        }

        .payslipPeriod_td5 {
            width: 5%;
        }

        .payslipPeriod_td9 {
            width: 9%;
        }

        .payslipPeriod_td10 {
            width: 10%;
        }

        .ibox-content table td,
        .ibox-content table th{
            background : transparent !important;
        }
    </style>

</asp:Content>
<asp:Content ContentPlaceHolderID="BodyContentPlaceHolder" runat="Server">
    <div>
        <table border="0" width="100%" cellspacing="0" cellpadding="0" class="SpineTabBody">
            <tr>
                <td class="SpineTD">
                    <asp:Label ID="lblCaption" runat="server" Text="Payslip"></asp:Label>
                </td>
            </tr>
            <tr class="tdInfo_ErrMsg">
                <td>
                    <asp:Label ID="lblMsg" runat="server" ForeColor="#006699"></asp:Label>
                    <asp:Label ID="lblErrMsg" runat="server" />
                </td>
            </tr>
            <tr>
                <td>
                    <table class="payslipPeriod_table">
                        <tr>
                            <td class="payslipPeriod_td9">For The Period</td>
                            <td class="payslipPeriod_td10">
                                <asp:DropDownList ID="drpPeriod" runat="server">
                                </asp:DropDownList>
                            </td>
                            <td class="payslipPeriod_td5">
                                <asp:Button ID="btnRefresh" runat="server" Text="Refresh" OnClientClick="return previewPayslip();" />
                            </td>
                            <td class="float-right">
                                <asp:Button ID="btnExportToPDF" runat="server" Text="Export to PDF" Style="display: none" OnClick="btnExportToPDF_Click" OnClientClick="getPDFHTML();" />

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
                <td id="tdPrint">
                    <div id="divPaySlipPreview">
                    </div>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:HiddenField ID="hdnISMultiLang" runat="server" />
                    <asp:HiddenField ID="hdnLangId" runat="server" />
                    <asp:HiddenField ID="hdnCumulativeAmt" runat="server" />
                    <asp:HiddenField ID="hdnCumulativeYear" runat="server" />
                    <asp:HiddenField ID="hdnDedCumulativeAmt" runat="server" />
                    <asp:HiddenField ID="hdnBackPage" runat="server" />
                    <asp:HiddenField ID="hdnShowUserLeaveType" runat="server" />
                    <asp:HiddenField ID="hdnLogoPath" runat="server" />
                    <asp:HiddenField ID="hdnEmpPhotoPath" runat="server" />

                    <asp:HiddenField ID="hdnSupp" runat="server" />
                    <asp:HiddenField ID="hdnSuppFNF" runat="server" />
                    <asp:HiddenField ID="hdnArrears" runat="server" />
                    <asp:HiddenField ID="hdnCombineValues" runat="server" />
                    <asp:HiddenField ID="hdnPayF" runat="server" />
                    <asp:HiddenField ID="hdnPayFNo" runat="server" />
                    <asp:HiddenField ID="hdnPayslipHTML" runat="server" />
                    <asp:HiddenField ID="hdnEmpTCode" runat="server" />
                </td>
            </tr>
        </table>
    </div>

    <script type="text/javascript">

        function getPaySlipURL(tempUrl) {

            var url = tempUrl + '?payType=m';
            return url;
        }

        function getMacro_EmpList() {

            var lstMacro = [];

            $.ajax({
                type: "POST",
                url: "PrintPayslipNX.aspx/GetTemplate",
                type: "POST",
                data: "{strFileName: " + JSON.stringify(getValById('hdnPayF')) + "}",
                contentType: "application/json",
                datatype: "json",
                async: false,
                success: function (response) {
                    
                    $('#divPaySlipPreview').html(response.d);

                    $('#wrapper').attr('style', 'background-color:white !important;');

                    var $macroEle = $(response.d).find('span[data-macro],div[data-macro],img[data-macro]');

                    if ($macroEle) {
                        if ($macroEle.length > 0) {
                            $.each($macroEle, function (i, v) {
                                var MacroTemplate = {};

                                MacroTemplate.MacroName = $(v).attr('data-macro');

                                lstMacro.push(MacroTemplate);
                            });
                        }
                    }

                    return lstMacro;
                },
                failure: function (response) {
                    console.log('Error Fetching Template : ');
                    console.log(response.d);
                    return '';
                }
            });


            return lstMacro;

        };

        function previewPayslip() {

            $('#' + parntId + 'lblErrMsg').text('');
            $('#' + parntId + 'lblMsg').text('');

            var lstMacro = getMacro_EmpList();

            // Reset
            $('#divPaySlipPreview span[data-macro]').html('');
            $('#divPaySlipPreview div[data-macro]').html('');
            $('#divPaySlipPreview').hide();

            var currentItem = {};
            currentItem.EmpCode = 0; // pass data from server side
            currentItem.MnthYr = $('#' + parntId + 'drpPeriod').val();

            var ReportFilters = {};

            ReportFilters.Supplementary = ($('#' + parntId + 'hdnSupp').val() == '1' ? true : false);
            ReportFilters.ArrearsPaidIn = ($('#' + parntId + 'hdnArrears').val() == '1' ? true : false);
            ReportFilters.PrintArrearsSeparate = ($('#' + parntId + 'hdnCombineValues').val() == '0' ? true : false);
            ReportFilters.PrintSupplementarySeparate = ($('#' + parntId + 'hdnCombineValues').val() == '0' ? true : false);
            ReportFilters.fromMnth_year = $('#' + parntId + 'drpPeriod').val();
            ReportFilters.toMnth_year = $('#' + parntId + 'drpPeriod').val();

            $.ajax({
                type: "POST",
                url: "PrintPayslipNX.aspx/GetSalarySlipData",
                type: "POST",
                data: "{lstMacro: " + JSON.stringify(lstMacro) + ", lstPaySlipFilter: " + JSON.stringify([currentItem]) + ", objReportFilters: " + JSON.stringify(ReportFilters) + "}",
                contentType: "application/json",
                datatype: "json",
                success: function (response) {

                    var pSlpData = response.d;

                    if (pSlpData) {

                        if (pSlpData.isSuccess == true) {

                            var pSlpData_preview = pSlpData.data[Object.keys(pSlpData.data)[0]];

                            var objLogo = searchJsonList(pSlpData_preview, 'MacroName', '@@Logo1');

                            if ($.isEmptyObject(objLogo) == false && objLogo.MacroValue != '') {
                                var logoVal = objLogo.MacroValue;
                                getImage('/CompanyLogo', logoVal, '#divPaySlipPreview #logo1');
                            } else {
                                $('#divPaySlipPreview #logo1').attr('src', 'Images/' + $('#divPaySlipPreview #logo1').attr('data-image'));
                            }
                            
                            var objEmpPhoto = searchJsonList(pSlpData_preview, 'MacroName', '@@Photo');

                            if ($.isEmptyObject(objEmpPhoto) == false && objEmpPhoto.MacroValue != '') {
                                var photoVal = objEmpPhoto.MacroValue;
                                getImage('/EmpPhotoes', photoVal, '#divPaySlipPreview #EmpPhoto');
                            }

                            $(pSlpData_preview).each(function (i, v) {
                                
                                // Set Salary Slip Data
                                $('#divPaySlipPreview span[data-macro="' + v.MacroName + '"]').html(v.MacroValue);
                                $('#divPaySlipPreview div[data-macro="' + v.MacroName + '"]').html(v.MacroValue);

                            });

                            $("#divPaySlipPreview span[data-amtinwords='Y']")
                                .data("currencyid", searchJsonList(pSlpData_preview, 'MacroName', '@@@@CurrencyId').MacroValue)
                                .data("currencyunit", searchJsonList(pSlpData_preview, 'MacroName', '@@@@currencyunitname').MacroValue)
                                .data("currencydeciamlunit", searchJsonList(pSlpData_preview, 'MacroName', '@@@@currencydeciamlunitname').MacroValue);

                            spGeneral.ConvertAmountInWords();
                            spGeneral.CalFormula('#divPaySlipPreview', pSlpData_preview);

                            $('#divPaySlipPreview').fadeIn();

                            $('#divPaySlipPreview span[data-macro="@@PaySlipNo"]').html($('#' + parntId + 'hdnPayFNo').val());

                            $(getFullJQId('btnExportToPDF')).show();

                            if (typeof py_dataReady === "function") {
                                py_dataReady();
                            }

                        } else {

                            if (pSlpData.errMsg == '') {
                                messageMgr.ShowError('Can not display payslip, something went wrong');
                            } else {

                                messageMgr.ShowError(pSlpData.errMsg);

                            }

                            $(getFullJQId('btnExportToPDF')).hide();
                        }

                    }
                },
                failure: function (response) {
                    console.log('Error payslip display : ');
                    console.log(response.d);
                }
            });

            return false;
        }

        // to get value of a property in Josn Array
        function searchJsonList(jsnLst, property, searchFor) {
            var searchedValue = {};

            $.each(jsnLst, function (indx, jsnObj) {

                if (jsnObj.hasOwnProperty(property)) {

                    if (jsnObj[property] == searchFor) {
                        return searchedValue = jsnObj;
                    }
                }
            });

            return searchedValue;
        }

        function getPDFHTML() {

            $(getFullJQId('hdnPayslipHTML')).val($('#tdPrint').html());

        }

        function getImage(Dir, ImageName, ele) {
            $.ajax({
                type: "POST",
                url: "PrintPayslipNX.aspx/GetBase64Image",
                type: "POST",
                data: "{strDir: " + JSON.stringify(Dir) + ", strImageName: " + JSON.stringify(ImageName) + "}",
                contentType: "application/json",
                datatype: "json",
                success: function (response) {
                    $(ele).attr('src', response.d);
                },
                failure: function (response) {
                    console.log('Error payslip display : ');
                    console.log(response.d);
                    return '';
                }
            });
        }

        function getTemplate(lstMacro) {

        }

    </script>


</asp:Content>
