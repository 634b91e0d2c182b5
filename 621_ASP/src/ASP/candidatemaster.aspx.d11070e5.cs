/*
 * Builds, for the candidate master page, one literal control holding the page's inline client
 * script and style block, then ties it to this page, records trace data and returns it. The script
 * checks the multi-step candidate form in the browser. One function checks every section before a
 * save, stopping at the first failure with a popup. Another checks only the current step on Next,
 * and only when the hidden action field is "edit". Date handlers turn each organization's From and
 * To dates into years and months. On document ready, Next and Previous move a progress bar, store
 * step and width in hidden fields, then post back.
 */
#pragma warning disable 1591

namespace ASP {

    /// <summary>
    ///candidate_candidatemaster_aspx 的类。
    ///</summary>
    /// <remarks>
    ///此类是由 WebForm 页面类的
    ///从“/candidate/candidatemaster.aspx”的构造生成的编译器生成的类型。
    ///</remarks>
    public partial class candidate_candidatemaster_aspx : global::CandidateMaster, global::System.Web.IHttpHandler {
        #region 技巧的助手方法
        /// <summary>
        /// Marks the builder as non-user code, so a debugger set to Just My Code steps over it
        /// instead of stopping inside; this changes only debugging, not what the method returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            // Holds the one control this method creates; each call makes a fresh instance, so
            // nothing is shared between calls through this local.
            System.Web.UI.LiteralControl @__ctrl;
            // Every lookup uses the ctl00_ContentPlaceHolder1_ prefix that server controls inside
            // the content placeholder get as client IDs, so renaming a control breaks its lookup.
            // Percentage checks rely on loose comparison: an empty box becomes 0 and passes, while
            // text becomes NaN and fails. CallDate_new adds a day to the To date so both ends
            // count. For example, 1 January 2020 to 31 December 2021 spans 731 days, which reads
            // as UTC date 2 January 1972. That is year offset 2 and month 0, or 24 months, shown
            // as 2 years 0 months.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" src=""js/popper.min.js""></script>
    <script type=""text/javascript"" src=""js/custom.js?v=3""></script>
    <script type=""text/javascript"">

