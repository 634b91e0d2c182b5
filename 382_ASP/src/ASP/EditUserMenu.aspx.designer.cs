namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_editusermenu_aspx : global::ADM_EditUserMenu, System.Web.IHttpHandler {
        
        private static bool __initialized;

        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public adm_editusermenu_aspx() {
            this.AppRelativeVirtualPath = "~/ADM/EditUserMenu.aspx";
            if ((ASP.adm_editusermenu_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/ADM/EditUserMenu.aspx.cs";
                dependencies[5] = "~/ADM/EditUserMenu.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.adm_editusermenu_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 559;
            __traceData[3] = 151;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpersType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <style>
        #ctl00_BodyContentPlaceHolder_TabContainer1_TabPanel2_GridView1 th {
            line-height: 20px;
        }

        .ajax__tab_xp .ajax__tab_tab {
            /*height: 21px !important;*/
            /*padding: 3px !important;*/
            margin: 0px;
            background: url(WebResource.axd?d=F5mB4iqwQ6NkNYsvranaapPXbUTu9Sdx6HkEL4zfDFQtIUD9U_wR1fVjG…8xCjhE0L7zDmQPlNhUS89742aJbERQq-GrrJSgmfz-zawcskE_Io0&t=636362298921153874) repeat-x;
        }

        th {
            line-height: 20px !important;
            white-space: nowrap;
        }

        .cFreezeTable .SpineTDLight th,
        .cFreezeTable .SpineTDLight td {
            position: sticky !important;
            z-index: 2;
            background: inherit;
        }

        .cFreezeTable .SpineTDLight td {
            top: 0 !important;
        }

        .cFreezeTable .SpineTDLight th {
            top: 30px;
        }

        td.cFreezeCommonHeader.cEmpDetails {
            left: 0;
            z-index: 3;
        }

        .FreezeBg {
            z-index: 3 !important;
        }
    </style>
    <script type=""text/javascript"">
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            // Added by alex on 24-Jul-2015
            if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            else { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;

            //Commented/Changed by Alex R. on 24-Dec-2019, PMS TID:1291
            // Added by alex on 24-Jul-2015
            //if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            //else { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            if ($('#' + parntId + 'hdnCallFrm').val() == 'hr') {
                datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left = 5, top = 140, height = 285, width = 785, scrollbars = 1"");
            }
            else { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
        }

        function chk(ctl) {
            try {
                var grid = document.getElementById(parntId + 'TabContainer1_TabPanel2_GridView1');

                for (i = 1; i < grid.rows.length; i++) {
                    grid.rows[i].getElementsByTagName('input')[0].checked = ctl.checked;
                }
            }
            catch (ex) { }
        }

        function pageLoad(sender, args) {
            $(document).ready(function () {
                var gridv;
                gridv = document.getElementById(parntId + 'TabContainer1_TabPanel2_GridView1');

                if (gridv == null || gridv.rows.length == 0) { document.getElementById('dvGrid').style.height = 0; }

                //$('.cFreezeTbl').FreezeColumns({ TotalColumns: 5 });
                setFreezeLeft("".cFreezeTbl"", 5)
            });
        }

        function setFreezeLeft(ele, ColumnsToFreeze) {
            var tblClassName = "".cFreezeTable"";

            $(ele).addClass(""cFreezeTable"");


            if ($(ele).length > 0 && ColumnsToFreeze > 0) {



                //ADDS A COMMON CLASS TO THE HEADER AND COLUMNS TO BE FREEZED
                $(tblClassName + ' tr:not(:nth-child(1)) th:nth-child(-n+' + ColumnsToFreeze + ') ').addClass('cFreezeCommonHeader');
                $(tblClassName + ' tr:not(:nth-child(1)) td:nth-child(-n+' + ColumnsToFreeze + ') ').addClass('cFreezeCommonCol');

                // ColumnsToFreeze + 1 AS NTH CHILD STARTS FROM 1 HENCE STARTING LOOP FROM 1
                for (var i = 1; i < ColumnsToFreeze + 1; i++) {
                    //SET SUM PREVIOUS ELEMENTS WIDTH AS CURRENT ELEMENTS LEFT
                    var PreviousElementWidth = -1;

                    //CALCULATE PREVIOUS ELEMENTS WIDTH AND SET IT CURRENT ELEMENTS LEFT
                    for (var j = 1; j < i; j++) {
                        if (i != 1) {
                            //i-1 BECAUSE WE ARE SUPPOSE TO CALCULATE WIDTH OF PREVIOUS COLUMN
                            PreviousElementWidth += parseInt($(tblClassName + ' tr:not(:nth-child(1)) th:nth-child(' + (j) + ')').css('width'));
                        }
                    }
                    //SETS LEFT TO HEADER AND COLUMN
                    $(tblClassName + ' tr:not(:nth-child(1)) td:nth-child(' + i + ')').css('left', PreviousElementWidth + 'px');
                    $(tblClassName + ' tr:not(:nth-child(1)) th:nth-child(' + i + ')').css('left', PreviousElementWidth + 'px');
                }
            }

            //REMOVE FREEZE CLASS FROM NOT REQUIRED NESTED TABLES
            $('.nestedtbl td').removeClass('cFreezeCommonCol')

            //ADD BG COLOR AND Z-INDEX TO HEADER CLASS
            $('.cFreezeCommonHeader').addClass('FreezeBg');
            var strColor = $('.SpineTDLight').css('background-color');

            //ADD cEmpDetails TO  FREEZE  -- Employee Details --
            $(tblClassName + ' .SpineTDLight:nth-child(1) td:nth-child(1)').addClass('cFreezeCommonHeader cEmpDetails')
            $('.FreezeBg,.cEmpDetails').css('background-color', strColor);

            //$('').css('z-index', '4');
        }


        function validateGV() {
            try {
                var grid = document.getElementById(parntId + 'TabContainer1_TabPanel2_GridView1');
                var chkchecked = false, empchecked = false;

                for (i = 1; i < grid.rows.length; i++) {
                    var inputs = grid.rows[i].getElementsByTagName('input');
                    if (inputs[0].checked) {
                        empchecked = true;

                        for (j = 1; j < inputs.length; j++) {
                            if (inputs[j].checked) {
                                chkchecked = true;
                                break;
                            }
                        }
                    }
                }

                if (empchecked == false) {
                    //commented to add toaster on 09/11/2020 by Jordan for PMS Task 258
                    //document.getElementById(parntId + 'TabContainer1_TabPanel2_lblErrMsg').innerHTML = '* Please select a employee';
                    messageMgr.ShowInfo('Please select a record');
                    //---- Added By Morgan 30-Jul-2020 (Tsk-Id 1733)
                    //document.getElementById(parntId + 'TabContainer1_TabPanel2_lblErrMsg2').innerHTML = '* Please select a employee';
                    return false;
                }

                //                if(chkchecked==false)
                //                {
                //                    document.getElementById('TabContainer1_TabPanel2_lblErrMsg').innerHTML='* Please select a menu.';
                //                    return false;
                //                }
                return true;
            }
            catch (ex) { }
        }

        function mover(strname) {

            document.getElementById('tdDisp').style.backgroundColor = '#F3F3F3';
            document.getElementById(parntId + 'TabContainer1_TabPanel2_lblDEmpName').innerHTML = strname;
        }

        function mout() {
            document.getElementById('tdDisp').style.backgroundColor = '#FFFFFF';
            document.getElementById(parntId + 'TabContainer1_TabPanel2_lblDEmpName').innerHTML = """";
        }



        function mover1(strdispmnu) {
            document.getElementById(parntId + 'TabContainer1_TabPanel2_lblDMenu').innerHTML = strdispmnu;
        }

        function mout1() {
            document.getElementById(parntId + 'TabContainer1_TabPanel2_lblDMenu').innerHTML = """";
        }

        // Single CheckBox Select.
        function chkal(ctl, colid, rowid) {
            try {
                var strcontains = false;
                var strmastercontains = false;
                var strchildcontains = false;
                var allchildselected = false;
                var strtopmastercontains = false;

                var grid = document.getElementById(parntId + 'TabContainer1_TabPanel2_GridView1');

                grid.rows[rowid].cells[0].getElementsByTagName('input')[0].checked = true;

                //var inputs = grid.rows[0].getElementsByTagName('input'); changed added new header row.
                //var inputs = grid.rows[1].cells[colid - 6].getElementsByTagName('input');
                var inputs = grid.rows[1].cells[colid].getElementsByTagName('input');

                var toadd = inputs[0].value;
                var mMaster = inputs[1].value;
                var mChilds = inputs[2].value;

                var strmnu = grid.rows[rowid].cells[1].getElementsByTagName('input')[0].value;

                var strarr = new Array();

                strarr = strmnu.split(',');

                var strchldarr = new Array();

                strchldarr = mChilds.split(',');

                if (Array.contains(strarr, toadd)) { strcontains = true; }

                if (mMaster == '') { strmastercontains = true; }
                else {
                    if (Array.contains(strarr, mMaster)) { strmastercontains = true; }
                }

                if (mChilds == '') { strchildcontains = true; }
                else {
                    for (jj = 0; jj < strchldarr.length; jj++) {

                        if (Array.contains(strarr, strchldarr[jj])) {
                            strchildcontains = true;
                        }
                        else {
                            strchildcontains = false;
                            break;
                        }
                    }
                }

                if (ctl.checked) {
                    if (strcontains == false) {

                        Array.add(strarr, toadd);

                        if (strchildcontains == true) {

                            if (strmastercontains == false) { Array.add(strarr, mMaster); }
                        }

                        //                        if (strarr.length == 0) {
                        //                            //grid.rows[rowid].cells[1].getElementsByTagName('input')[0].value = mMaster + ',' + toadd;

                        //                            Array.add(strarr, mMaster);
                        //                            Array.add(strarr, toadd);
                        //                        }
                        //                        else {
                        //                            if (strmastercontains == false) {
                        //                                //grid.rows[rowid].cells[1].getElementsByTagName('input')[0].value += ',' + mMaster + ',' + toadd;

                        //                                Array.add(strarr, mMaster);
                        //                                Array.add(strarr, toadd);
                        //                            }
                        //                            else { //grid.rows[rowid].cells[1].getElementsByTagName('input')[0].value += ',' + toadd;

                        //                                Array.add(strarr, toadd);
                        //                            }
                        //                        }
                    }
                }
                else {
                    if (strcontains == true) {

                        Array.remove(strarr, toadd);

                        if (strmastercontains == true) {
                            Array.remove(strarr, mMaster);
                        }
                    }
                }

                for (mm = 5; mm < (grid.rows[rowid].cells.length - 1); mm++) {

                    if (grid.rows[rowid].cells[mm].getElementsByTagName('input')[0].checked == true) {
                        allchildselected = true;
                    }
                    else {
                        allchildselected = false;
                        break;
                    }
                }

                if (Array.contains(strarr, document.getElementById(parntId + 'hdnModuleId').value)) { strtopmastercontains = true; }
                else { strtopmastercontains = false; }

                if (allchildselected == true) {
                    if (strtopmastercontains == false) { Array.add(strarr, document.getElementById(parntId + 'hdnModuleId').value); }
                }
                else {
                    if (strtopmastercontains == true) { Array.remove(strarr, document.getElementById(parntId + 'hdnModuleId').value); }
                }

                strmnu = '';

                for (ii = 0; ii < strarr.length; ii++) {

                    if (strarr[ii].trim() != '') {
                        if (strmnu == '') { strmnu = strarr[ii]; }
                        else { strmnu = strmnu + ',' + strarr[ii]; }

                    }
                }

                grid.rows[rowid].cells[1].getElementsByTagName('input')[0].value = strmnu;
            }
            catch (ex) { }
        }

        // Full Row CheckBox Select.
        function chkalALL(ctl, rowid) {
            try {
                var grid = document.getElementById(parntId + 'TabContainer1_TabPanel2_GridView1');
                var strmnucontains = false;
                var strmastermnucontains = false;
                var strtopmastermnucontains = false;

                var mselmnu = '', mmastermnu = '';

                grid.rows[rowid].cells[0].getElementsByTagName('input')[0].checked = true;

                var strmnus = grid.rows[rowid].cells[1].getElementsByTagName('input')[0].value;

                var strarr = new Array();

                strarr = strmnus.split(',');

                for (colmn = 5; colmn < (grid.rows[rowid].cells.length - 1); colmn++) {

                    mselmnu = grid.rows[1].cells[colmn].getElementsByTagName('input')[0].value;
                    mmastermnu = grid.rows[1].cells[colmn].getElementsByTagName('input')[1].value;

                    grid.rows[rowid].cells[colmn].getElementsByTagName('input')[0].checked = ctl.checked;

                    if (Array.contains(strarr, mselmnu)) { strmnucontains = true; }
                    else { strmnucontains = false; }

                    if (Array.contains(strarr, mmastermnu)) { strmastermnucontains = true; }
                    else { strmastermnucontains = false; }

                    if (Array.contains(strarr, document.getElementById(parntId + 'hdnModuleId').value)) { strtopmastermnucontains = true; }
                    else { strtopmastermnucontains = false; }

                    if (ctl.checked) {

                        if (strmastermnucontains == false) { Array.add(strarr, mmastermnu); }

                        if (strmnucontains == false) { Array.add(strarr, mselmnu); }

                        if (strtopmastermnucontains == false) { Array.add(strarr, document.getElementById(parntId + 'hdnModuleId').value); }
                    }
                    else {

                        if (strmastermnucontains == true) { Array.remove(strarr, mmastermnu); }

                        if (strmnucontains == true) { Array.remove(strarr, mselmnu); }

                        if (strtopmastermnucontains == true) { Array.remove(strarr, document.getElementById(parntId + 'hdnModuleId').value); }
                    }
                }

                strmnus = '';

                for (i = 0; i < strarr.length; i++) {

                    if (strarr[i].trim() != '') {
                        if (strmnus == '') { strmnus = strarr[i]; }
                        else { strmnus = strmnus + ',' + strarr[i]; }
                    }
                }

                grid.rows[rowid].cells[1].getElementsByTagName('input')[0].value = strmnus;
            }
            catch (ex) { }
        }

        // Full Column CheckBox Select.
        function chkalColALL(ctl, colid) {
            try {
                var grid = document.getElementById(parntId + 'TabContainer1_TabPanel2_GridView1');

                if (colid == 'selectall') { colid = (grid.rows[2].cells.length - 1); }

                var strcontains = false;
                var strmastercontains = false;
                var strchildcontains = false;
                var allchildselected = false;
                var strtopmastercontains = false;

                var strmnu = '';
                var strarr;
                var strchldarr;
                var selctrl;

                var inputs = grid.rows[1].cells[colid].getElementsByTagName('input');

                var toadd = inputs[0].value;
                var mMaster = inputs[1].value;
                var mChilds = inputs[2].value;

                strchldarr = new Array();
                strchldarr = mChilds.split(',');

                for (ii = 2; ii < grid.rows.length; ii++) {

                    grid.rows[ii].cells[colid].getElementsByTagName('input')[0].checked = ctl.checked;
                    selctrl = grid.rows[ii].cells[colid].getElementsByTagName('input')[0];

                    if (colid == (grid.rows[ii].cells.length - 1)) {

                        chkalALL(selctrl, ii);
                        continue;
                    }

                    grid.rows[ii].cells[0].getElementsByTagName('input')[0].checked = true;

                    strcontains = false;
                    strmastercontains = false;
                    strchildcontains = false;
                    allchildselected = false;
                    strtopmastercontains = false;

                    strmnu = '';
                    strmnu = grid.rows[ii].cells[1].getElementsByTagName('input')[0].value;

                    strarr = new Array();
                    strarr = strmnu.split(',');

                    if (Array.contains(strarr, toadd)) { strcontains = true; }

                    if (mMaster == '') { strmastercontains = true; }
                    else {
                        if (Array.contains(strarr, mMaster)) { strmastercontains = true; }
                    }

                    if (mChilds == '') { strchildcontains = true; }
                    else {
                        for (jj = 0; jj < strchldarr.length; jj++) {

                            if (Array.contains(strarr, strchldarr[jj])) {
                                strchildcontains = true;
                            }
                            else {
                                strchildcontains = false;
                                break;
                            }
                        }
                    }

                    if (ctl.checked) {
                        if (strcontains == false) {

                            Array.add(strarr, toadd);

                            if (strchildcontains == true) {

                                if (strmastercontains == false) { Array.add(strarr, mMaster); }
                            }
                        }
                    }
                    else {
                        if (strcontains == true) {

                            Array.remove(strarr, toadd);

                            if (strmastercontains == true) {
                                Array.remove(strarr, mMaster);
                            }
                        }
                    }

                    for (mm = 5; mm < (grid.rows[ii].cells.length - 1); mm++) {

                        if (grid.rows[ii].cells[mm].getElementsByTagName('input')[0].checked == true) {
                            allchildselected = true;
                        }
                        else {
                            allchildselected = false;
                            break;
                        }
                    }

                    if (Array.contains(strarr, document.getElementById(parntId + 'hdnModuleId').value)) { strtopmastercontains = true; }
                    else { strtopmastercontains = false; }

                    if (allchildselected == true) {
                        if (strtopmastercontains == false) { Array.add(strarr, document.getElementById(parntId + 'hdnModuleId').value); }
                    }
                    else {
                        if (strtopmastercontains == true) { Array.remove(strarr, document.getElementById(parntId + 'hdnModuleId').value); }
                    }

                    strmnu = '';

                    for (aa = 0; aa < strarr.length; aa++) {

                        if (strarr[aa].trim() != '') {
                            if (strmnu == '') { strmnu = strarr[aa]; }
                            else { strmnu = strmnu + ',' + strarr[aa]; }
                        }
                    }

                    grid.rows[ii].cells[1].getElementsByTagName('input')[0].value = strmnu;
                }
            } catch (e) {

            }
        }

        // Added by alex on 29-Dec-2014
        function showReport() {
            var params = [
                'left=' + 10,
                'top=' + 10,
                'height=' + (screen.height - 150),
                'width=' + (screen.width - 50),
                'scrollbar=yes',
                'resizable=yes',
                'fullscreen=yes'
            ].join(',');

            var filter = document.getElementById(parntId + 'hdnReportViewFilter').value;
            window.open(""../ADM/MenuRestrictionRpt.aspx?req="" + filter, ""Report"", params);
        }

        //Added by casey

        function ResetPage() {
            var restrictionType = document.getElementById(parntId + 'TabContainer1_TabPanel1_ddlRestrictionType').value;
            if (restrictionType == ""R"") {
                document.getElementById(parntId + 'TabContainer1_TabPanel1_btnCopyPageRestriction').style.display = 'none';
                document.getElementById(parntId + 'TabContainer1_TabPanel2_tab').style.display = 'none';
                document.getElementById('btnViewReport').style.display = 'none';
                document.getElementById('pageModule').style.display = 'none';
                document.getElementById(parntId + 'TabContainer1_TabPanel1_btnApply').value = 'Reset';


            }
            else {
                document.getElementById(parntId + 'TabContainer1_TabPanel1_btnCopyPageRestriction').style.display = 'block';
                document.getElementById(parntId + 'TabContainer1_TabPanel2_tab').style.display = 'block';
                document.getElementById('btnViewReport').style.display = 'block';
                document.getElementById('pageModule').style.display = 'block';
                document.getElementById(parntId + 'TabContainer1_TabPanel1_btnApply').value = 'Apply';
            }
        }

        function ShowUploadPanel(ctrlID, ctrl) {

            var restrictionType = document.getElementById(parntId + 'TabContainer1_TabPanel1_ddlRestrictionType').value;
            if (restrictionType == ""R"") {
                $find('programmaticModalPopupBehavior').show();
            }
            else if (restrictionType == ""A"") {
                return true;
            }


            return false;
        }


        function startprocess() {
            document.getElementById(""ctl00_BodyContentPlaceHolder_btnRemove"").style.backgroundColor = '#808080';

            document.getElementById(""ctl00_BodyContentPlaceHolder_btnRemove"").disabled = true;

            document.getElementById(""ctl00_BodyContentPlaceHolder_btnClose"").style.backgroundColor = '#808080';
            document.getElementById(""ctl00_BodyContentPlaceHolder_btnClose"").disabled = true;

            __doPostBack('ctl00$BodyContentPlaceHolder$btnRemove', '');
        }


        //---- Added By Morgan 20-Dec-2019 (Tsk-Id 1273)     
        function DisableButtons() {
            $('.cBtnForDisable').prop('disabled', true);
        }

    </script>
    <style type=""text/css"">
        .disp {
            display: none;
        }

        .GvTableStyle {
            table-layout: auto;
        }

        .EmpNote1 {
            background-color: #ffffe5;
            color: #333333;
            border: 1px solid #eeeeee;
            padding-left: 7px;
            padding-bottom: 20px;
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

        .SetModule {
            padding-left: 8px;
        }


        /*Added by casey*/
        .clsFullWidth {
            width: 100%;
            margin-left: 0px !important;
        }

        .CpyInvUploadPnl {
            width: 333px;
            position: absolute;
            z-index: 10001;
            left: 380px;
            top: 7.5px;
            background-color: whitesmoke;
            border: 1px solid #7A7A7A;
        }

            .CpyInvUploadPnl table {
                margin: 10px;
            }

                .CpyInvUploadPnl table td {
                    color: Black !important;
                    font-size: 11px;
                }

            .CpyInvUploadPnl div {
                color: White;
                padding: 8px 10px;
                font-size: 10pt;
                font-weight: 300;
            }

            .CpyInvUploadPnl .errBlock {
                margin: 8px;
                display: block;
            }

        .clsFonSize {
            font-size: 14px;
        }

        .clsAlignRght {
            text-align: right;
        }

        .clsTDCenter {
            text-align: center;
        }
    </style>
");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 797;
            __traceData[3] = 27711;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 28678;
            __traceData[3] = 21;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 28699;
            __traceData[3] = 84;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <table cellpadding=""0"" cellspacing=""0"" width=""850px"" class=""SpineTabBody"">
            <tr>
                <td class=""SpineTD"">
                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 28783;
            __traceData[3] = 162;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Page Restriction ( Employee Wise )";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 28945;
            __traceData[3] = 95;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td style=""height: 10px""></td>
            </tr>
            <tr>
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 29040;
            __traceData[3] = 189;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 29322;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 29436;
            __traceData[3] = 34;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <table>
                                            <tr>
                                                <td style=""height: 40px"">
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 29589;
            __traceData[3] = 228;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 29817;
            __traceData[3] = 70;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 29887;
            __traceData[3] = 54;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg1";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 29941;
            __traceData[3] = 71;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <table>
                                                        <tr>
                                                            <td style=""width: 108px;"">
                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 30012;
            __traceData[3] = 487;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblRestrictiontype() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRestrictiontype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRestrictiontype";
            @__ctrl.Text = "Restriction Type";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 30499;
            __traceData[3] = 86;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 30585;
            __traceData[3] = 199;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Apply Page Restriction";
            @__ctrl.Value = "A";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Remove Page Restriction";
            @__ctrl.Value = "R";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlRestrictionType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlRestrictionType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlRestrictionType";
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control15(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlRestrictionType_SelectedIndexChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 30784;
            __traceData[3] = 480;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <table>
                                                                    <tr>
                                                                        <td colspan=""3"">
                                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 31264;
            __traceData[3] = 1159;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                <table>
                                                                                    <tr>
                                                                                        <td class=""tdNoLeft"">
                                                                                            <table>
                                                                                                <tr>
                                                                                                    <td></td>
                                                                                                    <td colspan=""2"">
                                                                                                        <span style=""font-size: 12px; font-style: italic"">* Note : Please use filter for better
                                                                                                            results.</span>
                                                                                                    </td>
                                                                                                </tr>
                                                                                                <tr style=""height: 5px"">
                                                                                                    <td colspan=""3""></td>
                                                                                                </tr>
                                                                                                <tr>
                                                                                                    <td style=""width: 100px;"">
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 32477;
            __traceData[3] = 1934;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 34411;
            __traceData[3] = 65;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 34476;
            __traceData[3] = 319;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 34795;
            __traceData[3] = 102;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                                                                                            <img id=""Img2"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                                                        </a>
                                                                                                    </td>
                                                                                                </tr>
                                                                                                <tr>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 34897;
            __traceData[3] = 1193;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 36090;
            __traceData[3] = 67;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 36157;
            __traceData[3] = 319;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 36476;
            __traceData[3] = 103;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        <a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                                                                            <img id=""Img1"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                                                        </a>
                                                                                                    </td>
                                                                                                </tr>
                                                                                                <tr>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 36579;
            __traceData[3] = 1195;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 37774;
            __traceData[3] = 75;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 37849;
            __traceData[3] = 319;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 38168;
            __traceData[3] = 101;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        <a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                                                                                            <img id=""Img3"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                                                        </a>
                                                                                                    </td>
                                                                                                </tr>
                                                                                                <tr>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 38269;
            __traceData[3] = 1197;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 39466;
            __traceData[3] = 71;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 39537;
            __traceData[3] = 319;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 39856;
            __traceData[3] = 105;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        <a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                                                                                            <img id=""Img4"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                                                        </a>
                                                                                                    </td>
                                                                                                </tr>
                                                                                                <tr>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 39961;
            __traceData[3] = 1199;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 41160;
            __traceData[3] = 63;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 41223;
            __traceData[3] = 319;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 41542;
            __traceData[3] = 101;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        <a href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                                                                                            <img id=""Img5"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                                                        </a>
                                                                                                    </td>
                                                                                                </tr>
                                                                                                <tr>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 41643;
            __traceData[3] = 1191;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 42834;
            __traceData[3] = 71;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 42905;
            __traceData[3] = 319;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 43224;
            __traceData[3] = 105;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        <a href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                                                                                            <img id=""Img6"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                                                        </a>
                                                                                                    </td>
                                                                                                </tr>
                                                                                                <tr>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 43329;
            __traceData[3] = 1199;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 44528;
            __traceData[3] = 65;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 44593;
            __traceData[3] = 319;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 44912;
            __traceData[3] = 102;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        <a href=""javascript:openSearch('HdnGroup','txtHFld','Group')"">
                                                                                                            <img id=""Img7"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                                                        </a>
                                                                                                    </td>
                                                                                                </tr>
                                                                                                <tr>
                                                                                                    <td class=""cStatusHeight_Filter"">Status
                                                                                                    </td>
                                                                                                    <td colspan=""2"">
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 45014;
            __traceData[3] = 1453;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control35() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control36() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control37() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control38() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdoEmp";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control34(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 46467;
            __traceData[3] = 1070;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                </tr>
                                                                                                <tr>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 47537;
            __traceData[3] = 524;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "Employee";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 48061;
            __traceData[3] = 71;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 48132;
            __traceData[3] = 319;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 48451;
            __traceData[3] = 100;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    </td>
                                                                                                    <td>
                                                                                                        <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')"">
                                                                                                            <img id=""Img8"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                                                        </a>
                                                                                                    </td>
                                                                                                </tr>
                                                                                            </table>
                                                                                        </td>
                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 48551;
            __traceData[3] = 1191;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            <div class=""NoteHead"">
                                                                                                Note *
                                                                                            </div>
                                                                                            <div class=""NoteBody"">
                                                                                                This is an extension of Menu Rights module, Here you can restrict the visibility
                                                                                                of a web page to single or some of the employees.<br />
                                                                                                <b>ie.</b> Once you allow visibility of any Menu item from Menu rights module, it
                                                                                                allows visibility of the same to all the employees (depending on roles). You can
                                                                                                use this module to restrict the visibility of the same to single of few employee.<br />
                                                                                                <b>e.g.</b> You want to Restrict One branch to apply for leave for next 3 days or
                                                                                                they cannot apply for leave at all. You can add those Restrictions from here.
                                                                                            </div>
                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 49796;
            __traceData[3] = 1853;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdNotes() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdNotes = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 320px;");
            @__ctrl.ID = "tdNotes";
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control42();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 49742;
            __traceData[3] = 1912;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    </tr>
                                                                                </table>
                                                                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 51654;
            __traceData[3] = 259;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlEmpWiseMAsterFilter() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlEmpWiseMAsterFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlEmpWiseMAsterFilter";
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control19();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.TextBox @__ctrl16 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.TextBox @__ctrl20 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.TextBox @__ctrl24 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Label @__ctrl26 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.TextBox @__ctrl28 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.RadioButtonList @__ctrl30 = this.@__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.Label @__ctrl32 = this.@__BuildControllblEmployee();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.TextBox @__ctrl34 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl36 = this.@__BuildControltdNotes();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 32423;
            __traceData[3] = 19502;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td colspan=""3"">
                                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 51925;
            __traceData[3] = 396;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                <table>
                                                                                    <tr>
                                                                                        <td style=""width: 75px;"">
                                                                                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 52367;
            __traceData[3] = 388;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "User";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 52755;
            __traceData[3] = 62;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 52817;
            __traceData[3] = 283;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControllUser() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input350";
            @__ctrl.ID = "lUser";
            @__ctrl.ReadOnly = true;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 53100;
            __traceData[3] = 89;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            <a href=""javascript:openSearch('hdnUser','txtHFld','Users')"">
                                                                                                <img id=""Img9"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                                            </a>
                                                                                        </td>
                                                                                    </tr>
                                                                                </table>
                                                                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 53189;
            __traceData[3] = 962;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlUsersFilter() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlUsersFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlUsersFilter";
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControllUser();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 52321;
            __traceData[3] = 1842;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 54163;
            __traceData[3] = 224;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"Module *
                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 54542;
            __traceData[3] = 82;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100px; padding-left: 10px;");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control51();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 54496;
            __traceData[3] = 133;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 54749;
            __traceData[3] = 78;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpMenuList() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpMenuList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpMenuList";
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "DisableButtons();");
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpMenuList_SelectedIndexChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 54827;
            __traceData[3] = 254;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 55081;
            __traceData[3] = 78;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpMenuList1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpMenuList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpMenuList1";
            @__ctrl.Visible = false;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 55159;
            __traceData[3] = 164;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 55323;
            __traceData[3] = 74;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "SetModule tdAlignLeft");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control53();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControldrpMenuList();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControldrpMenuList1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 54703;
            __traceData[3] = 699;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control49(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlpageModule() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.pageModule = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "pageModule";
            this.@__BuildControl__control49(@__ctrl.Cells);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 54387;
            __traceData[3] = 1090;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                    <tr>
                                                                        <td style=""height: 10px"" colspan=""3""></td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td></td>
                                                                        <td colspan=""2""></td>
                                                                    </tr>
                                                                </table>
                                                                <table border=""0"" cellpadding=""0"" cellspacing=""0"">
                                                                    <tr>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 55477;
            __traceData[3] = 1012;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnApply() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnApply = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnApply";
            @__ctrl.CssClass = "cBtnForDisable";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "407_337_351");
            @__ctrl.OnClientClick = "javascript:return ShowUploadPanel()";
            @__ctrl.Text = "Apply";
            @__ctrl.Click += new System.EventHandler(this.btnApply_Click);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 56489;
            __traceData[3] = 270;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 56759;
            __traceData[3] = 78;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Clear";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 56837;
            __traceData[3] = 81;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 56918;
            __traceData[3] = 78;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 57071;
            __traceData[3] = 78;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnViewReport() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnViewReport = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btnViewReport";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cBtnForDisable");
            @__ctrl.Value = "View Report";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "showReport()");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 57149;
            __traceData[3] = 204;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 57353;
            __traceData[3] = 78;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCopyPageRestriction() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCopyPageRestriction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Copy Page Restriction";
            @__ctrl.CssClass = "cBtnForDisable";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "407_319_351");
            @__ctrl.ID = "btnCopyPageRestriction";
            @__ctrl.Click += new System.EventHandler(this.btnCopyPageRestriction_Click);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 57431;
            __traceData[3] = 262;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 57693;
            __traceData[3] = 384;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                <div style=""background: #528ED1;"" id=""divUploadHeader"">
                                                                                    Confirmation Message
                                                                                </div>
                                                                                ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 58149;
            __traceData[3] = 413;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            <span class=""clsFonSize"">Are you sure you want to Remove Page Restriction ? </span>
                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 58854;
            __traceData[3] = 267;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control66() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clsTDCenter");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control67();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 58830;
            __traceData[3] = 296;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control65(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control64() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control65(@__ctrl.Cells);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 58736;
            __traceData[3] = 481;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 59422;
            __traceData[3] = 94;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRemove() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemove";
            @__ctrl.Text = "Remove";
            @__ctrl.OnClientClick = "return startprocess()";
            @__ctrl.Click += new System.EventHandler(this.btnRemove_Click);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 59516;
            __traceData[3] = 219;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 59735;
            __traceData[3] = 94;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClose() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClose";
            @__ctrl.Text = "Close";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 59829;
            __traceData[3] = 56;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 59885;
            __traceData[3] = 90;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clsAlignRght");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control71();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnRemove();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnClose();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 59397;
            __traceData[3] = 583;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control69(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control69(@__ctrl.Cells);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 59303;
            __traceData[3] = 768;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 60275;
            __traceData[3] = 94;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    <img src=""../images/ajax-loader.gif"" class="" "" alt=""Loading "" />
                                                                                                    <span class=""repVwLoadMsg"">Please wait ..........</span>
                                                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 60696;
            __traceData[3] = 422;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control78(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control79();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress2() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress2 = @__ctrl;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control78));
            @__ctrl.ID = "UpdateProgress2";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            @__ctrl.DisplayAfter = 500;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 60369;
            __traceData[3] = 883;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 61252;
            __traceData[3] = 90;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control76() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clsTDCenter");
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control77();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.UpdateProgress @__ctrl2 = this.@__BuildControlUpdateProgress2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 60251;
            __traceData[3] = 1096;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control75(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control76();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control75(@__ctrl.Cells);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 60157;
            __traceData[3] = 1281;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblConf() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblConf = @__ctrl;
            @__ctrl.ID = "tblConf";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clsFullWidth");
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            this.@__BuildControl__control63(@__ctrl.Rows);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 58562;
            __traceData[3] = 2966;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 61528;
            __traceData[3] = 82;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 62838;
            __traceData[3] = 78;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlFileUpload() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFileUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "CpyInvUploadPnl";
            @__ctrl.ID = "pnlFileUpload";
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control62();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable @__ctrl2 = this.@__BuildControltblConf();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 58077;
            __traceData[3] = 4851;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 62928;
            __traceData[3] = 78;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlhiddenTargetControlForModalPopup() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hiddenTargetControlForModalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 63006;
            __traceData[3] = 89;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 63095;
            __traceData[3] = 78;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.PopupDragHandleControlID = "divUploadHeader";
            @__ctrl.ID = "ModalPopupExtender1";
            @__ctrl.BehaviorID = "programmaticModalPopupBehavior";
            @__ctrl.BackgroundCssClass = "modalBackground";
            @__ctrl.PopupControlID = "pnlFileUpload";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            @__ctrl.TargetControlID = "hiddenTargetControlForModalPopup";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 63173;
            __traceData[3] = 667;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                        </table>
                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 63840;
            __traceData[3] = 614;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblErrMsg1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblMsg1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblRestrictiontype();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControlddlRestrictionType();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Panel @__ctrl10 = this.@__BuildControlpnlEmpWiseMAsterFilter();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Panel @__ctrl12 = this.@__BuildControlpnlUsersFilter();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14 = this.@__BuildControlpageModule();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16 = this.@__BuildControlbtnApply();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Button @__ctrl18 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl21 = this.@__BuildControlbtnViewReport();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Button @__ctrl23 = this.@__BuildControlbtnCopyPageRestriction();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Panel @__ctrl25 = this.@__BuildControlpnlFileUpload();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Button @__ctrl27 = this.@__BuildControlhiddenTargetControlForModalPopup();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl28);
            AjaxControlToolkit.ModalPopupExtender @__ctrl29 = this.@__BuildControlModalPopupExtender1();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl30);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel @__BuildControlTabPanel1() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "TabPanel1";
            @__ctrl.HeaderText = "Filter";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 29470;
            __traceData[3] = 35051;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 64521;
            __traceData[3] = 34;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <table width=""100%"" cellspacing=""0"">
                                            <tr>
                                                <td style=""height: 40px; padding-left: 0px;"">
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 64672;
            __traceData[3] = 277;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 64949;
            __traceData[3] = 69;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 65018;
            __traceData[3] = 54;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 65072;
            __traceData[3] = 70;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""padding-left: 0px"">
                                                    <table width=""100%"" style=""border-style: solid; border-color: lightgray; border-width: thin; background-color: whitesmoke;"">
                                                        <tr style=""height: 30px"">
                                                            <td>
                                                                <img src='../Images/ico_right_arrow_20.gif' width='10' height='12' />
                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 65142;
            __traceData[3] = 764;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDispModuleName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispModuleName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispModuleName";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 65906;
            __traceData[3] = 98;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                            <tr style=""height: 25px"">
                                                <td align=""center"" style=""padding-left: 0px"">
                                                    <table width=""100%"" id=""tdDisp"">
                                                        <tr>
                                                            <td>
                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 66004;
            __traceData[3] = 744;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDMenu() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDMenu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDMenu";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 66748;
            __traceData[3] = 52;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 66800;
            __traceData[3] = 66;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDEmpName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDEmpName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDEmpName";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9D, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.Font.Underline = true;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 66866;
            __traceData[3] = 93;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""padding-left: 0px;"">
                                                    <div style=""width: 1110px; height: 500px; overflow: auto"" id=""dvGrid"">
                                                        <div>
                                                            <div>
                                                                <div>
                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 66959;
            __traceData[3] = 824;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 68346;
            __traceData[3] = 86;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control98() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 68432;
            __traceData[3] = 44;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 68476;
            __traceData[3] = 82;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control96(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control97();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 68671;
            __traceData[3] = 86;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control102() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "chk(this)");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 68757;
            __traceData[3] = 63;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 68820;
            __traceData[3] = 82;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control100(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control101();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control104(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control95() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control96), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control100));
            this.@__BuildControl__control104(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 69332;
            __traceData[3] = 86;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control108() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMnuString";
            @__ctrl.CssClass = "disp";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control108);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 69418;
            __traceData[3] = 106;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        public void @__DataBinding__control108(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Menu_ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 69524;
            __traceData[3] = 82;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control106(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control107();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control105() {
            return new System.Web.UI.WebControls.TemplateField() {
                    ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control106), null)};
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 69912;
            __traceData[3] = 86;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control113() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmpCode";
            @__ctrl.CssClass = "disp";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control113);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 69998;
            __traceData[3] = 105;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        public void @__DataBinding__control113(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Emp_Code"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 70103;
            __traceData[3] = 82;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control111(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control112();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control110() {
            return new System.Web.UI.WebControls.TemplateField() {
                    ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control111), null)};
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control94(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control95();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control105();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control110();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control115(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Bottom;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control116(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control117(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control118(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.CssClass = "GvTableStyle cFreezeTbl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control94(@__ctrl.Columns);
            this.@__BuildControl__control115(@__ctrl.HeaderStyle);
            this.@__BuildControl__control116(@__ctrl.PagerStyle);
            this.@__BuildControl__control117(@__ctrl.RowStyle);
            this.@__BuildControl__control118(@__ctrl.SelectedRowStyle);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 67783;
            __traceData[3] = 3351;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </div>
                                                            </div>
                                                        </div>
                                                    </div>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style=""height: 10px""></td>
                                            </tr>
                                            <tr>
                                                <td style=""padding-left: 0px"">
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 71134;
            __traceData[3] = 735;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Save";
            @__ctrl.ID = "btnSave";
            @__ctrl.OnClientClick = "return validateGV()";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 71869;
            __traceData[3] = 125;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 71994;
            __traceData[3] = 54;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Cancel";
            @__ctrl.ID = "btnCancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72048;
            __traceData[3] = 95;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72143;
            __traceData[3] = 264;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72407;
            __traceData[3] = 70;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72477;
            __traceData[3] = 194;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control87(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control88();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblDispModuleName();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblDMenu();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllblDEmpName();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.GridView @__ctrl12 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Button @__ctrl14 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllblErrMsg2();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl19);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel @__BuildControlTabPanel2() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control87));
            @__ctrl.ID = "TabPanel2";
            @__ctrl.HeaderText = "Menu";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 64555;
            __traceData[3] = 8183;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72738;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer @__BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TabContainer1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ActiveTabIndex = 0;
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            AjaxControlToolkit.TabPanel @__ctrl2 = this.@__BuildControlTabPanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl3);
            AjaxControlToolkit.TabPanel @__ctrl4 = this.@__BuildControlTabPanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 29352;
            __traceData[3] = 43435;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72787;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72817;
            __traceData[3] = 47;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72864;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72894;
            __traceData[3] = 53;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72947;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 72977;
            __traceData[3] = 87;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73064;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73094;
            __traceData[3] = 89;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73183;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73213;
            __traceData[3] = 85;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73298;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73328;
            __traceData[3] = 93;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73421;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73451;
            __traceData[3] = 85;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73536;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73566;
            __traceData[3] = 93;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73659;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73689;
            __traceData[3] = 87;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73776;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73806;
            __traceData[3] = 83;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73889;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73919;
            __traceData[3] = 74;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control135() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 73993;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource2";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74023;
            __traceData[3] = 74;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74097;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnModuleId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnModuleId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnModuleId";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74127;
            __traceData[3] = 51;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74178;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdndbtype() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdndbtype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdndbtype";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74208;
            __traceData[3] = 49;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74257;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnReportViewFilter() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnReportViewFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnReportViewFilter";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74287;
            __traceData[3] = 59;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74346;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrm";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74376;
            __traceData[3] = 50;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74426;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74456;
            __traceData[3] = 54;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74510;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnRestrictionFor() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRestrictionFor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnRestrictionFor";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74540;
            __traceData[3] = 57;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74597;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUser() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUser = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUser";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUser_ValueChanged);
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74627;
            __traceData[3] = 85;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74712;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpStatus";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74742;
            __traceData[3] = 52;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control144() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74794;
            __traceData[3] = 26;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            AjaxControlToolkit.TabContainer @__ctrl2 = this.@__BuildControlTabContainer1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.HiddenField @__ctrl8 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control129();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control130();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control131();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.SqlDataSource @__ctrl24 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.SqlDataSource @__ctrl26 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28 = this.@__BuildControlhdnModuleId();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control137();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30 = this.@__BuildControlhdndbtype();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control138();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.HiddenField @__ctrl32 = this.@__BuildControlhdnReportViewFilter();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.HiddenField @__ctrl34 = this.@__BuildControlhdnCallFrm();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.HiddenField @__ctrl36 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.HiddenField @__ctrl38 = this.@__BuildControlhdnRestrictionFor();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39 = this.@__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.HiddenField @__ctrl40 = this.@__BuildControlhdnUser();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41 = this.@__BuildControl__control143();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.HiddenField @__ctrl42 = this.@__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43 = this.@__BuildControl__control144();
            @__parser.AddParsedSubObject(@__ctrl43);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "UpdatePanel1";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 29229;
            __traceData[3] = 45649;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control145() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74878;
            __traceData[3] = 22;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 75039;
            __traceData[3] = 30;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control148() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Please wait.....";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Point));
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 75069;
            __traceData[3] = 79;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control149() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 75148;
            __traceData[3] = 26;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control146(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control147();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control148();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control146));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 74900;
            __traceData[3] = 336;
            __traceData[4] = false;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control150() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 20px"">
                <td></td>
            </tr>
        </table>
    </div>
");
            @__ctrl.TemplateControl = this;
            System.Object[] __traceData = new System.Object[5];
            __traceData[0] = @__ctrl;
            __traceData[2] = 75236;
            __traceData[3] = 159;
            __traceData[4] = true;
            __PageInspector_SetTraceData(__traceData);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.UpdatePanel @__ctrl6 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control145();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.UpdateProgress @__ctrl8 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl9);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.adm_editusermenu_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.adm_editusermenu_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 2091236500;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
