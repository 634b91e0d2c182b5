/*
 * Builds, for the candidate master page class that derives from CandidateMasterfrm and acts as an
 * HTTP handler, one literal control whose text is a block of client markup: a DataTables script
 * include, a font stylesheet link, two style blocks and a script block. The C# side is a single
 * private builder method. It creates the LiteralControl, fills its Text in two appended pieces,
 * marks this page as its template and returns it, and it shares no fields or other state. Most of
 * the behaviour sits in the embedded script, whose ValidateForm checks the candidate form before
 * posting back through btnSave. The CS1591 warning, raised for public members without XML
 * documentation, is switched off here and restored after the namespace.
 */
#pragma warning disable CS1591


namespace ASP
{
    
    /// <summary>
    /// recr_candidatemaster_aspx
    /// </summary>
    public partial class recr_candidatemaster_aspx : global::CandidateMasterfrm, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a new LiteralControl on every call, with the same text each time, since nothing
        /// in it depends on the request; DebuggerNonUserCode lets debuggers step over the method.
        /// Within that text, ValidateForm's later checks run in order. A salary passes if it is
        /// empty, zero or numeric, so '12k' gives NaN and fails. txtSkillSet may hold at most 2000
        /// characters. Each of five document slots flagged "Y" needs either a stored file or a
        /// chosen one. Any chosen file name, taken after the last backslash, must stay within 50
        /// characters, so C:\docs\resume.pdf yields resume.pdf, which is 10 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            // Holds the control only until the constructor call below assigns it, so the method
            // has no null path. The script text also checks six free-text fields when they are not
            // empty: visa status, nationality, position applied, previous organization, department
            // and QID position. Each must match letters, digits and spaces only, so 'Sales & Ops'
            // is rejected while an empty box passes.
            global::System.Web.UI.LiteralControl @__ctrl;
            
        #line 1 "C:\inetpub\Demo_SchPlus\recr\candidatemaster.aspx"
            
        #line default
        #line hidden
            
            #line 35469 "C:\inetpub\Demo_SchPlus\recr\candidatemaster.aspx"
 // The first piece carries the styles, the search helpers and most of ValidateForm. Each
 // openSearch helper writes parntId plus ref into the hidden field named by hdnfield, then opens
 // GenericSerach.aspx with CallFrom set to hdnQuery. The left-employee variant adds OnlyLeftEmp=1,
 // and the vacancy one adds Emp_CodeHR taken from hdnHRCode. ValidateForm stops at the first
 // failed check, shows it through messageMgr.ShowError and returns false. It checks code and name,
 // the birth date format, fields whose hidden flag is "Y", and an age from 14 to 100 (13 or text
 // fails). It checks passport expiry only when dp_HasPassport is '1', and it requires a resume
 // unless hdnUploadedFile already holds one.
 @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <link href=""../navbar_files/font-awesome/font-awesome.css"" rel=""stylesheet"" />
    <style type=""text/css"">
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

        .EmpMastInfoUploadDocLink {
            font-weight: normal;
            color: white;
        }

            .EmpMastInfoUploadDocLink:hover {
                font-weight: normal;
                color: white !important;
            }


        .canHeader {
            font-size: 18px;
            font-weight: 300 !important;
            padding-left: 5px;
            padding-bottom: 5px;
            border-bottom: 1px solid #eee;
        }

        .canContent {
            padding-left: 15px;
            padding-bottom: 25px;
            padding-top: 5px;
        }

        .canTd {
            width: 140px;
        }

        .canLeft {
            text-align: left;
        }

        .canRight {
            text-align: right;
        }

        .canNoLeftPad {
            padding-left: 0px;
        }

        .canLegendTitle {
            font-size: 14px;
            font-weight: 300 !important;
            padding: 4px;
            margin-top: 12px;
            display: block;
            font-style: italic;
            color: rgb(48, 48, 48);
        }

        .canFieldSet {
            border: 1px #eee solid;
            padding: 10px;
        }

        table.dataTable thead th, table.dataTable thead td {
            border: none;
        }