        function FunctionValidate() {

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txt_CanName"").value == """") {
                ViewMsgPopUp('Oops..', '* Name can not be blank.', 'error');
                return false;
            }

            if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txt_CanDob') == false) {
                ViewMsgPopUp('Oops..', '* Birth Date should be in dd-MMM-yyyy format.', 'error');
                return false;
            }

            if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txt_CanDob') == false) {
                ViewMsgPopUp('Oops..', '* Birth Date should be in dd-MMM-yyyy format.', 'error');
                return false;
            }

            if (document.getElementById('ctl00_ContentPlaceHolder1_txt_Age').value == '') {
                ViewMsgPopUp('Oops..', '* Age cannot be blank.', 'error');
                return false;
            }

            if (document.getElementById('ctl00_ContentPlaceHolder1_txt_Age').value != '') {
                if (parseInt(document.getElementById('ctl00_ContentPlaceHolder1_txt_Age').value) < 14) {
                    ViewMsgPopUp('Oops..', '* Age cannot be less than 14.', 'error');
                    return false;
                }

                if (parseInt(document.getElementById('ctl00_ContentPlaceHolder1_txt_Age').value) > 100) {
                    ViewMsgPopUp('Oops..', '* Age cannot be greater than 100.', 'error');
                    return false;
                }
            }


            if (document.getElementById('ctl00_ContentPlaceHolder1_dp_HasPassport').value == '1') {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtPassportExpDt') == false) {
                    ViewMsgPopUp('Oops..', '* Passport Expiry Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            //if (!ValidatePAN(document.getElementById(""ctl00_ContentPlaceHolder1_txtPanNo""))) {
            //    ViewMsgPopUp('Oops..', '* Invalid PAN No.', 'error');
            //    return false;
            //}

            //if (!ValidateAadharNo(document.getElementById(""ctl00_ContentPlaceHolder1_txtAadharNo""))) {
            //    ViewMsgPopUp('Oops..', '* Invalid Aadhar No.', 'error');
            //    return false;
            //}

            if (document.getElementById('ctl00_ContentPlaceHolder1_ddl_SocialMedia').value == '') {
                ViewMsgPopUp('Oops..', '* Social Media Selection cannot be blank.', 'error');
                return false;
            }

            if ($(""#ctl00_ContentPlaceHolder1_hdnIsMobileMandatory"").val() == ""Y"") {
                if (document.getElementById('ctl00_ContentPlaceHolder1_txt_CanMobile1').value == '') {
                    ViewMsgPopUp('Oops..', '* Mobile Number can not be blank.', 'error');
                    return false;
                }
                //if (!ValidateMobileNo(document.getElementById(""ctl00_ContentPlaceHolder1_txt_CanMobile1""))) {
                //    ViewMsgPopUp('Oops..', '* Invalid Mobile No.', 'error');
                //    return false;
                //}
            }

            if ($(""#ctl00_ContentPlaceHolder1_hdnIsAddressMandatory"").val() == ""Y"") {
                if (document.getElementById('ctl00_ContentPlaceHolder1_txt_CanAdd1').value == '') {
                    ViewMsgPopUp('Oops..', '* Address 1 can not be blank.', 'error');
                    return false;
                }
            }

            if ($(""#ctl00_ContentPlaceHolder1_hdnIsCityMandatory"").val() == ""Y"") {
                if (document.getElementById('ctl00_ContentPlaceHolder1_txt_CanCity').value == '') {
                    ViewMsgPopUp('Oops..', '* City can not be blank.', 'error');
                    return false;
                }
            }

            if ($(""#ctl00_ContentPlaceHolder1_hdnIsPincodeMandatory"").val() == ""Y"") {
                if (document.getElementById('ctl00_ContentPlaceHolder1_txt_CanPinCode').value == '') {
                    ViewMsgPopUp('Oops..', '* Pin Code can not be blank.', 'error');
                    return false;
                }
            }

            if (document.getElementById('ctl00_ContentPlaceHolder1_txtHPercentage').value >= 0 && document.getElementById('ctl00_ContentPlaceHolder1_txtHPercentage').value <= 100) { } else {
                ViewMsgPopUp('Oops..', '* Invalid input. Only numeric values between 0 and 100 are allowed in Qualification details 1', 'error');
                return false;
            }

            if (document.getElementById('ctl00_ContentPlaceHolder1_txtSPercentage').value >= 0 && document.getElementById('ctl00_ContentPlaceHolder1_txtSPercentage').value <= 100) { } else {
                ViewMsgPopUp('Oops..', '* Invalid input. Only numeric values between 0 and 100 are allowed in Qualification details 2', 'error');
                return false;
            }

            if (document.getElementById('ctl00_ContentPlaceHolder1_txtTPercentage').value >= 0 && document.getElementById('ctl00_ContentPlaceHolder1_txtTPercentage').value <= 100) { } else {
                ViewMsgPopUp('Oops..', '* Invalid input. Only numeric values between 0 and 100 are allowed in Qualification details 3', 'error');
                return false;
            }


            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtCFromDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 1 From Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtCToDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 1 To Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }


            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value != """" && document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value != """") {
                if (CompdareDateYYYY('ctl00_ContentPlaceHolder1_txtCFromDate', 'ctl00_ContentPlaceHolder1_txtCToDate') == false) {
                    ViewMsgPopUp('Oops..', '* From date can not be greater than To date.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtSFromDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 2 From Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtSToDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 2 To Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value != """" && document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value != """") {
                if (CompdareDateYYYY('ctl00_ContentPlaceHolder1_txtSFromDate', 'ctl00_ContentPlaceHolder1_txtSToDate') == false) {
                    ViewMsgPopUp('Oops..', '* From date can not be greater than To date.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtTFromDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 3 From Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtTToDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 3 To Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value != """" && document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value != """") {
                if (CompdareDateYYYY('ctl00_ContentPlaceHolder1_txtTFromDate', 'ctl00_ContentPlaceHolder1_txtTToDate') == false) {
                    ViewMsgPopUp('Oops..', '* From date can not be greater than To date.', 'error');
                    return false;
                }
            }

            if (document.getElementById('ctl00_ContentPlaceHolder1_hdnUploadedFile').value == '') {
                if (document.getElementById('ctl00_ContentPlaceHolder1_txt_ResumeFile').value == '') {
                    ViewMsgPopUp('Oops..', '* Please select a Resume file to upload.', 'error');
                    return false;
                }

                if ((document.getElementById('ctl00_ContentPlaceHolder1_txt_ResumeFile').value).length > 50) {
                    ViewMsgPopUp('Oops..', '* File Name should not be greater than 50 characters', 'error');
                    return false;
                }
            }

            //__doPostBack('ctl00$ContentPlaceHolder1$btnSave', '');
            //__doPostBack('ctl00$ContentPlaceHolder1$btnSubmit', '');
            return true;
        }

        // Added On 13/11/2024 For PMS Bug ID : 8286
        function ValidateOnNext(n) {

            if (document.getElementById(""ctl00_ContentPlaceHolder1_hdnAction"").value == ""edit"") {

                if (n == 1) {

                    if (document.getElementById(""ctl00_ContentPlaceHolder1_txt_CanName"").value == """") {
                        ViewMsgPopUp('Oops..', '* Name can not be blank.', 'error');
                        return false;
                    }

