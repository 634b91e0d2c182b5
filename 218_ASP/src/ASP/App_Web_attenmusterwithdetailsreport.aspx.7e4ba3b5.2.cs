/*
 * Builds one fixed block of page markup, holding the report's style sheets and client script, as a
 * single literal control for this page. The script checks the date range and column choices before
 * posting back through the view or recalculation button. It also fills chosen grid columns in
 * checked rows, keeps the selected grouping list in a hidden field, pins table columns and
 * headers, and opens search popups. The builder method creates the literal, ties it to this page,
 * passes a five-slot array to __PageInspector_SetTraceData, and returns the literal. Warning 1591,
 * for missing XML documentation comments, stays suppressed until the matching restore at the end.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_attenmusterwithdetailsreport_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, global::System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Returns a new LiteralControl whose text is the whole style and script block below, with
        /// no server-side values mixed in, so every call yields identical output. After creating
        /// the control, the method sets its TemplateControl to this page and packs it with three
        /// fixed values into an array for __PageInspector_SetTraceData. Only then does it return
        /// the control, so the trace call sees the same instance the caller gets. The
        /// DebuggerNonUserCode attribute makes debuggers treat the body as non-user code and step
        /// over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            // The literal assigned here also carries the bulk-edit and grouping script.
            // ValidateTextHeaderCol needs at least one checked row and checks the typed value
            // against the column chosen in ddlHeaderCol. It then writes that value into the
            // column's inputs, in checked rows only, and returns false on every path. For portion,
            // "1" and "0.50" pass while "2" fails, because the loose != compares numerically.
            // Grouping choices live in hdnSelectedGroups as a comma-terminated list. Picking A
            // then B gives "A,B,", and unpicking A leaves "B,". On load, the empty entry that the
            // split leaves after the last comma is skipped.
            global::System.Web.UI.LiteralControl @__ctrl;
            // The text is a C# verbatim string, so each double quote inside the markup is written
            // twice, and a single one would end the string. In the script, ValidateForm rejects a
            // badly formed date or a From date later than the To date. When hdnReportType is
            // empty, it also requires at least one checked column whose next cell's text box is
            // not blank. Only then does it show the progress panel, disable View and Clear, and
            // post back as btnView. ValidateFormForExcel sets hdnReportExcel to 1 first, then
            // re-enables both buttons and hides the progress panel whatever the result.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

    <link href=""../navbar_files/V502/Jquery-Ui/jquery-ui.min.css"" rel=""stylesheet"" />

    <style type=""text/css"">
        table tr td .Leftpad{
            padding-left: 0px !important;
        }

        table tr th {
            left: 0 !important;
        }

        .ui-datepicker {
            z-index: 9999 !important;
        }

        .ui-widget-header {
            background-color: gray;
            border-color: gray;
        }

        .ui-datepicker-calendar th span {
            color: black !important;
        }

        .ui-widget-content button {
            height: 30px;
        }

        .chkList {
            border: 1px solid #eee;
            padding: 0px 5px 0px 5px;
            margin-top: 5px;
            height: 39px;
        }

        .clsBold {
            font-weight: bold;
        }

        .nowrap {
            white-space: nowrap;
        }

        .rowLightGreen {
            background: #E2F8F0;
        }
        /*style for export options*/
        #dwnOptions {
            list-style-type: none;
            margin: 0;
            padding: 0;
            display: none;
            width: 80px;
            position: absolute;
            text-align: left;
            box-shadow: 2px 2px 5px 0 #ccc;
            z-index: 10;
        }

        #dwnPanel div, #dwnPanel li {
            padding: 4px;
            border: 1px #ECECEC solid;
        }

        #dwnPanel {
            width: 80px;
            text-align: center;
            box-shadow: 0px 0px 3px 0 #ccc;
            float: right;
            margin-right: 5px;
        }

            #dwnPanel li {
                background-color: #ccc;
                font-weight: normal;
                color: #006699;
            }

                #dwnPanel li:hover {
                    /*background-color: White;*/
                }

            #dwnPanel div {
                background-color: WhiteSmoke;
            }

        #dwnPanel1:hover #dwnLink {
            display: none;
        }

        #dwnPanel:hover #dwnOptions {
            display: block;
        }

        .SpineTDLight {
            font-weight: bold;
        }

        #ctl00_BodyContentPlaceHolder_Menu2 {
            float: none !important;
            height: 30px !important;
            /*background-color: #6196B4 !important;*/
        }

            #ctl00_BodyContentPlaceHolder_Menu2 a.static.highlighted {
                font-weight: bold;
            }

            #ctl00_BodyContentPlaceHolder_Menu2 a.popout {
                /*background-color: #6196B4;*/
                color: White;
            }

        #tbSettings {
            width: 100%;
        }

            #tbSettings td:first-child {
                width: 170px;
            }

            #tbSettings td {
                border: 1px solid #CCC;
                padding: 5px;
            }

        .gvNumDecimal, .gvNumDecimalPortion {
            text-align: right;
            width: 80px;
        }

        .gvAlignRight {
            text-align: right;
        }

        .gvNowrap {
            white-space: nowrap;
        }

        .gvshowDate {
            width: 115px;
        }

        .ddlgvShiftTime, .txtgvShiftInTime, .txtgvShiftOutTime {
            display: none;
        }

        .gvInvalidData {
            border: 1px solid Red !important;
        }

        .gvValidData {
            border: 1px solid #d2d1d1;
        }

        .lblgvDt {
            display: none;
        }

        .attenDay_aLink {
            color: #4672A6 !important;
            white-space: nowrap;
            font-weight: normal !important;
        }

            .attenDay_aLink:hover {
                text-decoration: underline;
            }

        .attenDayDetailHeader {
            font-size: 15px;
            font-weight: bold;
        }

        .attenDayDetailTable {
            width: 700px;
        }

        .PnlFloat {
            float: left;
            position: fixed;
            top: 30%;
            left: 20%;
            z-index: 100000000;
            background-repeat: no-repeat;
            background-position: center;
            padding: 2px;
            background-color: #EBEBEB;
            border-style: solid;
            border-width: 1px;
            border-color: Gray;
        }

        .gvNumDecimalFlag {
            text-align: right;
            width: 50px;
        }

        .attenMusterPnlApplyValToAll {
            display: inline;
        }

        th {
            line-height: 20px !important;
        }

        #ctl00_BodyContentPlaceHolder_Menu2 a.dynamic {
            background-color: #ccc !important;
        }

        .level1 {
            padding-left: 4px;
            padding-top: 4px;
        }

        #ctl00_BodyContentPlaceHolder_Menu2 {
            /*background-color: White;*/
            height: 10px;
        }

            #ctl00_BodyContentPlaceHolder_Menu2 img.icon {
                border-style: none;
                vertical-align: middle;
            }

            #ctl00_BodyContentPlaceHolder_Menu2 img.separator {
                border-style: none;
                display: block;
            }

            #ctl00_BodyContentPlaceHolder_Menu2 ul {
                list-style: none;
                margin: 0;
                padding: 0;
                width: auto;
            }

                #ctl00_BodyContentPlaceHolder_Menu2 ul.dynamic {
                    /*background-color: White;*/
                    border-color: #838383;
                    border-width: 1px;
                    border-style: Solid;
                    z-index: 1;
                    margin-left: 2px;
                }

            #ctl00_BodyContentPlaceHolder_Menu2 a {
                color: #3D3C3C;
                text-decoration: none;
                white-space: nowrap;
                display: block;
            }

                #ctl00_BodyContentPlaceHolder_Menu2 a.static {
                    padding: 5px 5px 5px 5px;
                    text-decoration: none;
                }

                #ctl00_BodyContentPlaceHolder_Menu2 a.popout {
                    background-image: url('/HRNext/HRNext/WebResource.axd?d=CbcupVsq3kdWqZpOJcCfZIeBVBk2UvHCCo73VzS45i8PRgk1w3XJ4cuhmcIzhv1g-X_GV15Jz3abQI9lwAtpciXq0A41&t=636208414709882692');
                    background-repeat: no-repeat;
                    background-position: right center;
                    padding-right: 14px;
                }

                #ctl00_BodyContentPlaceHolder_Menu2 a.dynamic {
                    /*background-color: White;*/
                    padding: 2px 5px 2px 5px;
                    text-decoration: none;
                    border-style: none;
                }

                #ctl00_BodyContentPlaceHolder_Menu2 a.static.selected {
                    /*background-color: #6196B4;*/
                    color: White;
                    text-decoration: none;
                }

                #ctl00_BodyContentPlaceHolder_Menu2 a.dynamic.selected {
                    /*background-color: White;*/
                    text-decoration: none;
                }

                #ctl00_BodyContentPlaceHolder_Menu2 a.static.highlighted {
                    color: White;
                    /*background-color: #6196B4;*/
                }

        /*GROUPING STYLE START*/

        .tblReportWriter td, th {
            border: 1px solid #ddd;
        }

        .tblReportWriter th {
            background: #ccc;
            min-width: 100px
        }

        .groupCol0 {
            background: #f1caca;
        }

        .groupCol1 {
            background: #ecf1ca;
        }

        .groupCol2 {
            background: #cff1ca;
        }

        .groupCol3 {
            background: #f1e8ca;
        }

        .groupCol4 {
            background: #e3caf1;
        }

        .groupCol5 {
            background: #b7aee9;
        }

        .groupCol6 {
            background: #e9aec0;
        }

        .groupCol7 {
            background: #f87b7b;
        }

        .commonGroup {
            padding: 4px;
            font-weight: bold;
        }

        .tdData {
            padding: 4px;
        }

        .column1 {
            border-left: 1px solid #ccc !important;
        }

        .column3 {
            border-right: 1px solid #ccc !important;
        }

        .select2-container--default.select2-container--focus .select2-selection--multiple {
            border-color: #ccc;
        }

        .select2-container .select2-selection--multiple {
            height: 40px;
        }

        .LegendName {
            padding-left: 20px;
            padding-right: 5px;
        }

        .CommonLegend {
            width: 20px;
            height: 20px;
            display: inline-block
        }

        .divReportWrapper {
            width: 1100px;
            height: 450px;
            overflow: scroll;
            border: 1px solid #ccc;
        }

        .btn:hover {
            color: white !important;
        }

        .cExport {
            float: left;
            padding-bottom: 1px;
        }

        .cExportBtn {
            padding: 5px !important;
        }

            .cExportBtn:hover, .cExportBtn:active {
                color: #444444 !important;
            }

        .cExportDDL {
            min-width: 100px !important;
            z-index: 0;
        }

        .cExportBtn {
            height: 30px;
        }

        .cExport .dropdown-toggle::after {
            display: inline-block;
            width: 0;
            height: 0;
            margin-left: .255em;
            vertical-align: 1px;
            content: """";
            border-top: .3em solid;
            border-right: .3em solid transparent;
            border-bottom: 0;
            border-left: .3em solid transparent;
        }

        .cLnkDDL a {
            display: block;
            color: #444444 !important;
            padding: 5px;
        }

            .cLnkDDL a:hover {
                background: #eeeeee;
            }

        .gvBodyTemp {
            text-align: right;
            width: 80px;
        }

        .cFreezeTable .SpineTDLight td {
            color: white !important;
        }

        .verticalRepHeader .cFreezeCommonHeader,
        .verticalRepHeader tr:nth-child(1) td {
            top: 0;
            z-index: 2;
            position: sticky;
        }

        .cFreezeCommonHeader {
            z-index: 3 !important;
        } 

        .verticalRepHeader tr:nth-child(2) td {
            top: 32px;
            z-index: 2;
            position: sticky;
        }

        .verticalRepHeader tr:nth-child(3) th {
            top: 64px;
            z-index: 2;
            position: sticky;
        }
       /* Commented and changed On 04-Feb-2026 For PMS BUG ID 10644 */
        /*.horizontalRepHeader .cFreezeCommonHeader,
        .horizontalRepHeader tr:nth-child(1) th {
            top: 0;
            z-index: 2;
            position:sticky;
        }*/
         .horizontalRepHeader .cFreezeCommonHeader,
        .horizontalRepHeader tr:nth-child(1) td {
            top: 0;
            z-index: 2;
            position:sticky;
            color:#fff;
        }         
          /* End PMS BUG ID 10644 */ 
        .gvTRShowNamenew {
            margin: 1px !important;
            /*// border: 1px solid  !important;*/
            border-color: red;
        }

        .gvTRShowNamenew {
            margin: 0px !important;
            /*border: 0px !important;*/
            border-color: red;
        }
    </style>
    <script type=""text/javascript"">
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            else {
                datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        //---- Added 14-Sep-2020 (Tsk-Id 164)
        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            //Added below if block on 28-Sep-2015
            //if (document.getElementById(parntId + hdnFilter).value.length > maxFilterCondnLength) {
            //    //commented to add toaster on 02/11/2020 for PMS Task 259
            //    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = maxFilterCondnLengthExceedMsg;
            //    messageMgr.ShowError(maxFilterCondnLengthExceedMsg);
            //    return;
            //}

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            else {
                if (document.getElementById(parntId + 'hdnCall').value == 'hod') {
                    hdnQuery ='AttendanceEmployee'
                }
                datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function IMG1_onclick() {

        }

        function ValidateForm() {
            $('#' + parntId + 'lblErrMsg').text('');

            if (ValidateDate('txtFromDate') == false) {
                //commented to add toaster on 02/11/2020 for PMS Task 259
                // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From date should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* From date should be in dd-MMM-yy format."");
                return false;
            }

            if (ValidateDate('txtToDate') == false) {
                //commented to add toaster on 02/11/2020 for PMS Task 259
                // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* To date should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* To date should be in dd-MMM-yy format."");
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                //commented to add toaster on 02/11/2020 for PMS Task 259
                // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From date can not be greater than To date."";
                messageMgr.ShowError(""* From date can not be greater than To date."");
                return false;
            }


            // Condition added on 15-Mar-2016
            if ($('#' + parntId + 'hdnReportType').val() == '') {

                if ($('#ctl00_BodyContentPlaceHolder_TabContainer1_TabPanel3_dgvColumnsSelection td').find(':checkbox:checked').length == 0) {
                    //commented to add toaster on 02/11/2020 for PMS Task 259
                    //  $('#' + parntId + 'lblErrMsg').text('Please select atleast one column');
                    messageMgr.ShowError('* Please select atleast one column.');
                    return false;
                }

                var bValid = true;

                $('#ctl00_BodyContentPlaceHolder_TabContainer1_TabPanel3_dgvColumnsSelection td').find('input[type=text]').css('border', '');
                $('#ctl00_BodyContentPlaceHolder_TabContainer1_TabPanel3_dgvColumnsSelection td').find(':checkbox:checked').each(function (i, v) {
                    if ($(v).is(':checked')) {
                        if ($(v).parent().next().find('input').val().trim() == '') {
                            $(v).parent().next().find('input').css('border', '1px solid red');
                            //commented to add toaster on 02/11/2020 for PMS Task 259
                            // $('#' + parntId + 'lblErrMsg').text('Please specify display names for selected columns.');
                            messageMgr.ShowError('* Please specify display names for selected columns.');
                            bValid = false;
                        }
                    }
                });
                if (!bValid) return false;

            }

            if (document.getElementById(parntId + ""lblErrMsg"").innerHTML == """") {
                document.getElementById(parntId + ""lblErrMsg"").setAttribute(""class"", """");
            }

            $('#ctl00_BodyContentPlaceHolder_UpdateProgress2').show();

            document.getElementById(parntId + ""btnView"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnView"").disabled = true;
            document.getElementById(parntId + ""btnClear"").disabled = true;
            // document.getElementById(parntId + ""btnRecalc"").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');

            return true;
        }

        // Added On 18/06/2024 For Schplus ID : 7835
        function ValidateFormForExcel() {
            var bValid = true;
            document.getElementById(parntId + ""hdnReportExcel"").value = ""1"";
            bValid = ValidateForm();

            document.getElementById(parntId + ""btnView"").disabled = false;
            document.getElementById(parntId + ""btnClear"").disabled = false;
            HidProgressAfterExport();
            return bValid;
        }

        function HidProgressAfterExport() {
            $('#ctl00_BodyContentPlaceHolder_UpdateProgress2').hide();
        }
        // End Schplus ID : 7835

        function ValidateFormforReaclc() {

            $('#' + parntId + 'lblErrMsg').text('');

            if (ValidateDate('txtFromDate') == false) {
                //commented to add toaster on 02/11/2020 for PMS Task 259
                // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From date should be in dd-MMM-yy format."";
                messageMgr.ShowError('* From date should be in dd-MMM-yy format.');
                return false;
            }

            if (ValidateDate('txtToDate') == false) {
                //commented to add toaster on 02/11/2020 for PMS Task 259
                // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* To date should be in dd-MMM-yy format."";
                messageMgr.ShowError('* To date should be in dd-MMM-yy format.');
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                //commented to add toaster on 02/11/2020 for PMS Task 259
                // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From date can not be greater than To date."";
                messageMgr.ShowError('* From date can not be greater than To date.');
                return false;
            }


            if (document.getElementById(parntId + ""lblErrMsg"").innerHTML == """") {
                document.getElementById(parntId + ""lblErrMsg"").setAttribute(""class"", """");
            }

            $('#ctl00_BodyContentPlaceHolder_UpdateProgress2').show();

            document.getElementById(parntId + ""btnView"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnView"").disabled = true;
            document.getElementById(parntId + ""btnClear"").disabled = true;
            document.getElementById(parntId + ""btnRecalc"").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnRecalc', '');

            return true;
        }

        //Added on 15-Mar-2017
        function ValidateTextHeaderCol() {
            if ($('.chkSelectChild :checked').length == 0) {
                //commented to add toaster on 02/11/2020 for PMS Task 259
                // $('#' + parntId + 'lblErrMsgRptView').text('* Please select record');
                messageMgr.ShowInfo('Please select record');
                return false;
            }
            else {
                $('#' + parntId + 'lblErrMsgRptView').text('');

                // validation for ""Portion"" column, allowed only 1 or 0.50, no Negative values and alphabets
                if ($('#' + parntId + 'ddlHeaderCol').val() == 'portion') {
                    if ($('#' + parntId + 'txtHeaderCol').val() == '') {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        // $('#' + parntId + 'lblErrMsgRptView').text('* Value should be 1 or 0.50');
                        messageMgr.ShowError('* Value should be 1 or 0.50.');
                        return false;
                    }
                    else if (!Number($('#' + parntId + 'txtHeaderCol').val())) {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        // $('#' + parntId + 'lblErrMsgRptView').text('* Please enter numbers only');
                        messageMgr.ShowError('* Please enter numbers only.');
                        return false;
                    }
                    else if ($('#' + parntId + 'txtHeaderCol').val() == 0) {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        //$('#' + parntId + 'lblErrMsgRptView').text('* Invalid data');
                        messageMgr.ShowError('* Invalid data.');
                        return false;
                    }
                    else if ($('#' + parntId + 'txtHeaderCol').val() != 1.00 && $('#' + parntId + 'txtHeaderCol').val() != 0.50) {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        // $('#' + parntId + 'lblErrMsgRptView').text('* Value should be 1 or 0.50');
                        messageMgr.ShowError('* Value should be 1 or 0.50.');
                        return false;
                    }
                }
                //Total Hours can not be negative, alphabets not allowed
                else if ($('#' + parntId + 'ddlHeaderCol').val() == 'tothrs') {
                    if ($('#' + parntId + 'txtHeaderCol').val().trim() == '') {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        // $('#' + parntId + 'lblErrMsgRptView').text('* Tot. Hrs. can not be blank.');
                        messageMgr.ShowError('* * Tot. Hrs. can not be blank.');
                        return false;
                    }
                    else if ($('#' + parntId + 'txtHeaderCol').val() < 0) {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        //$('#' + parntId + 'lblErrMsgRptView').text('* Tot. Hrs. can not be negative');
                        messageMgr.ShowError('* Tot. Hrs. can not be negative.');
                        return false;
                    }
                    else if (!Number($('#' + parntId + 'txtHeaderCol').val()) && $('#' + parntId + 'txtHeaderCol').val() != 0) {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        // $('#' + parntId + 'lblErrMsgRptView').text('* Please enter numbers Tot. Hrs.');
                        messageMgr.ShowError('* Please enter numbers Tot. Hrs.');
                        return false;
                    }
                }
                //Late Hours can not be negative, alphabets not allowed
                else if ($('#' + parntId + 'ddlHeaderCol').val() == 'latehrs') {
                    if ($('#' + parntId + 'txtHeaderCol').val().trim() == '') {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        // $('#' + parntId + 'lblErrMsgRptView').text('* Late Hrs. can not be blank.');
                        messageMgr.ShowError('* Late Hrs. can not be blank.');
                        return false;
                    }
                    else if ($('#' + parntId + 'txtHeaderCol').val() < 0) {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        //$('#' + parntId + 'lblErrMsgRptView').text('* Late Hrs. can not be negative');
                        messageMgr.ShowError('* Late Hrs. can not be negative.');
                        return false;
                    }
                    else if (!Number($('#' + parntId + 'txtHeaderCol').val()) && $('#' + parntId + 'txtHeaderCol').val() != 0) {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        //$('#' + parntId + 'lblErrMsgRptView').text('* Please enter numbers in Late Hrs.');
                        messageMgr.ShowError('* Please enter numbers in Late Hrs.');
                        return false;
                    }
                }
                //Alphabets are not allowed in following columns 
                else if ($('#' + parntId + 'ddlHeaderCol').val() == 'earlyhrs' || $('#' + parntId + 'ddlHeaderCol').val() == 'extrahrs' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'othrs' || $('#' + parntId + 'ddlHeaderCol').val() == 'latemark' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'cardpunch' || $('#' + parntId + 'ddlHeaderCol').val() == 'nothrs' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'effectivehrs' || $('#' + parntId + 'ddlHeaderCol').val() == 'actothrs' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'effectivehrsot' || $('#' + parntId + 'ddlHeaderCol').val() == 'effectivehrsshift' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'compminhrs' || $('#' + parntId + 'ddlHeaderCol').val() == 'co_plus_credit' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'inlatemark' || $('#' + parntId + 'ddlHeaderCol').val() == 'outlatemark' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'af1' || $('#' + parntId + 'ddlHeaderCol').val() == 'af2' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'af3' || $('#' + parntId + 'ddlHeaderCol').val() == 'af4' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'af5' || $('#' + parntId + 'ddlHeaderCol').val() == 'af6' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'af7' || $('#' + parntId + 'ddlHeaderCol').val() == 'af8' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'af9' || $('#' + parntId + 'ddlHeaderCol').val() == 'af10' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'at1' || $('#' + parntId + 'ddlHeaderCol').val() == 'at2' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'at3' || $('#' + parntId + 'ddlHeaderCol').val() == 'at4' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'at5' || $('#' + parntId + 'ddlHeaderCol').val() == 'at6' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'at7' || $('#' + parntId + 'ddlHeaderCol').val() == 'at8' ||
                    $('#' + parntId + 'ddlHeaderCol').val() == 'at9' || $('#' + parntId + 'ddlHeaderCol').val() == 'at10') {
                    if ($('#' + parntId + 'txtHeaderCol').val().trim() == '') {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        // $('#' + parntId + 'lblErrMsgRptView').text('* Values can not be blank.');
                        messageMgr.ShowError('* Values can not be blank.');
                        return false;
                    }
                    else if (!Number($('#' + parntId + 'txtHeaderCol').val()) && $('#' + parntId + 'txtHeaderCol').val() != 0) {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        // $('#' + parntId + 'lblErrMsgRptView').text('* Please enter numbers only');
                        messageMgr.ShowError('* Please enter numbers only.');
                        return false;
                    }
                }

                //CardPunch can not contain negative values.
                if ($('#' + parntId + 'ddlHeaderCol').val() == 'cardpunch') {
                    if ($('#' + parntId + 'txtHeaderCol').val() < 0) {
                        //commented to add toaster on 02/11/2020 for PMS Task 259
                        // $('#' + parntId + 'lblErrMsgRptView').text('* Card Punch can not be negative');
                        messageMgr.ShowError('* Card Punch can not be negative');
                        return false;
                    }
                }
                //Passing columnName and actual values to ""SendValuesToGrid""
                if ($('#' + parntId + 'ddlHeaderCol').val() == 'udatype1' || $('#' + parntId + 'ddlHeaderCol').val() == 'udatype2') {
                    SendValuesToGrid($('#' + parntId + 'ddlHeaderCol').val(), $('#' + parntId + 'ddlColumnValue').val());
                }
                else {
                    SendValuesToGrid($('#' + parntId + 'ddlHeaderCol').val(), $('#' + parntId + 'txtHeaderCol').val());
                }
            }
            return false;
        }

        function setValuesToParticularGridviewCell(CssClassName, ActualValue) {
            $(CssClassName).each(function () {
                if ($(this).parent().parent().find('.chkSelectChild :checkbox').is(':checked')) {
                    $(this).val(ActualValue);
                }
            });
        }

        //Function is used to set value to each gridview column
        function SendValuesToGrid(ColumnName, txtValue) {
            switch (ColumnName) {
                case 'udatype1':
                    setValuesToParticularGridviewCell('.SetValUDAType1', txtValue);
                    break;

                case 'udatype2':
                    setValuesToParticularGridviewCell('.SetValUDAType2', txtValue);
                    break;

                case 'portion':
                    setValuesToParticularGridviewCell('.gvNumDecimalPortion', txtValue);
                    break;

                case 'tothrs':
                    setValuesToParticularGridviewCell('.SetValTotHrs', txtValue);
                    break;

                case 'latehrs':
                    setValuesToParticularGridviewCell('.SetValLateHrs', txtValue);
                    break;

                case 'earlyhrs':
                    setValuesToParticularGridviewCell('.SetValEarlyHrs', txtValue);
                    break;

                case 'extrahrs':
                    setValuesToParticularGridviewCell('.SetValExtraHrs', txtValue);
                    break;

                case 'othrs':
                    setValuesToParticularGridviewCell('.SetValOtHrs', txtValue);
                    break;

                case 'latemark':
                    setValuesToParticularGridviewCell('.SetValLateMark', txtValue);
                    break;

                case 'cardpunch':
                    setValuesToParticularGridviewCell('.SetValCardPunch', txtValue);
                    break;

                case 'nothrs':
                    setValuesToParticularGridviewCell('.SetValnOtHrs', txtValue);
                    break;

                case 'effectivehrs':
                    setValuesToParticularGridviewCell('.SetValEffectiveHrs', txtValue);
                    break;

                case 'actothrs':
                    setValuesToParticularGridviewCell('.SetValActOtHrs', txtValue);
                    break;

                case 'effectivehrsot':
                    setValuesToParticularGridviewCell('.SetValEffectiveHrsOT', txtValue);
                    break;

                case 'effectivehrsshift':
                    setValuesToParticularGridviewCell('.SetValEffectiveHrsShift', txtValue);
                    break;

                case 'compminhrs':
                    setValuesToParticularGridviewCell('.SetValCompMinHrs', txtValue);
                    break;

                case 'co_plus_credit':
                    setValuesToParticularGridviewCell('.SetValCo_plus_credit', txtValue);
                    break;

                case 'inlatemark':
                    setValuesToParticularGridviewCell('.SetValInLateMark', txtValue);
                    break;

                case 'outlatemark':
                    setValuesToParticularGridviewCell('.SetValOutLateMark', txtValue);
                    break;

                case 'af1':
                    setValuesToParticularGridviewCell('.SetValAF1', txtValue);
                    break;

                case 'af2':
                    setValuesToParticularGridviewCell('.SetValAF2', txtValue);
                    break;

                case 'af3':
                    setValuesToParticularGridviewCell('.SetValAF3', txtValue);
                    break;

                case 'af4':
                    setValuesToParticularGridviewCell('.SetValAF4', txtValue);
                    break;

                case 'af5':
                    setValuesToParticularGridviewCell('.SetValAF5', txtValue);
                    break;

                case 'af6':
                    setValuesToParticularGridviewCell('.SetValAF6', txtValue);
                    break;

                case 'af7':
                    setValuesToParticularGridviewCell('.SetValAF7', txtValue);
                    break;

                case 'af8':
                    setValuesToParticularGridviewCell('.SetValAF8', txtValue);
                    break;

                case 'af9':
                    setValuesToParticularGridviewCell('.SetValAF9', txtValue);
                    break;

                case 'af10':
                    setValuesToParticularGridviewCell('.SetValAF10', txtValue);
                    break;

                case 'at1':
                    setValuesToParticularGridviewCell('.SetValAT1', txtValue);
                    break;

                case 'at2':
                    setValuesToParticularGridviewCell('.SetValAT2', txtValue);
                    break;

                case 'at3':
                    setValuesToParticularGridviewCell('.SetValAT3', txtValue);
                    break;

                case 'at4':
                    setValuesToParticularGridviewCell('.SetValAT4', txtValue);
                    break;

                case 'at5':
                    setValuesToParticularGridviewCell('.SetValAT5', txtValue);
                    break;

                case 'at6':
                    setValuesToParticularGridviewCell('.SetValAT6', txtValue);
                    break;

                case 'at7':
                    setValuesToParticularGridviewCell('.SetValAT7', txtValue);
                    break;

                case 'at8':
                    setValuesToParticularGridviewCell('.SetValAT8', txtValue);
                    break;

                case 'at9':
                    setValuesToParticularGridviewCell('.SetValAT9', txtValue);
                    break;

                case 'at10':
                    setValuesToParticularGridviewCell('.SetValAT10', txtValue);
                    break;
            }
        }

        //---- Added 30-Apr-2019 (Tsk-Id 592)  
        function dataTableinit() {
            DataTableConfig.noDatatable = true;
            $('.tblGrid').applyDataTable();

            //---- Added 30-Jun-2020 (Tsk-Id 1733)   
            $('.cFreezeTbl').FreezeColumns({ TotalColumns: 5 });

            $('.cFreezeTbl2').FreezeColumns({ TotalColumns: 2 }); 

            //FOR VERTICAL REPORT ONLY
            if ($('.HeaderFreeze').length > 0) {
                //To Freeze header 
                $('.cFreezeTbl2').addClass(""verticalRepHeader"")

                //REMOVE COLUMN CLASS FROM HEADER
                $('.cFreezeTbl2 tr:nth-child(2) td:nth-child(-n+2)').removeClass('cFreezeCommonCol');
                $('.cFreezeTbl2 tr:nth-child(3) th:nth-child(-n+2)').removeClass('cFreezeCommonHeader');
                $('.cFreezeTbl2 tr:nth-child(1) td:nth-child(-n+2)').removeClass('cFreezeCommonCol');

                //ADD HEADER CLASS AND GIVE BG COLOR
                $('.cFreezeTbl2 tr:nth-child(1) td:nth-child(-n+2)').addClass('cFreezeCommonHeader FreezeBg');
                var strColor = $('.SpineTDLight').css('background-color') + ' !important';
                $('.FreezeBg').css('background-color', strColor);
            }
            else {
                //To Freeze header 
                $('table.cFreezeTbl2 tr td').filter(':nth-child(2)').css('left', $('table.cFreezeTbl2 tr th:first-child').css('width')) // Added On 27/01/2026 For Schplus ID 11541 
                $('.cFreezeTbl2').addClass(""horizontalRepHeader"");
                // Added On 04-Feb-2026 For PMS BUG ID 10644 
                $('.cFreezeTbl2 tr:first-child td:nth-child(1)').addClass('cFreezeCommonHeader');
                $('.cFreezeTbl2 tr:first-child td:nth-child(2)').addClass('cFreezeCommonHeader');
                $('.cFreezeTbl2 tr:first-child td:nth-child(1)').removeClass('cFreezeCommonCol');
                $('.cFreezeTbl2 tr:first-child td:nth-child(2)').removeClass('cFreezeCommonCol');
                //End  PMS BUG ID 10644 
            }
        }

        //---- Added 03-Jul-2019 (Tsk-Id 760)   
        $(document).ready(function () {
            Select2load();
        });


        function Select2load() {
            //$('#con').select2();
            unselectSelect2();
            var vals = $('#' + parntId + 'hdnSelectedGroups').val();
            ReorderSelect2();
            if (vals != undefined) {
                vals = vals.split(',');
                SelectOnLoad(vals);
            }

            $('#chkColHeader').on('click', function () {
                if ($('#chkColHeader').is(':checked'))
                    $('#ctl00_BodyContentPlaceHolder_TabContainer1_TabPanel3_dgvColumnsSelection td').find(':checkbox').prop('checked', true);
                else
                    $('#ctl00_BodyContentPlaceHolder_TabContainer1_TabPanel3_dgvColumnsSelection td').find(':checkbox').prop('checked', false);
            });
        }

        function ReorderSelect2() {
            $(""#con"").each(function () {
                $this = jQuery(this);
                if ($this.attr('data-reorder')) {
                    $this.on('select2:select', function (e) {
                        var elm = e.params.data.element;
                        $elm = jQuery(elm);
                        //$t = jQuery(this);
                        //$t.append($elm);
                        //$t.trigger('change.select2');
                        var id = e.params.data.id;
                        var Option = $(e.target).children('[value=' + id + ']');
                        Option.detach();
                        $(e.target).append(Option).change();

                        addGroup(elm)
                        console.log($('#' + parntId + 'hdnSelectedGroups').val());
                    });
                }
                $this.select2({
                    width: '100%'
                });
            });
        }
        function unselectSelect2() {

            $('#con').on('select2:unselect', function (e) {
                var data = e.params.data;
                var hdnValue = '';
                hdnValue = $('#' + parntId + 'hdnSelectedGroups').val();
                hdnValue = hdnValue.replace(data.id + ',', """");
                $('#' + parntId + 'hdnSelectedGroups').val(hdnValue);
            });

        }
        function addGroup(elm) {
            if (elm != undefined) {

                var hdnValue = '';
                hdnValue = $('#' + parntId + 'hdnSelectedGroups').val();
                hdnValue += $elm.val() + ',';
                //hdnValue += elm + ',';
                $('#' + parntId + 'hdnSelectedGroups').val(hdnValue);
            }
        }

        function SelectOnLoad(vals) {
            $(vals).each(function (i, v) {
                if (v != """") {
                    $('#con').select2(""trigger"", ""select"", {
                        data: { id: v }
                    });
                    ////$(""#con"").select2().select2('val', v);
                    //$(""#con"").select2().val(v).trigger('change.select2');
                }
            });
        }

        //Export to Excel
        function ExportToExcel() {
            $('#GroupingWithLegend').table2excel({
                filename: ""MusterReportWriterGrouping.xls"",
                preserveColors: true
            });
        }


        $(document).ready(function () {
            var hdnval = $(""#ctl00_hdnDomain"").val();
            $('#' + parntId + 'hdnDomainName').val(hdnval);
        });

        function OnlyNumberWithDecimalGridview(ctrl) {
            var textVal = ctrl.id;
            var isValid = true;
            if (OnlyNumberWithDecimalGrid(textVal) == false) { isValid = false; }
            return isValid;
        }

        function RoundDcimalsGrid(fixedDecimals, ctrl) {
            var textVal = ctrl.id;
            RoundDecimalValGrid(fixedDecimals, textVal);
        }


    </script>

    <style type=""text/css"">
        .pmcImageAlign {
            margin-right: 15px;
            margin-bottom: 15px;
            margin-top: 10px;
            width: 130px;
            height: 130px;
            border: 1px solid #e8e8e8;
        }

        .pmclblTitle {
            vertical-align: top;
        }

        .fontSize {
            font-size: 16px;
            font-weight: bold;
        }

        #ddlOptions input[type=""submit""] {
            background: transparent !important;
        }

    </style>
");
            // Records this page as the literal's template control before the literal is handed to
            // the trace call or returned.
            @__ctrl.TemplateControl = this;
            // The array has five slots, and slot 1 is never assigned here, so it stays null when
            // the array is passed on.
            object[] @__outParams = new object[5];
            // Slot 0 holds the same instance that the method returns at its end.
            @__outParams[0] = @__ctrl;
            // Slots 2 and 3 hold fixed integer literals, boxed into the object array and passed
            // unchanged on every call.
            @__outParams[2] = 1542;
            @__outParams[3] = 43658;
            // Slot 4 holds a boxed true, the same on every call.
            @__outParams[4] = true;
            // Hands the filled array to __PageInspector_SetTraceData; a fresh array is built on
            // each call, so no array is shared between calls.
            __PageInspector_SetTraceData(@__outParams);
            // Returns the literal built above; the method keeps no reference to it after this
            // point.
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