        #ctl00_BodyContentPlaceHolder_Menu2 a.level1 {
            color: black !important;
        }

        .noBorderRad {
            border-radius: 5px !important
        }

        .canexemp {
            cursor: pointer;
            margin-left: 5px;
        }

        .canImgIcon {
            height: 108px;
            width: 108px;
            /* margin-bottom: 10px; */
            border: solid 1px #fff !important;
            border-radius: 100px;
            margin-top: 10px;
        }

        .canAddImgLink {
            text-decoration: underline;
            border: solid 1px #ccc !important;
            color: #fff;
            padding: 5px 10px;
            margin-top: 10px;
            border-radius: 50px;
            cursor: pointer;
            background-color: #5aa799;
            text-align: center;
            margin-left: 12px;
        }

        .font16 {
            font-size: 20px;
            padding-left: 5px !important;
            vertical-align: bottom;
        }

        .custbg-info {
            font-size: 12px !important;
            border-radius: 26px !important;
            width: 54px;
            letter-spacing: 2px;
            border: 1px solid;
            margin-left: 10px;
            margin-top: 10px;
            display: inline-block !important;
            color: #4179dc;
            background-color: #85b1ff40;
        }
    </style>
     <style type=""text/css"">
        .MobIOPed {
            padding: 10px 0px 5px 0px;
        }

        /*Modal Css */
        .Rsmodal {
            display: none;
            position: fixed; /*absolute;*/
            top: 130px;
            left: 0;
            width: 100%;
            height: 100% !important;
            background: #696767e3;
            opacity: 1.0; /*90*/
            filter: alpha(opacity=80);
            z-index: 1000;
            overflow: hidden;
        }

        .modal-content {
            position: absolute;
            top: 20%;
            left: 23%;
            width: 75%;
            background: #fefefe;
            z-index: 100;
            box-shadow: 7px 12px 10px 0 #4A4A4A;
            border: 1px solid #858585;
            border-radius: 4px;
            overflow: visible !important;
        }

        .close {
            color: #aaa;
            float: right;
            font-size: 28px;
            font-weight: bold;
            opacity: 1;
        }

            .close:hover, .close:focus {
                color: Black;
                text-decoration: none;
                cursor: pointer;
            }


        .popover {
            position: fixed;
            width: 500px;
        }

        .modalHeader {
            padding: 12px 15px;
            background-color: #20cfd8;
            -moz-border-radius-topleft: 4px;
            -webkit-border-top-left-radius: 4px;
            border-top-left-radius: 4px;
            -moz-border-radius-topright: 4px;
            -webkit-border-top-right-radius: 4px;
            border-top-right-radius: 4px;
            font-size: 18px;
            color: #080808;
        }

        #statusBorder {
            position: relative;
            height: 17px;
            width: 400px;
            border: solid 1px #b9b9b9;
            display: none;
            border-radius: 10px;
            box-shadow: #888888 5px 4px 4px;
        }

        #statusFill {
            top: 0;
            left: 0;
            width: 0;
            background-color: #7fea19;
            height: 15px;
            border-radius: 10px;
        }

        #status {
            padding-left: 170px;
            font-size: 9px;
            color: rgb(238, 38, 38);
        }
    </style>
    <script language=""javascript"" type=""text/javascript"">

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=850,scrollbars=1"");
        }

        function openLeftEmpSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&OnlyLeftEmp=1"", ""Search"", ""left=5,top=140,height=285,width=850,scrollbars=1"");
        }

        function openSearchVacancy(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var HRCodeFilter = ""&Emp_CodeHR="" + $('#' + parntId + 'hdnHRCode').val();

            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + HRCodeFilter, ""Search"", ""left=5,top=140,height=285,width=900,scrollbars=1"");
        }

        function IMG1_onclick() { }

        function ValidateForm() {
            //            if(document.getElementById('txtHFldMode').value==1)
            //            {
            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            //---- Added By Ravi 07-May-2020 (Bug-Id 5651)   
            document.getElementById(parntId + 'lblErrMsg2').innerHTML = '';
            document.getElementById(parntId + 'lblErrMsg2').setAttribute('class', 'warning');


            if (document.getElementById(parntId + 'txt_CanCode').value == '') {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Code can not be blank.';

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)   
                //document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'Code can not be blank.';
                messageMgr.ShowError('* Code can not be blank.');
                $('body').scrollTop('0');
                return false;
            }

            if (document.getElementById(parntId + 'txt_CanName').value == '') {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Name can not be blank.';
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)   
                //document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'Name can not be blank.';
                messageMgr.ShowError('* Name can not be blank.');
                $('body').scrollTop('0');
                return false;
            }

            if (ValidateDate('txt_CanDob') == false) {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Birth Date should be in dd-MMM-yy format.';

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)   
                // document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'Birth Date should be in dd-MMM-yy format.';
                messageMgr.ShowError('* Birth Date should be in dd-MMM-yy format.');
                $('body').scrollTop('0');
                return false;
            }
            //Added By Ravi  22-Jan-2019 (Tsk-Id 358) setup based Mandate for mobile email and address
            if ($(""#"" + parntId + ""hdnIsEmailMandatory"").val() == ""Y"") {
                if (document.getElementById(parntId + 'txt_CanEmail').value == '') {
                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Email can not be blank.';

                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                    // document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'Email can not be blank.';
                    messageMgr.ShowError('* Email can not be blank.');
                    $('body').scrollTop('0');
                    return false;
                }
            }

            if ($(""#"" + parntId + ""hdnIsMobileMandatory"").val() == ""Y"") {
                if (document.getElementById(parntId + 'txt_CanMobile1').value == '') {
                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Mobile 1 can not be blank.';

                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                    // document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'Mobile 1 can not be blank.';
                    messageMgr.ShowError('* Mobile 1 can not be blank.');
                    $('body').scrollTop('0');
                    return false;
                }
            }

            if ($(""#"" + parntId + ""hdnIsAddressMandatory"").val() == ""Y"") {
                if (document.getElementById(parntId + 'txt_CanAdd1').value == '') {
                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Address 1 can not be blank.';

                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                    //document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'Address 1 can not be blank.';
                    messageMgr.ShowError('* Address 1 can not be blank.');
                    $('body').scrollTop('0');
                    return false;
                }
            }

            if ($(""#"" + parntId + ""hdnIsCityMandatory"").val() == ""Y"") {
                if (document.getElementById(parntId + 'txt_CanCity').value == '') {
                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'City can not be blank.';

                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                    //document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'City can not be blank.';
                    messageMgr.ShowError('* City can not be blank.');
                    $('body').scrollTop('0');
                    return false;
                }
            }

            if ($(""#"" + parntId + ""hdnIsPincodeMandatory"").val() == ""Y"") {
                if (document.getElementById(parntId + 'txt_CanPinCode').value == '') {
                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = 'PinCode can not be blank.';

                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                    // document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'PinCode can not be blank.';
                    messageMgr.ShowError('* PinCode can not be blank.');
                    $('body').scrollTop('0');
                    return false;
                }
            }

            // Commented / Changed By Kiran On 20/05/2022 For PMS Bug ID : 3101
            //if (document.getElementById(parntId + 'txt_Age').value >= 18 && document.getElementById(parntId + 'txt_Age').value <= 100) { } else {
            if (document.getElementById(parntId + 'txt_Age').value >= 14 && document.getElementById(parntId + 'txt_Age').value <= 100) { } else {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Age should be between 18-100 ';

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                //document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'Age should be between 18-100 ';
                //messageMgr.ShowError('* Age should be between 18-100');
                messageMgr.ShowError('* Age should be between 14-100');
                $('body').scrollTop('0');
                return false;
            }

            if (document.getElementById(parntId + 'lCompName').value == '') {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Social Media Job Postings can not be blank.';

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'Social Media Job Postings can not be blank.';
                messageMgr.ShowError('* Social Media Job Postings can not be blank.');
                $('body').scrollTop('0');
                return false;
            }

            if (document.getElementById(parntId + 'dp_HasPassport').value == '1') {

                if (document.getElementById(parntId + 'txtPassportExpDt').value == '') {
                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Passport Expiry can not be blank.';

                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                    //document.getElementById(parntId + 'lblErrMsg2').innerHTML = '* Passport Expiry can not be blank.';

                    messageMgr.ShowError('* Passport Expiry can not be blank.');
                    $('body').scrollTop('0');
                    return false;
                }
                else if (ValidateDate('txtPassportExpDt') == false) {
                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Passport Expiry date should be in dd-MMM-yy format.';

                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                    // document.getElementById(parntId + 'lblErrMsg2').innerHTML = '* Passport Expiry date should be in dd-MMM-yy format.';

                    messageMgr.ShowError('* Passport Expiry date should be in dd-MMM-yy format.');
                    $('body').scrollTop('0');
                    return false;
                }
            }

            // Added by Mohan Rao on 27-May-2017 , Resume file validation
            if (document.getElementById(parntId + 'hdnUploadedFile').value == '') {
                if (document.getElementById(parntId + 'txt_ResumeFile').value == '') {
                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Please select a Resume file to upload.';

                    //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                    //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                    //document.getElementById(parntId + 'lblErrMsg2').innerHTML = 'Please select a Resume file to upload.';

                    messageMgr.ShowError('* Please select a Resume file to upload.');
                    $('body').scrollTop('0');
                    return false;
                }
            }

            //-------Added by Deepak on 18th Dec 2015-------

            if ((!Number(document.getElementById(parntId + 'txtLastSal').value)) && (Number(document.getElementById(parntId + 'txtLastSal').value) != '0')
                && document.getElementById(parntId + 'txtLastSal').value != '') {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Last Salary value should be numeric.';

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // document.getElementById(parntId + 'lblErrMsg2').innerHTML = '* Last Salary value should be numeric.';
                messageMgr.ShowError('* Last Salary value should be numeric.');
                return false;
            }
            if ((!Number(document.getElementById(parntId + 'txtExpectedSal').value)) && (Number(document.getElementById(parntId + 'txtExpectedSal').value) != '0')
                && document.getElementById(parntId + 'txtExpectedSal').value != '') {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Expected Salary value should be numeric.';

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // document.getElementById(parntId + 'lblErrMsg2').innerHTML = '* Expected Salary value should be numeric.';
                messageMgr.ShowError('* Expected Salary value should be numeric.');
                return false;
            }
            //--------End of Addition---------

            //Added By Ravi 11-Dec-2018
            if (document.getElementById(parntId + 'txtSkillSet').value.length > 2000) {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Skill Set value should be Less then 2000 charachters';

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // document.getElementById(parntId + 'lblErrMsg2').innerHTML = '* Skill Set value should be Less then 2000 charachters';
                messageMgr.ShowError('* Skill Set value should be Less then 2000 characters');
                return false;
            }

            //---- Added By Ravi 14-Aug-2019 (Tsk-Id 857)   
            var arrhdnIsDocMandate = ['hdnIsCanDoc1Mandatory', 'hdnIsCanDoc2Mandatory', 'hdnIsCanDoc3Mandatory', 'hdnIsCanDoc4Mandatory', 'hdnIsCanDoc5Mandatory'];
            var arrhdnDoc = ['hdnCanDoc1', 'hdnCanDoc2', 'hdnCanDoc3', 'hdnCanDoc4', 'hdnCanDoc5'];
            var arrFUCanDoc = ['fuCanDocument1', 'fuCanDocument2', 'fuCanDocument3', 'fuCanDocument4', 'fuCanDocument5'];
            var arrlblCanDoc = ['lblCanDocument1', 'lblCanDocument2', 'lblCanDocument3', 'lblCanDocument4', 'lblCanDocument5'];
            for (var i = 0; i < arrhdnIsDocMandate.length; i++) {

                var lblName = $('#' + parntId + arrlblCanDoc[i]).text();
                if (getValById(arrhdnIsDocMandate[i]) == ""Y"") {
                    lblName = $('#' + parntId + arrlblCanDoc[i]).text().substr(0, $('#' + parntId + arrlblCanDoc[i]).text().length - 1);
                    if (getValById(arrhdnDoc[i]) == """") {
                        if (getValById(arrFUCanDoc[i]) == """") {
                            var ErrMsg = ""* "" + lblName + "" is mandatory."";
                            //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                            //setTextById(""lblErrMsg"", ErrMsg);

                            //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                            //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                            // setTextById(""lblErrMsg2"", ErrMsg);
                            messageMgr.ShowError(ErrMsg);
                            $('#' + parntId + arrFUCanDoc[i]).focus();
                            return false;
                        }
                    }
                }
                if (getValById(arrFUCanDoc[i]) != """") {
                    var FileName = getValById(arrFUCanDoc[i]).split('\\')[getValById(arrFUCanDoc[i]).split('\\').length - 1];
                    if (FileName.length > 50) {
                        var ErrLenMsg = ""* File name of "" + lblName + "" should not be more than 50 characters."";
                        //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                        //setTextById(""lblErrMsg"", ErrLenMsg);

                        //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                        //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                        //setTextById(""lblErrMsg2"", ErrLenMsg);
                        messageMgr.ShowError(ErrLenMsg);
                        $('#' + parntId + arrFUCanDoc[i]).focus();
                        return false;
                    }
                }
            }

            //---- Added By Ravi 27-Apr-2020 (Tsk-Id 1571)     
            var strAlphNumSpaceRegex = /^[ a-zA-Z0-9]+$/;
            if (getValById('txtVisaStatus') != """" && !getValById('txtVisaStatus').match(strAlphNumSpaceRegex)) {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //setTextById('lblErrMsg', '* Special characters not allowed in visa status.')

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // setTextById('lblErrMsg2', '* Special characters not allowed in visa status.')
                messageMgr.ShowError('* Special characters not allowed in visa status.');
                return false;
            }

            if (getValById('txtNationality') != """" && !getValById('txtNationality').match(strAlphNumSpaceRegex)) {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                // setTextById('lblErrMsg', '* Special characters not allowed in Nationality.')

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // setTextById('lblErrMsg2', '* Special characters not allowed in Nationality.')
                messageMgr.ShowError('* Special characters not allowed in Nationality.');
                return false;
            }

            if (getValById('txtPosApplied') != """" && !getValById('txtPosApplied').match(strAlphNumSpaceRegex)) {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                // setTextById('lblErrMsg', '* Special characters not allowed in Position applied.')

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                //setTextById('lblErrMsg2', '* Special characters not allowed in Position applied.')
                messageMgr.ShowError('* Special characters not allowed in Position applied.');
                return false;
            }

            if (getValById('txtPrevOrg') != """" && !getValById('txtPrevOrg').match(strAlphNumSpaceRegex)) {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                // setTextById('lblErrMsg', '* Special characters not allowed in Previous organization name.')

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // setTextById('lblErrMsg2', '* Special characters not allowed in Previous organization name.')
                messageMgr.ShowError('* Special characters not allowed in Previous organization name.');
                return false;
            }

            if (getValById('txtDept') != """" && !getValById('txtDept').match(strAlphNumSpaceRegex)) {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //setTextById('lblErrMsg', '* Special characters not allowed in Department.')

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // setTextById('lblErrMsg2', '* Special characters not allowed in Department.')
                messageMgr.ShowError('* Special characters not allowed in Department.');
                return false;
            }

            if (getValById('txtQIDPOs') != """" && !getValById('txtQIDPOs').match(strAlphNumSpaceRegex)) {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //setTextById('lblErrMsg', '* Special charachter not allowed in QID position.')

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                //setTextById('lblErrMsg2', '* Special charachter not allowed in QID position.')
                messageMgr.ShowError('* Special charachter not allowed in QID position.');
                return false;
            }


            if (document.getElementById(parntId + 'lblErrMsg').innerHTML == '') {
                document.getElementById(parntId + 'lblErrMsg').setAttribute('class', '');

                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)   
                document.getElementById(parntId + 'lblErrMsg2').setAttribute('class', '');
            }

            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;

            document.getElementById(parntId + ""Button1"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""Button1"").disabled = true;

            __doPostBack('ctl00$B");
            #line default
            #line hidden
            #line 1 "C:\inetpub\Demo_SchPlus\recr\candidatemaster.aspx"
            
            #line default
            #line hidden
            #line 35503 "C:\inetpub\Demo_SchPlus\recr\candidatemaster.aspx"
 // Appending completes the literal begun above: 'ctl00$B' followed by
 // 'odyContentPlaceHolder$btnSave' gives ctl00$BodyContentPlaceHolder$btnSave, so both halves must
 // be edited together. Before that postback, ValidateForm greys and disables btnSave and Button1,
 // so a second click cannot submit again. This piece also holds the field helpers. validateNumber
 // accepts digits, whitespace and dots in txt_TotalExp. validateYears and validateMonths accept
 // digits only, and months must fall between 0 and 11, so '12' is rejected and the box is emptied.
 // restrictMaxChars cuts a value down to max_Length, and CheckUnCheck copies one checkbox's state
 // to every enabled box under .chkSelectChild.
 @__ctrl.Text = @__ctrl.Text + @"odyContentPlaceHolder$btnSave', '');

            return true;
            //            }
            //                return  true;
        }

        // Max Length Validation
        function restrictMaxChars(ctrl, max_Length) {
            if (ctrl) {
                if (ctrl.value.length > max_Length) {
                    ctrl.value = ctrl.value.substr(0, max_Length);
                }
            }
        }

        //Added by Mohan Rao on 09-Dec-2016 for Number validation
        function validateNumber() {

            document.getElementById(parntId + ""lblErrMsg"").innerHTML = """";
            document.getElementById(parntId + ""lblErrMsg"").setAttribute(""class"", ""warning"");

            //---- Added By Ravi 07-May-2020 (Bug-Id 5651)   
            document.getElementById(parntId + ""lblErrMsg2"").innerHTML = """";
            document.getElementById(parntId + ""lblErrMsg2"").setAttribute(""class"", ""warning"");

            var TotalExp = document.getElementById(parntId + 'txt_TotalExp').value;

            var expr = /^[0-9\s\.]+$/;

            if (!TotalExp.match(expr) && TotalExp != """") {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Please enter Number for Total Experience ."";

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // document.getElementById(parntId + 'lblErrMsg2').innerHTML = ""* Please enter Number for Total Experience ."";
                messageMgr.ShowError('* Please enter Number for Total Experience .');
                document.getElementById(parntId + 'txt_TotalExp').value = """";
                return false;
            }
            else {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = """";

                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)   
                document.getElementById(parntId + 'lblErrMsg2').innerHTML = """";
            }

            return true;
        }

        function validateYears() {


            var TotalExp = document.getElementById(parntId + 'txtYears').value;

            var expr = /^[0-9]+$/;

            if (!TotalExp.match(expr) && TotalExp != """") {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Please enter Number for Total Experience Years ."";

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                //document.getElementById(parntId + 'lblErrMsg2').innerHTML = ""* Please enter Number for Total Experience Years ."";
                messageMgr.ShowError('* Please enter Number for Total Experience Years .');
                document.getElementById(parntId + 'txtYears').value = """";
                return false;
            }
            else {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = """";

                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)   
                document.getElementById(parntId + 'lblErrMsg2').innerHTML = """";
            }

            return true;
        }


        function validateMonths() {

            var TotalExp = document.getElementById(parntId + 'txtMonths').value;

            var expr = /^[0-9]+$/;

            if (!TotalExp.match(expr) && TotalExp != """") {
                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Please enter Number for Total Experience Months."";

                //commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // document.getElementById(parntId + 'lblErrMsg2').innerHTML = ""* Please enter Number for Total Experience Months."";
                messageMgr.ShowError('* Please enter Number for Total Experience Months.');
                document.getElementById(parntId + 'txtMonths').value = """";
                return false;
            }
            else if (TotalExp > 11 || TotalExp < 0) {
                // commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                // document.getElementById(parntId + 'lblErrMsg').innerHTML = ""* Total Experience Months should be between 0 to 11."";

                // commented to add toaster on 21/10/2020 by Arun for PMS Task 259
                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)
                // document.getElementById(parntId + 'lblErrMsg2').innerHTML = ""* Total Experience Months should be between 0 to 11."";
                messageMgr.ShowError('* Total Experience Months should be between 0 to 11.');
                document.getElementById(parntId + 'txtMonths').value = """";
                return false;
            }
            else {
                document.getElementById(parntId + 'lblErrMsg').innerHTML = """";

                //---- Added By Ravi 07-May-2020 (Bug-Id 5651)   
                document.getElementById(parntId + 'lblErrMsg2').innerHTML = """";
            }

            return true;
        }

        // ---------- Added By Ravi 23-Apr-2019 (Tsk-Id 592) ----------  -->
        function dataTableinit() {
        //Added on 06-Feb-2026 For sch plus TASK ID:11599
        DataTableConfig.noDatatable = true;
        DataTableConfig.defaultSortOrder = 'desc';
        //End sch plus TASK ID:11599
            $('.tblGrid').applyDataTable();
        }


        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        //Added by nikhil
        function OpenEmployeeDetails() {
            try {
                var filter = document.getElementById(parntId + 'hdnCanExEmp').value;
                if (filter == """") {
                    messageMgr.ShowInfo('* Please select Ex-Employee');
                    return;
                }
                window.open(""../MISHR/ManagerDesk.aspx?canexemp="" + filter, ""EmployeeDetails"", ""left=10,top=10,height=600,width=950,scrollbar=yes,resizable=yes"");
            }
            catch (ex) { }
        }

         
    </script>
";

#line default
#line hidden
            // Records this page as the template that contains the control, tying the literal to
            // the page instance that built it rather than to any other template.
            @__ctrl.TemplateControl = this;
            // The returned text ends its script with two more functions. dataTableinit sets
            // DataTableConfig.noDatatable and a descending default sort before applying DataTable
            // to .tblGrid tables. OpenEmployeeDetails shows an info toast when hdnCanExEmp is
            // empty; otherwise it opens ManagerDesk.aspx with that value passed as canexemp.
            return @__ctrl;
        }
    }
}

#pragma warning restore CS1591