                    if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txt_CanDob') == false) {
                        ViewMsgPopUp('Oops..', '* Birth Date should be in dd-MMM-yyyy format.', 'error');
                        return false;
                    }

                    if (document.getElementById('ctl00_ContentPlaceHolder1_txt_Age').value == '') {
                        ViewMsgPopUp('Oops..', '* Age cannot be blank.', 'error');
                        return false;
                    }

                    if (document.getElementById('ctl00_ContentPlaceHolder1_txt_Age').value != '') {
                        if (parseInt(document.getElementById('ctl00_ContentPlaceHolder1_txt_Age').value) < 14) {
                            ViewMsgPopUp('Oops..', '* Age cannot be less than 14.', 'error');
                            return false;
                        }

                        if (parseInt(document.getElementById('ctl00_ContentPlaceHolder1_txt_Age').value) > 100) {
                            ViewMsgPopUp('Oops..', '* Age cannot be greater than 100.', 'error');
                            return false;
                        }
                    }


                    if (document.getElementById('ctl00_ContentPlaceHolder1_dp_HasPassport').value == '1') {
                        if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtPassportExpDt') == false) {
                            ViewMsgPopUp('Oops..', '* Passport Expiry Date should be in dd-MMM-yyyy format.', 'error');
                            return false;
                        }
                    }

                    //if (!ValidatePAN(document.getElementById(""ctl00_ContentPlaceHolder1_txtPanNo""))) {
                    //    ViewMsgPopUp('Oops..', '* Invalid PAN No.', 'error');
                    //    return false;
                    //}

                    //if (!ValidateAadharNo(document.getElementById(""ctl00_ContentPlaceHolder1_txtAadharNo""))) {
                    //    ViewMsgPopUp('Oops..', '* Invalid Aadhar No.', 'error');
                    //    return false;
                    //}

                    if (document.getElementById('ctl00_ContentPlaceHolder1_ddl_SocialMedia').value == '') {
                        ViewMsgPopUp('Oops..', '* Social Media Selection cannot be blank.', 'error');
                        return false;
                    }
                }

                if (n == 2) {

                    if ($(""#ctl00_ContentPlaceHolder1_hdnIsMobileMandatory"").val() == ""Y"") {
                        if (document.getElementById('ctl00_ContentPlaceHolder1_txt_CanMobile1').value == '') {
                            ViewMsgPopUp('Oops..', '* Mobile Number can not be blank.', 'error');
                            return false;
                        }
                        //if (!ValidateMobileNo(document.getElementById(""ctl00_ContentPlaceHolder1_txt_CanMobile1""))) {
                        //    ViewMsgPopUp('Oops..', '* Invalid Mobile No.', 'error');
                        //    return false;
                        //}
                    }
                }

                if (n == 3) {

                    if ($(""#ctl00_ContentPlaceHolder1_hdnIsAddressMandatory"").val() == ""Y"") {
                        if (document.getElementById('ctl00_ContentPlaceHolder1_txt_CanAdd1').value == '') {
                            ViewMsgPopUp('Oops..', '* Address 1 can not be blank.', 'error');
                            return false;
                        }
                    }

                    if ($(""#ctl00_ContentPlaceHolder1_hdnIsCityMandatory"").val() == ""Y"") {
                        if (document.getElementById('ctl00_ContentPlaceHolder1_txt_CanCity').value == '') {
                            ViewMsgPopUp('Oops..', '* City can not be blank.', 'error');
                            return false;
                        }
                    }

                    if ($(""#ctl00_ContentPlaceHolder1_hdnIsPincodeMandatory"").val() == ""Y"") {
                        if (document.getElementById('ctl00_ContentPlaceHolder1_txt_CanPinCode').value == '') {
                            ViewMsgPopUp('Oops..', '* Pin Code can not be blank.', 'error');
                            return false;
                        }
                    }
                }

                if (n == 5) {

                    if (document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value != """") {
                        if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtCFromDate') == false) {
                            document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value = """";
                            ViewMsgPopUp('Oops..', '* Current Organization 1 From Date should be in dd-MMM-yyyy format.', 'error');
                            return false;
                        }
                    }

                    if (document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value != """") {
                        if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtCToDate') == false) {
                            document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value = """";
                            ViewMsgPopUp('Oops..', '* Current Organization 1 To Date should be in dd-MMM-yyyy format.', 'error');
                            return false;
                        }
                    }


                    if (document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value != """" && document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value != """") {
                        if (CompdareDateYYYY('ctl00_ContentPlaceHolder1_txtCFromDate', 'ctl00_ContentPlaceHolder1_txtCToDate') == false) {
                            ViewMsgPopUp('Oops..', '* From date can not be greater than To date.', 'error');
                            return false;
                        }
                    }

                    if (document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value != """") {
                        if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtSFromDate') == false) {
                            document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value = """";
                            ViewMsgPopUp('Oops..', '* Current Organization 2 From Date should be in dd-MMM-yyyy format.', 'error');
                            return false;
                        }
                    }

                    if (document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value != """") {
                        if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtSToDate') == false) {
                            document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value = """";
                            ViewMsgPopUp('Oops..', '* Current Organization 2 To Date should be in dd-MMM-yyyy format.', 'error');
                            return false;
                        }
                    }

                    if (document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value != """" && document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value != """") {
                        if (CompdareDateYYYY('ctl00_ContentPlaceHolder1_txtSFromDate', 'ctl00_ContentPlaceHolder1_txtSToDate') == false) {
                            ViewMsgPopUp('Oops..', '* From date can not be greater than To date.', 'error');
                            return false;
                        }
                    }

                    if (document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value != """") {
                        if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtTFromDate') == false) {
                            document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value = """";
                            ViewMsgPopUp('Oops..', '* Current Organization 3 From Date should be in dd-MMM-yyyy format.', 'error');
                            return false;
                        }
                    }

                    if (document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value != """") {
                        if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtTToDate') == false) {
                            document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value = """";
                            ViewMsgPopUp('Oops..', '* Current Organization 3 To Date should be in dd-MMM-yyyy format.', 'error');
                            return false;
                        }
                    }

                    if (document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value != """" && document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value != """") {
                        if (CompdareDateYYYY('ctl00_ContentPlaceHolder1_txtTFromDate', 'ctl00_ContentPlaceHolder1_txtTToDate') == false) {
                            ViewMsgPopUp('Oops..', '* From date can not be greater than To date.', 'error');
                            return false;
                        }
                    }
                }

            }

            return true;
        }
        // End PMS Bug ID : 8286

        function CallImgSelect() {
            $('#myModal').modal('show');
            return false;
        }

        function OnDateTextCurrentChanged() {

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtCFromDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 1 From Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtCToDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 1 To Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }


            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value != """" && document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value != """") {
                if (CompdareDateYYYY('ctl00_ContentPlaceHolder1_txtCFromDate', 'ctl00_ContentPlaceHolder1_txtCToDate') == false) {
                    ViewMsgPopUp('Oops..', '* From date can not be greater than To date.', 'error');
                    return false;
                }
                else {
                    //Commented and Changed on 04/02/2026 for PMS BUG ID 10675
                   // CallDate(document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value, document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value);
                    CallDate_new(document.getElementById(""ctl00_ContentPlaceHolder1_txtCFromDate"").value, document.getElementById(""ctl00_ContentPlaceHolder1_txtCToDate"").value, ""txtCYears"", ""txtCMonths"");
                    //END PMS BUG ID 10675
                }
            }
        }

        function OnDateTextSecondChanged() {

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtSFromDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 2 From Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtSToDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 2 To Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value != """" && document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value != """") {
                if (CompdareDateYYYY('ctl00_ContentPlaceHolder1_txtSFromDate', 'ctl00_ContentPlaceHolder1_txtSToDate') == false) {
                    ViewMsgPopUp('Oops..', '* From date can not be greater than To date.', 'error');
                    return false;
                }
                else {
                    //Commented and Changed on 04/02/2026 for PMS BUG ID 10675
                   // CallDate2(document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value, document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value);
                    CallDate_new(document.getElementById(""ctl00_ContentPlaceHolder1_txtSFromDate"").value, document.getElementById(""ctl00_ContentPlaceHolder1_txtSToDate"").value, ""txtSYears"", ""txtSMonths"");
                    //END PMS BUG ID 10675
                }
            }
        }

        function OnDateTextThirdChanged() {

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtTFromDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 3 From Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value != """") {
                if (ValidateDateYYYY('ctl00_ContentPlaceHolder1_txtTToDate') == false) {
                    document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value = """";
                    ViewMsgPopUp('Oops..', '* Current Organization 3 To Date should be in dd-MMM-yyyy format.', 'error');
                    return false;
                }
            }

            if (document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value != """" && document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value != """") {
                if (CompdareDateYYYY('ctl00_ContentPlaceHolder1_txtTFromDate', 'ctl00_ContentPlaceHolder1_txtTToDate') == false) {
                    ViewMsgPopUp('Oops..', '* From date can not be greater than To date.', 'error');
                    return false;
                }
                else {
                    //Commented and Changed on 04/02/2026 for PMS BUG ID 10675
                    //CallDate3(document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value, document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value);
                    CallDate_new(document.getElementById(""ctl00_ContentPlaceHolder1_txtTFromDate"").value, document.getElementById(""ctl00_ContentPlaceHolder1_txtTToDate"").value, ""txtTYears"", ""txtTMonths"");
                    //END PMS BUG ID 10675
                }
            }
        }

        function CallDate(date1, date2) {
            FromDate = (new Date(date1));
            ToDate = (new Date(date2));
            var diff = new Date(ToDate.getTime() - FromDate.getTime());
            const monthDiff = diff.getUTCMonth();
            const yearDiff = diff.getUTCFullYear() - 1970;
            var totalMonths = monthDiff + yearDiff * 12;

            CallTextChange(totalMonths)

        }
        //Commented and Changed on 04/02/2026 for PMS BUG ID 10675
          function CallDate_new(date1, date2,txtYear,txtMnth) {
            FromDate = (new Date(date1));
            ToDate = (new Date(date2));
            ToDate.setDate(ToDate.getDate() + 1);
            var diff = new Date(ToDate.getTime() - FromDate.getTime());
            const monthDiff = diff.getUTCMonth();
            const yearDiff = diff.getUTCFullYear() - 1970;
            var totalMonths = monthDiff + yearDiff * 12;
            var Years = parseInt((totalMonths / 12));
            var Months = (totalMonths % 12);
            document.getElementById(""ctl00_ContentPlaceHolder1_"" + txtYear).value = Years;
            document.getElementById(""ctl00_ContentPlaceHolder1_"" + txtMnth).value = Months;
        }
        //END PMS BUG ID 10675

        function CallTextChange(totalMonths) {
            var Years = parseInt((totalMonths / 12));
            var Months = (totalMonths % 12);

            document.getElementById(""ctl00_ContentPlaceHolder1_txtCYears"").value = Years;
            document.getElementById(""ctl00_ContentPlaceHolder1_txtCMonths"").value = Months;

        }

        function CallDate2(date1, date2) {
            FromDate = (new Date(date1));
            ToDate = (new Date(date2));
            var diff = new Date(ToDate.getTime() - FromDate.getTime());
            const monthDiff = diff.getUTCMonth();
            const yearDiff = diff.getUTCFullYear() - 1970;
            var totalMonths = monthDiff + yearDiff * 12;

            CallTextChange2(totalMonths)

        }

        function CallTextChange2(totalMonths) {
            var Years = parseInt((totalMonths / 12));
            var Months = (totalMonths % 12);

            document.getElementById(""ctl00_ContentPlaceHolder1_txtSYears"").value = Years;
            document.getElementById(""ctl00_ContentPlaceHolder1_txtSMonths"").value = Months;
        }

        function CallDate3(date1, date2) {
            FromDate = (new Date(date1));
            ToDate = (new Date(date2));
            var diff = new Date(ToDate.getTime() - FromDate.getTime());
            const monthDiff = diff.getUTCMonth();
            const yearDiff = diff.getUTCFullYear() - 1970;
            var totalMonths = monthDiff + yearDiff * 12;

            CallTextChange3(totalMonths)

        }

        function CallTextChange3(totalMonths) {
            var Years = parseInt((totalMonths / 12));
            var Months = (totalMonths % 12);

            document.getElementById(""ctl00_ContentPlaceHolder1_txtTYears"").value = Years;
            document.getElementById(""ctl00_ContentPlaceHolder1_txtTMonths"").value = Months;
        }

        function OrgName() {
            var type = $(""#ctl00_ContentPlaceHolder1_ddlReferenceBy :selected"").text();
            if (type == ""Staffing Partner"") {
                openSearch('ctl00_ContentPlaceHolder1_hdnOrgName', 'ctl00_ContentPlaceHolder1_txtHFld', 'ExtReferenceMaster')
            }
            else if (type == ""Social Media"") {
                openSearch('ctl00_ContentPlaceHolder1_hdnOrgName', 'ctl00_ContentPlaceHolder1_txtHFld', 'AdvMaster')
            }
            else if (type == ""Internal"") {
                openSearch('ctl00_ContentPlaceHolder1_hdnOrgName', 'ctl00_ContentPlaceHolder1_txtHFld', 'Employee')
            }
        }

         //Added  on 06/11/2025 For SCH TASK ID 11037

        function OnlyNumber() {

            var mKeyCode = event.keyCode;
            if (!((mKeyCode >= 48 && mKeyCode <= 57))) {
                event.keyCode = 0;
                return false; //Added by jdoe on 05-Sep-2014 as fn not working in chrome/moz
            }
        }

        //END SCH TASK ID 11037
        $(document).ready(function () {
            'use strict';

            var progress = document.querySelectorAll('.form-steps');
            var progressUnit = 100 / progress.length;
            var progressWidth = Number($('#ctl00_ContentPlaceHolder1_hdnProgressWidth').val());
            var currentStep = $('#ctl00_ContentPlaceHolder1_hdnTab').val();

            $('.total-step').html(progress.length);
            $('.current-step').html(currentStep);

            $('.progress-bar').width(progressWidth + '%');

            $('.nextbtn').on('click', function (e) {

                e.preventDefault();

                if (ValidateOnNext(currentStep)) {

                    progressWidth += progressUnit;

                    $('.progress-bar').width(progressWidth + '%');

                    $('.current-step').html(currentStep);
                    $('#ctl00_ContentPlaceHolder1_hdnTab').val(currentStep);
                    $('#ctl00_ContentPlaceHolder1_hdnProgressWidth').val(progressWidth);

                    __doPostBack('ctl00$ContentPlaceHolder1$btnNext', '');
                }

            })

            $('.prevlnkbtn').on('click', function (e) {
                e.preventDefault();

                progressWidth -= progressUnit;

                $('.progress-bar').width(progressWidth + '%');

                //currentStep--;
                $('.current-step').html(currentStep);
                $('#ctl00_ContentPlaceHolder1_hdnTab').val(currentStep);
                $('#ctl00_ContentPlaceHolder1_hdnProgressWidth').val(progressWidth);

                __doPostBack('ctl00$ContentPlaceHolder1$lnkPrevious', '');
            })


        })

        

    </script>
    <style type=""text/css"">
        /* Custom style */

        .showbtn {
            display: none;
        }

        .canImgIcon {
            height: 108px;
            width: 108px;
            /* margin-bottom: 10px; */
            border: solid 1px #fff !important;
            border-radius: 100px;
            margin-top: 10px;
        }

        .EmpMastInfoUploadPhotoPnl {
            top: 30%;
            left: 30%;
            background-color: White;
            border-radius: 10px;
            position: fixed;
            border: 2px solid;
            padding: 20px;
        }

        .EmpMastInfoUploadPhotoPnlBack {
            top: 0%;
            left: 0%;
            width: 100%;
            height: 100%;
            background-color: rgba(97, 97, 97, 0.55);
            position: fixed;
        }

        .btnAddPhoto {
            height: inherit !important;
            width: inherit !important;
            color: #fff !important;
            background-color: #007bff !important;
            border-color: #007bff !important;
            box-shadow: none !important;
            display: inline-block !important;
            font-weight: 400 !important;
            font-family: inherit !important;
            text-align: center !important;
            vertical-align: middle !important;
            user-select: none !important;
            border: 1px solid transparent !important;
            padding: 0.375rem 0.75rem !important;
            font-size: 1rem !important;
            line-height: 1.5 !important;
            border-radius: 0.25rem !important;
            transition: color .15s ease-in-out,background-color .15s ease-in-out,border-color .15s ease-in-out,box-shadow .15s ease-in-out !important;
        }

        .btnSelect {
            background-color: #f8f9fa !important;
            border-color: #ddd !important;
            color: #444 !important;
            display: inline-block !important;
            font-weight: 400 !important;
            text-align: center !important;
            vertical-align: middle !important;
            cursor: pointer !important;
            -webkit-user-select: none;
            -moz-user-select: none;
            -ms-user-select: none;
            user-select: none !important;
            border: 1px solid !important;
            padding: .375rem .75rem !important;
            font-size: 1rem !important;
            line-height: 1.5 !important;
            border-radius: .25rem !important;
            transition: color .15s ease-in-out, background-color .15s ease-in-out, border-color .15s ease-in-out, box-shadow .15s ease-in-out;
        }

        LABEL.indented-checkbox-text {
            margin-left: 2em;
            display: block;
            position: relative;
            margin-top: -1.1em; /* make this margin match whatever your line-height is */
            line-height: 1.4em; /* can be set here, or elsewehere */
        }

        .rowCss {
            display: -ms-flexbox !important;
            display: flex !important;
            -ms-flex-wrap: wrap !important;
            flex-wrap: wrap !important;
            margin-right: -15px !important;
            margin-left: -15px !important
        }

        .containerstyle {
            width: 100%;
            padding-right: 15px;
            padding-left: 15px;
            margin-right: auto;
            margin-left: inherit;
        }

        .belsator-job-application-wrapper .progress {
            margin-bottom: 17px !important;
        }

        .row {
            padding-top: 10px !important;
        }

        .nextbtn {
                height: 43px;
                width: 150px;
                display: block;
                background: #4598d0 !important;
                font-size: 20px;
                font-weight: 700;
                color: #ffffff;
                font-family: ""Roboto"", sans-serif;
                border-radius: 30px;
                outline: none;
                box-shadow: none;
         }

        .btn:hover {
            color: #ffffff;
            text-decoration: none;
        }

        .belsator-job-application-wrapper .prevbtn {
            font-size: 1.4rem;
            font-weight: 400;
            font-family: ""Roboto"", sans-serif;
            color: #4598d0;
            margin-bottom: 20px;
        }

        .canLegendTitle {
            font-size: 16px;
            font-weight: 400 !important;
            padding: 4px;
            margin-top: 12px;
            display: block;
            font-style: italic;
            color: rgb(48, 48, 48);
        }

        fieldset {
            border: 1px solid #ddd !important;
            margin-bottom: 19px !important;
            padding: 10px 20px !important;
        }

        .content-header {
            padding: 0px 0px 0px 10px !important;
        }

        .prevlnkbtn {
            font-size: 1.4rem;
            font-weight: 400;
            font-family: ""Roboto"", sans-serif;
            color: #4598d0;
            margin-bottom: 20px;
        }

        .prevlnkbtn i {
            margin-right: 8px;
        }

        .tabTitle {
             font-size: 26px;
        }
       
    </style>
");
            // Records this page as the template control that owns the literal, and does so before
            // the literal is returned.
            @__ctrl.TemplateControl = this;
            // Five slots are allocated but only four are filled: slot 0 holds the control, slots 2
            // and 3 hold fixed integers, slot 4 holds true, and slot 1 stays null.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            // Both integers are fixed values for this control and pass through unchanged; nothing
            // in this method reads or derives them.
            @__traceData[2] = 620;
            @__traceData[3] = 38289;
            // This completes the array, so every slot that will be set is set before the single
            // call below.
            @__traceData[4] = true;
            // Hands the filled array to the page's trace hook once; any slot set after this call
            // would not be part of what was passed at call time.
            this.__PageInspector_SetTraceData(@__traceData);
            // Returns the configured literal; since nothing is cached, each call builds and
            // returns a new one.
            return @__ctrl;
        }
        #endregion
    }
}

#pragma warning restore 1591
