/*
 * Builds a page that sits inside a master page and uses client script to drive a table of employee
 * rows with shift, in and out time, portion and hours cells. The page also serves requests as an
 * IHttpHandler. FrameworkInitialize runs __BuildControlTree, which sets page options and registers
 * templates for two master-page place holders. The body template later runs
 * __BuildControlContent2, which appends literals, a ScriptManager, an UpdatePanel and, last, the
 * script literal from __BuildControl__control908. The script posts back through __doPostBack for
 * the save and recalculate buttons, and for save only after validateAttenMusterPlus passes; every
 * selector joins the global parntId with a control name, so that prefix must match the rendered
 * client IDs.
 */
#pragma warning disable 1591

namespace ASP {
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the literal holding the page's client script, which is rendered as-is. Inside
        /// the verbatim string each doubled quote stands for one quote in the JavaScript, so edits
        /// must keep that pairing. A click on a Menu2 link whose text is Open opens
        /// AttenReportWriterSettingsGrid.aspx in a window named Search, adding the IsGrp parameter
        /// only when hdnIsGrouping holds 1. lnkOpen_Click does the same and also passes hdnCFValue
        /// as CallFor. Both return false so the link does not navigate. Handlers bound through
        /// $('body').on or $(document).on also reach elements added after ready; the three bound
        /// directly reach only elements present then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control908() {
            // formatNum clears the error label, marks the cell valid and rewrites any number to
            // two decimals: 3.456 becomes 3.46, and a blank becomes 0.00 because Number('') is 0.
            // Input such as abc gives NaN, shows an error toast and turns the cell red for 3000 ms
            // through showBackgroundFlash. Portion cells that pass formatNum must also equal 1 or
            // 0.50. fillShiftTime copies the shift code into the next dropdown and splits its
            // selected text on |, so 09:00|18:00|9 sets shift In and In to the row's date text
            // plus 09:00, shift Out and Out to the date plus 18:00, and total hours to 9.
            System.Web.UI.LiteralControl @__ctrl;
            // validateAttenMusterPlus checks only rows whose chkSelectChild box is ticked, in
            // stages: shift code not 0; In and Out times non-blank and accepted by
            // ValidateDateTime; portion 1 or 0.50; hours numeric with at most 59 after the point;
            // flag cell numeric. A stage runs only while isDataValid holds, but the Out loop runs
            // even after an In failure. Returning false inside each loop stops it at the first bad
            // cell, which gets class gvTRShowNamenew and a title. For example, 7.75 fails because
            // 75 exceeds 59, while 7.30 passes. On success the save button is greyed and disabled
            // before the postback, blocking a second submit.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"">
        $(document).ready(function () {

            //----  Commented and Changed By Dev Alpha  13-Jun-2019 (Tsk-Id 656) 
            //$('#' + parntId + 'Menu2 a').die().live('click', function () {
            //commentd/changed by Dev Beta 03-Jul-2019 PMS bug ID=3879
            // $('#' + parntId + 'Menu2 a').on('click', function () {
            $('body').on('click', '#' + parntId + 'Menu2 a', function () {
                //---- Added By Dev Alpha 02-Aug-2019   
                var hdnIsGroupping = $('#' + parntId + 'hdnIsGrouping').val();

                if (hdnIsGroupping == ""1"") {
                    if ($(this).text() == ""Open"") {
                        window.open(""AttenReportWriterSettingsGrid.aspx?IsGrp=5MFoSrjNxGCIHlWPVx1fCA"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
                        return false;
                    }
                }
                else {
                    if ($(this).text() == ""Open"") {
                        window.open(""AttenReportWriterSettingsGrid.aspx"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
                        return false;
                    }
                }

            });

            //----  Commented and Changed By Dev Alpha  13-Jun-2019 (Tsk-Id 656) 
            //$('#' + parntId + 'btnSaveSetting').die().live('click', function () {
            $('#' + parntId + 'btnSaveSetting').on('click', function () {
                if ($('#' + parntId + 'txtSettingName').val().length == 0) {
                    $('#' + parntId + 'txtSettingName').css('border', '1px solid red');
                    return false;
                }
                else
                    $('#' + parntId + 'txtSettingName').css('border', '');
            });

            //----  Commented and Changed By Dev Alpha  13-Jun-2019 (Tsk-Id 656) 
            //$('#' + parntId + 'txtSettingDesc').die().live('keydown', function () {
            $('#' + parntId + 'txtSettingDesc').on('keydown', function () {
                ValidLength('txtSettingDesc', 500);
            });

            //----  Commented and Changed By Dev Alpha  13-Jun-2019 (Tsk-Id 656) 
            //$('#chkColHeader').die().live('click', function () {
            $('#chkColHeader').on('click', function () {
                if ($('#chkColHeader').is(':checked'))
                    $('#ctl00_BodyContentPlaceHolder_TabContainer1_TabPanel3_dgvColumnsSelection td').find(':checkbox').prop('checked', true);
                else
                    $('#ctl00_BodyContentPlaceHolder_TabContainer1_TabPanel3_dgvColumnsSelection td').find(':checkbox').prop('checked', false);
            });

            // Added by Dev Beta on 17-Mar-2016 date picker show
            $(document).on('focus', '.gvshowDate', function () {

                if ($(this).hasClass('hasDatepicker') == false) {
                    $(this).datetimepicker({
                        dateFormat: 'dd-M-y',
                        timeFormat: 'HH:mm',
                        inline: true
                    });
                }

            });

            //--------- Added by Dev Beta on 17-Mar-2016 -----
            // select checkbox
            $(document).on('change', '.chkSel', function () {
                $(this).parent().parent().find('.chkSelectChild :checkbox').attr('checked', true);
            });

            $(document).on('hover', '.gvTRShowName', function () {
                try {
                    var rowIndex = $(this).parent().index('tr');
                    var colIndex = $(this).index('tr:eq(' + rowIndex + ') td');

                    $('#' + parntId + 'lblgvName').text($(this).parent().find('.gvEmp_name').text() + ' ' +
                        $(this).parent().find('.gvEmp_t_code').text() + ' --> ' +
                        $('table .SpineTDLight th').eq(colIndex).text());
                } catch (e) {

                }
            });

            $(document).on('change', '.gvNumDecimalFlag', function () { //Added by Dev Gamma on 29-Dec-2016
                formatNum($(this));
            });

            // format numeric 
            $(document).on('change', '.gvNumDecimal', function () {
                formatNum($(this));
            });

            // format portion value
            $(document).on('change', '.gvNumDecimalPortion', function () {
                if (formatNum($(this))) {

                    var ele = $(this);

                    if (Number(ele.val()) != 1 && Number(ele.val()) != 0.50) {
                        //commented to add toaster on 02/11/2020 by Dev Delta for PMS Task 259
                        // $('#' + parntId + ""lblErrMsgRptView"").text(""* Value should be 1 or 0.50"");
                        messageMgr.ShowError(""* Value should be 1 or 0.50"");
                        ele.attr('title', 'Value should be 1 or 0.50');
                        showBackgroundFlash(ele);
                    }

                }
            });

            //-----------------------------------------------
        });


        //---- Added By Dev Alpha 11-Dec-2019 (Tsk-Id 1235)   
        function lnkOpen_Click() {
            var hdnIsGroupping = $('#' + parntId + 'hdnIsGrouping').val();
            var hdnCFValue = $('#' + parntId + 'hdnCFValue').val();
            
            if (hdnIsGroupping == ""1"") {
                window.open(""AttenReportWriterSettingsGrid.aspx?CallFor="" + hdnCFValue + ""&IsGrp=5MFoSrjNxGCIHlWPVx1fCA"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
                return false;
            }
            else {
                window.open(""AttenReportWriterSettingsGrid.aspx?CallFor="" + hdnCFValue, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
                return false;
            }
        }

        // ------------- Added by Dev Beta on 16-Mar-2016 -------------------------------------------------//
        // Numeric format
        function formatNum(ele) {

            var isNumValid = true; // flag for validation

            $('#' + parntId + ""lblErrMsgRptView"").text('');
            ele.removeClass('gvInvalidData').addClass('gvValidData');
            ele.removeAttr('title');

            if (Number(ele.val()) || Number(ele.val()) == 0) {
                ele.val(Number(ele.val()).toFixed(2));
            }
            else {
                //ele.val(Number(0).toFixed(2));
                isNumValid = false;
                //commented to add toaster on 02/11/2020 by Dev Delta for PMS Task 259
                // $('#' + parntId + ""lblErrMsgRptView"").text(""* Please enter numbers only"");
                messageMgr.ShowError(""* Please enter numbers only"");
                ele.attr('title', 'Value should be numeric only');

                showBackgroundFlash(ele);
            }

            return isNumValid;
        }

        // Red backcolor on error
        function showBackgroundFlash(ele) {

            $('#' + parntId + 'lblMsg').text('');

            ele.css('background', '#FF8181');

            setTimeout(function () {
                ele.css('background', 'white');
            }, 3000);
        }

        // check and un check all check boxes
        //function CheckUnCheck(ctrl) {
        //    if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').attr('checked', true); }
        //    else { $('.chkSelectChild :checkbox').attr('checked', false); }
        //}

        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        // on change of shift code set shift In time, shift Out time, In time, Out Time, TotalHrs
        function fillShiftTime(ctrl) {

            var ddlShiftTime_ID = ''; // to store ddlgvShiftTime ID
            var shiftIn_OutTime = ''; // to store ddlgvShiftTime Selected value
            var shiftIn_OutTime_Split = ''; // Array to store split data of Shift In time, Out Time, TotalHrs
            var shiftInTime = '', shiftOutTime = '', TotalHrs = '';

            var ddlShiftTime = $(ctrl).next(); // find ddlgvShiftTime
            var lblDt = $(ctrl).parent().parent().find('.lblgvDt'); // find Date
            var txtShiftInTime = $(ctrl).parent().parent().find('.txtgvShiftInTime'); // find Shift In time text box for server side access
            var txtShiftOutTime = $(ctrl).parent().parent().find('.txtgvShiftOutTime'); // find shift out time text box for server side access
            var lblShiftInTime = $(ctrl).parent().parent().find('.lblgvShiftInTime'); // find Shift In time label for User display
            var lblShiftOutTime = $(ctrl).parent().parent().find('.lblgvShiftOutTime'); // find shift out time label for User display
            var txtInTime = $(ctrl).parent().parent().find('.txtgvInTime'); // find In time text box
            var txtOutTime = $(ctrl).parent().parent().find('.txtgvOutTime'); // find Out time text box
            var txtTotHrs = $(ctrl).parent().parent().find('.txtgvTotHrs'); // find TotHrs text box

            if (ddlShiftTime) {

                $(ddlShiftTime).val($(ctrl).val()); // set ddlgvShiftTime selected value as Shift code dropdown value

                ddlShiftTime_ID = $(ddlShiftTime).attr('id'); // set ddlgvShiftTime ID

                shiftIn_OutTime = $('#' + ddlShiftTime_ID + ' option:selected').text(); // set shift In time | shift Out time | TotalHrs

                if (shiftIn_OutTime != '') {

                    shiftIn_OutTime_Split = shiftIn_OutTime.split('|'); // split in array shift In time, shift Out time, TotalHrs

                    if (shiftIn_OutTime_Split.length > 0) {

                        if (lblDt) {

                            shiftInTime = $(lblDt).text() + ' ' + shiftIn_OutTime_Split[0]; // set shift In time as Date + shift In time
                            shiftOutTime = $(lblDt).text() + ' ' + shiftIn_OutTime_Split[1]; // set shift Out time as Date + shift Out time
                            TotalHrs = shiftIn_OutTime_Split[2]; // set TotalHrs

                            if (txtShiftInTime) {
                                $(txtShiftInTime).val(shiftInTime); // set shift In time value in text box for server side access
                            }

                            if (txtShiftOutTime) {
                                $(txtShiftOutTime).val(shiftOutTime); // set shift Out time value in text box for server side access
                            }

                            if (txtInTime) {
                                $(txtInTime).val(shiftInTime); // set shift In time value in text box
                            }

                            if (txtOutTime) {
                                $(txtOutTime).val(shiftOutTime); // set shift Out time value in text box
                            }

                            if (lblShiftInTime) {
                                $(lblShiftInTime).text(shiftInTime); // set shift In time value in label for user display
                            }

                            if (lblShiftOutTime) {
                                $(lblShiftOutTime).text(shiftOutTime); // set shift Out time value in label for user display
                            }

                            if (txtTotHrs) {
                                $(txtTotHrs).val(TotalHrs); // set Total Hrs value in text box
                            }
                        }
                    }
                }
            }
        }
        //Changed and Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877 (gvInvalidData to gvTRShowNamenew)
        // validate Atten muster plus data
        function validateAttenMusterPlus() {
            var isDataValid = true; // flag for validation
            var showAlert = false; // flag to show red border for each textbox

            $(document).find('*').removeClass('gvInvalidData');

            $('#' + parntId + 'lblMsg').text('');
            $('#' + parntId + 'lblErrMsgRptView').text('');

            // ---------------- Validation for Shift Code ------------------
            $('.ddlgvShiftId').each(function (i, ele) {

                var eleToValidate = $(ele);

                if (eleToValidate.parent().parent().find('.chkSelectChild :checkbox').is(':checked')) {

                    // Reset
                    showAlert = false;
                    eleToValidate.removeClass('gvInvalidData').addClass('gvValidData');
                    eleToValidate.removeAttr('title');

                    if ($('#' + eleToValidate.attr('id') + ' option:selected').val() == '0') {
                        isDataValid = false;
                        showAlert = true;
                        eleToValidate.attr('title', 'Value can not be blank');
                        
                    }

                    if (showAlert) {
                       //Changed and  Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                        //eleToValidate.removeClass('gvValidData').addClass('gvInvalidData');
                        eleToValidate.removeClass('gvValidData').addClass('gvTRShowNamenew');
                        messageMgr.ShowError('* Shift Code cannot be blank');
                        return false;
                    }

                }
            });

            // ---------------- Validation for DateTime Start ------------------
            if (isDataValid) { //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                $('.txtgvInTime').each(function (i, ele) {

                    var eleToValidate = $(ele);

                    if (eleToValidate.parent().parent().find('.chkSelectChild :checkbox').is(':checked')) {

                        // Reset
                        showAlert = false;
                        eleToValidate.removeClass('gvInvalidData').addClass('gvValidData');
                        eleToValidate.removeAttr('title');
                        
                        if (eleToValidate.val() == '') {

                            isDataValid = false;
                            showAlert = true;

                            eleToValidate.attr('title', 'Value can not be blank');
                            messageMgr.ShowError('* InTime Value can not be blank'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                            
                        }
                        else if (ValidateDateTime(eleToValidate.attr('id').replace(parntId, '')) == false) {
                            isDataValid = false;
                            showAlert = true;
                            eleToValidate.attr('title', 'Invalid Date time');
                            messageMgr.ShowError('* Invalid Date time'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                        }

                        if (showAlert) {
                            eleToValidate.removeClass('gvValidData').addClass('gvTRShowNamenew');
                            return false;
                        }

                    }
                });
                 //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                $('.txtgvOutTime').each(function (i, ele) {

                    var eleToValidate = $(ele);

                    if (eleToValidate.parent().parent().find('.chkSelectChild :checkbox').is(':checked')) {

                        // Reset
                        showAlert = false;
                        eleToValidate.removeClass('gvInvalidData').addClass('gvValidData');
                        eleToValidate.removeAttr('title');
                        if (eleToValidate.val() == '') {

                            isDataValid = false;
                            showAlert = true;

                            eleToValidate.attr('title', 'Value can not be blank');
                            messageMgr.ShowError('* OutTime Value can not be blank'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                        }
                        else if (ValidateDateTime(eleToValidate.attr('id').replace(parntId, '')) == false) {
                            isDataValid = false;
                            showAlert = true;
                            eleToValidate.attr('title', 'Invalid Date time');
                            messageMgr.ShowError('* Invalid Date time'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                        }

                        if (showAlert) {
                            eleToValidate.removeClass('gvValidData').addClass('gvTRShowNamenew');
                            return false;
                        }

                    }
                });
                 //END  PMS TASK ID  3877
            }
            // ---------------- Validation for DateTime End ------------------

            // ---------------- Validation for Portion Start ------------------
            if (isDataValid) {
                $('.gvNumDecimalPortion').each(function (i, ele) {

                    var eleToValidate = $(ele);

                    if (eleToValidate.parent().parent().find('.chkSelectChild :checkbox').is(':checked')) {

                        // Reset
                        showAlert = false;
                        eleToValidate.removeClass('gvInvalidData').addClass('gvValidData');
                        eleToValidate.removeAttr('title');

                        // Validate for blank and numeric
                        if (eleToValidate.val() == '') {
                            isDataValid = false;
                            showAlert = true;
                            eleToValidate.attr('title', 'Value can not be blank');
                            messageMgr.ShowError('* Portion Value can not be blank in row number ' + i); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                        }
                        else if (Number(eleToValidate.val()) || Number(eleToValidate.val()) == 0) {

                            eleToValidate.val(Number(eleToValidate.val()).toFixed(2));

                            if (Number(eleToValidate.val()) != 1 && Number(eleToValidate.val()) != 0.50) {
                                isDataValid = false;
                                showAlert = true;
                                eleToValidate.attr('title', 'Value should be 1 or 0.50');
                                messageMgr.ShowError('* Portion Value should be 1 or 0.50'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                            }
                        }
                        else {
                            isDataValid = false;
                            showAlert = true;
                            eleToValidate.attr('title', 'Value should be numeric only');
                            messageMgr.ShowError('* Portion Value should be numeric'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                        }

                        if (showAlert) {
                            eleToValidate.removeClass('gvValidData').addClass('gvTRShowNamenew');
                            return false;
                        }

                    }
                });
            }
            // ---------------- Validation for Portion End ------------------

            // ---------------- Validation for Decimal Start ------------------
            if (isDataValid) {
                $('.gvNumDecimal').each(function (i, ele) {

                    var eleToValidate = $(ele);

                    if (eleToValidate.parent().parent().find('.chkSelectChild :checkbox').is(':checked')) {

                        // Reset
                        showAlert = false;
                        eleToValidate.removeClass('gvInvalidData').addClass('gvValidData');

                        eleToValidate.removeAttr('title');

                        // Validate for blank and numeric
                        if (eleToValidate.val() == '') {
                            isDataValid = false;
                            showAlert = true;
                            eleToValidate.attr('title', 'Value can not be blank');
                            messageMgr.ShowError('* Hours Value can not be blank'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                        }
                        else if (Number(eleToValidate.val()) || Number(eleToValidate.val()) == 0) {
                            eleToValidate.val(Number(eleToValidate.val()).toFixed(2));
                        }
                        else {
                            isDataValid = false;
                            showAlert = true;
                            eleToValidate.attr('title', 'Value should be numeric only');
                            messageMgr.ShowError('* Hours Value should be numeric only'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                        }

                        // Validate for decimal value
                        if (eleToValidate.val().indexOf('.') > 0) {
                            var decVal = eleToValidate.val().split('.');
                            if (decVal.length > 0) {
                                if (decVal[1] > 59) {
                                    isDataValid = false;
                                    showAlert = true;
                                    eleToValidate.attr('title', 'Invalid decimal value, value can not be greater than 59');
                                    messageMgr.ShowError('* Hours Invalid decimal value, value can not be greater than 59'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                                }
                            }
                        }

                        if (showAlert) {
                            eleToValidate.removeClass('gvValidData').addClass('gvTRShowNamenew');
                            return false;
                        }

                    }
                });
            }
            // ---------------- Validation for Decimal End ------------------

            //Added by Dev Gamma on 29-Dec-2016
            if (isDataValid) {
                $('.gvNumDecimalFlag').each(function (i, ele) {

                    var eleToValidate = $(ele);

                    if (eleToValidate.parent().parent().find('.chkSelectChild :checkbox').is(':checked')) {

                        // Reset
                        showAlert = false;
                        eleToValidate.removeClass('gvInvalidData').addClass('gvValidData');

                        eleToValidate.removeAttr('title');

                        // Validate for blank and numeric
                        if (eleToValidate.val() == '') {
                            isDataValid = false;
                            showAlert = true;
                            eleToValidate.attr('title', 'Value can not be blank');
                            messageMgr.ShowError('title', 'Value should be numeric only'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                        }
                        else if (Number(eleToValidate.val()) || Number(eleToValidate.val()) == 0) {
                            eleToValidate.val(Number(eleToValidate.val()).toFixed(2));
                        }
                        else {
                            isDataValid = false;
                            showAlert = true;
                            eleToValidate.attr('title', 'Value should be numeric only');
                            messageMgr.ShowError('title', 'Value should be numeric only'); //Added  by Dev Epsilon on 05/10/2023 for  PMS TASK ID  3877
                        }

                        if (showAlert) {
                            eleToValidate.removeClass('gvValidData').addClass('gvTRShowNamenew');
                            return false;
                        }

                    }
                });
            }

            //Commented  by Dev Epsilon on 28/09/2023 for  PMS TASK ID  3877
            //if (isDataValid == false) {
            //    //commented to add toaster on 02/11/2020 by Dev Delta for PMS Task 259
            //    //$('#' + parntId + 'lblErrMsgRptView').text('Invalid data');
            //    messageMgr.ShowError('* Invalid data');
            //}

            if (isDataValid) {
                document.getElementById(parntId + ""btnAttenMusterPlusSave"").style.backgroundColor = '#808080';
                document.getElementById(parntId + ""btnAttenMusterPlusSave"").disabled = true;
                __doPostBack('ctl00$BodyContentPlaceHolder$btnAttenMusterPlusSave', '');
            }

            return isDataValid;
        }

        // ---------------------------------------------------------------------------------------------- //

        //---- Added By Dev Alpha 21-No-2019 (Tsk-Id 1159)     '
        function RecalClick() {
            document.getElementById(parntId + ""btnRecalSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnRecalSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnRecalSave', '');
        }

    </script>
");
            // Records this page as the template that owns the literal before it is handed back to
            // __BuildControlContent2 for insertion.
            @__ctrl.TemplateControl = this;
            // Hands the literal and a fixed set of values to __PageInspector_SetTraceData; the
            // numbers are passed through as they stand.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        200032,
                        25882,
                        true});
            // The caller adds this literal as the last child of the body content, so the script
            // follows all other body markup.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the BodyContentPlaceHolder template. It runs when the master page instantiates
        /// that template, not while __BuildControlTree runs, because that method only wraps it in a
        /// CompiledTemplateBuilder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // Children are added through IParserAccessor.AddParsedSubObject, so the order of these
            // calls is the order in which the controls render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Leading markup literal, rendered before the ScriptManager.
            @__parser.AddParsedSubObject(this.@__BuildControl__control8());
            // The ScriptManager is added ahead of the UpdatePanel, which needs one on the page to
            // perform partial refreshes.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Markup literal that renders between the ScriptManager and the panel.
            @__parser.AddParsedSubObject(this.@__BuildControl__control9());
            // The UpdatePanel holds the part of the page that can refresh without a full reload.
            // Elements it replaces are still handled by the script's delegated handlers, but not
            // by the three handlers bound directly at ready time.
            System.Web.UI.UpdatePanel @__ctrl3 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The client script literal is built and appended last, after every control whose
            // client IDs its selectors target.
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control908();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Sets page-level options and registers the content templates. FrameworkInitialize calls
        /// it once per page instance with the page itself as the argument, so the tree is in place
        /// before the rest of the request runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(atten_attenmusterwithdetailsreport_aspx @__ctrl) {
            // Starts the page with an empty title; code running later can still assign one.
            @__ctrl.Title = "";
            // Page content is merged into ~/MasterPg.master, so only the place holders registered
            // below receive this page's controls.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state for this page is always encrypted, whether or not any control asks for
            // encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After a postback the browser scroll position is restored, so a long table does not
            // jump back to the top after save or recalculate.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs here, before any template builds its controls, so culture
            // settings are in effect when those controls are created.
            this.InitializeCulture();
            // The builder only keeps a delegate; __BuildControlContent1 runs when the
            // HeadContentPlaceHolder content is instantiated.
            System.Web.UI.CompiledTemplateBuilder @__tb1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1);
            // The place holder name must match a ContentPlaceHolder ID in the master page for this
            // content to appear.
            this.AddContentTemplate("HeadContentPlaceHolder", @__tb1);
            // Same for the body: __BuildControlContent2 runs later and adds the literals,
            // ScriptManager, UpdatePanel and script.
            System.Web.UI.CompiledTemplateBuilder @__tb2 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2);
            // Binds the body template to BodyContentPlaceHolder, the same prefix that appears in
            // the fixed control names passed to __doPostBack in the script.
            this.AddContentTemplate("BodyContentPlaceHolder", @__tb2);
            // The two line-break literals below are the only children added directly to the page
            // itself; all other content goes through the templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Entry point for building the page. Base setup comes first, then the control tree, then
        /// file dependencies and the request validation mode, so every control exists before the
        /// page lifecycle reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialisation must run before the tree is built so that the page is ready to
            // accept children.
            base.FrameworkInitialize();
            // Passes the page itself as the root that receives the parsed children and settings.
            this.@__BuildControlTree(this);
            // Registers the static __fileDependencies list with the page.
            this.AddWrappedFileDependencies(atten_attenmusterwithdetailsreport_aspx.@__fileDependencies);
            // Turns request validation off for this page, so ASP.NET does not reject posted values
            // that look like markup, such as text typed into the table cells.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed number for this page type, so the value is identical for every instance
        /// and request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // The constant is returned as it stands and is not computed from any page state.
            return 1823690932;
        }
        
        /// <summary>
        /// Handles the HTTP request for IHttpHandler by running the normal page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates the whole request, including FrameworkInitialize and the postbacks started
            // by the script, to the base Page implementation.
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Looked up once, when the class is first used, by passing the name SetTraceData to
        /// __PageInspector_LoadHelper; all instances share the resulting MethodInfo.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Holds a single static creation method for the page type and has no instance state.
    /// </summary>
    internal class FastObjectFactory_app_web_attenmusterwithdetailsreport_aspx_7e4ba3b5 {
        
        /// <summary>
        /// The private constructor keeps the class from being instantiated, so its method is
        /// reached only statically.
        /// </summary>
        private FastObjectFactory_app_web_attenmusterwithdetailsreport_aspx_7e4ba3b5() {
        }
        
        /// <summary>
        /// Creates the page through a direct constructor call and returns it as object.
        /// </summary>
        private static object Create_ASP_atten_attenmusterwithdetailsreport_aspx() {
            // Each call yields a new page whose control tree is built by its own
            // FrameworkInitialize, so callers never share controls or view state.
            return new ASP.atten_attenmusterwithdetailsreport_aspx();
        }
    }
}

#pragma warning restore 1591
