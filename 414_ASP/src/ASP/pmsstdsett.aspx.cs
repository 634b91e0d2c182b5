/*
 * Builds one literal block of page markup: two script includes, CSS for fieldsets and the formula
 * table, and the client-side functions that check and toggle fields in the tabbed settings form.
 * The partial class derives from PMSStdSett and also implements IHttpHandler. Its one method here
 * creates a fresh LiteralControl on each call, ties it to this page, records trace data for it and
 * returns it. The scripts find controls by ids built from the prefix parntId plus the tab panel
 * and control names, so those server ids must stay in step with the strings here. Warning 1591
 * (missing XML comment on a visible member) is switched off for the file and restored after the
 * namespace.
 */
#pragma warning disable 1591

namespace ASP
{
    
    public partial class pms_pmsstdsett_aspx : global::PMSStdSett, System.Web.IHttpHandler {
        
        /// <summary>
        /// The attribute tells the debugger to treat this method as non-user code, so stepping
        /// passes over it. The method takes no input and always returns a new control with the same
        /// fixed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
                // In the markup, ChkNumber and NineBoxSetUpValidation return false after showing
                // an error through messageMgr.ShowError, and true when every check passes.
                // ChkNumber lets '0' through on purpose, because Number('0') is falsy. The
                // nine-box checks give '0' no such exception, so a range value of 0 fails the
                // numeric check. Its ranges must rise strictly. For example, column 1 from 1 to 2
                // and column 2 from 3 to 4 pass, but column 2 starting at 2 fails, since 2 <= 2.
                // Those checks run only while chkGenerate9BoxSetUp is ticked.
                System.Web.UI.LiteralControl @__ctrl;
                    // The literal also holds toggle and input helpers. myFunction empties every
                    // nine-box field when the box is unticked and puts fixed default colour
                    // strings back into the nine colour fields. setcontorl ticks and disables the
                    // three goal-library boxes while goal-based tasks are ticked. setKPIcontorl
                    // unticks and disables the KPI level and average boxes. On document ready it
                    // runs with jsPageLoad, so the first state matches. IsRangedNumber accepts
                    // control keys (code 31 or below) and digits 48 to 57, so '.' (46) is refused.
                    // onlynumberwithDecimal turns '7.5' into '7.50' and anything empty or
                    // non-numeric into '0.00'.
                    @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <style type=""text/css"">
        .style1 {
            width: 23%;
            height: 23px;
        }

        .input1 {
            margin-left: 0px;
        }

        .style2 {
            width: 33%;
            height: 23px;
        }

        fieldset {
            border: 1px solid #dddddd;
            padding: 10px;
        }

        .reimSettFormula {
            border-collapse: collapse;
        }

            .reimSettFormula td {
                padding: 5px;
            }

                .reimSettFormula td:nth-child(even) {
                    padding-right: 10px !important;
                    border-right: 1px solid #E8E8E8;
                    border-top: 1px solid #E8E8E8;
                    border-bottom: 1px solid #E8E8E8;
                    background-color: #FAFFEE;
                }


                .reimSettFormula td:nth-child(odd) {
                    /*padding-left: 10px !important;*/
                    border-left: 1px solid #E8E8E8;
                    border-top: 1px solid #E8E8E8;
                    border-bottom: 1px solid #E8E8E8;
                }

            .reimSettFormula .formulaAbbr {
                font-weight: bold;
            }

        .ajax__htmleditor_editor_bottomtoolbar {
            display: none;
        }

        #OrderlblErrMsg {
            width: 40% !important;
            margin-bottom: 1%;
        }

        chkfont {
            font-weight: bold !important;
        }
    </style>
    <script type=""text/javascript"" language=""javascript"">
        function ValidateAddDefault() {
            if (confirm(""This will change your existing setting with default settings.\n Do you want to continue?"") == false) {
                return false;
            }
            else {
                return true;
            }
        }

        function ChkNumber() {
            $('#' + parntId + 'lblMsg1').text('');
            $('#' + parntId + 'lblMsgT1').text('');
            if (!Number(document.getElementById(parntId + ""TabContainer1_pnlGeneralSett_txtDefaultWtgValue"").value) && document.getElementById(parntId + ""TabContainer1_pnlGeneralSett_txtDefaultWtgValue"").value != '0') {
                //commented to add toaster on 05/11/2020 by Alex for PMS Task 259
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Please enter numbers only in Default rating value for employee target."";
                //document.getElementById(parntId + ""lblErrMsgT1"").innerHTML = ""* Please enter numbers only in Default rating value for employee target."";
                messageMgr.ShowError(""* Please enter numbers only in Default rating value for employee target."");
                return false;
            }

            if (!Number(document.getElementById(parntId + ""TabContainer1_pnlGeneralSett_txtMaxEmpGoalDef"").value) && document.getElementById(parntId + ""TabContainer1_pnlGeneralSett_txtMaxEmpGoalDef"").value != '0') {
                //commented to add toaster on 05/11/2020 by Alex for PMS Task 259
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Please enter numbers only in Maximum number of goals employee(self) can add for Appraisal period."";
                //document.getElementById(parntId + ""lblErrMsgT1"").innerHTML = ""* Please enter numbers only in Maximum number of goals employee(self) can add for Appraisal period."";
                messageMgr.ShowError(""* Please enter numbers only in Maximum number of goals employee(self) can add for Appraisal period."");
                return false;
            }
            //Added By Sam  06-Mar-2019 (Tsk-Id ) 
            if ($('#' + parntId + 'TabContainer1_pnlGeneralSett_txtDecimalValue').val() > 10) {
                //commented to add toaster on 05/11/2020 by Alex for PMS Task 259
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Please enter Decimal Value Less Then 10."";
                // document.getElementById(parntId + ""TabContainer1_pnlGeneralSett_lblErrMsgT1"").innerHTML = ""* Please enter Decimal Value Less Then 10."";
                messageMgr.ShowError(""* Please enter Decimal Value Less Then 10."");
                return false;
            }
            return true;
        }

        function NineBoxSetUpValidation() {
            $('#' + parntId + 'lblMsg1').text('');

            var chkGenerate9BoxSetUp = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_chkGenerate9BoxSetUp"");
            var txtCol1Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol1Range1"");
            var txtCol1Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol1Range2"");
            var txtCol2Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol2Range1"");
            var txtCol2Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol2Range2"");
            var txtCol3Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol3Range1"");
            var txtCol3Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol3Range2"");
            var txtRow1Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow1Range1"");
            var txtRow1Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow1Range2"");
            var txtRow2Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow2Range1"");
            var txtRow2Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow2Range2"");
            var txtRow3Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow3Range1"");
            var txtRow3Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow3Range2"");
            var txtRow3Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow3Range2"");
            var txtCol1Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol1Title"");
            var txtCol2Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol2Title"");
            var txtCol3Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol3Title"");
            var txtRow1Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow1Title"");
            var txtRow2Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow2Title"");
            var txtRow3Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow3Title"");
            var txtLabelXTitle = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtLabelXTitle"");
            var txtLabelYTitle = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtLabelYTitle"");

            var txtBox1Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox1Title"");
            var txtBox1Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox1Desc"");
            var txtBox1Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox1Color"");
            var txtBox2Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox2Title"");
            var txtBox2Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox2Desc"");
            var txtBox2Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox2Color"");
            var txtBox3Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox3Title"");
            var txtBox3Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox3Desc"");
            var txtBox3Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox3Color"");
            var txtBox4Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox4Title"");
            var txtBox4Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox4Desc"");
            var txtBox4Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox4Color"");
            var txtBox5Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox5Title"");
            var txtBox5Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox5Desc"");
            var txtBox5Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox5Color"");
            var txtBox6Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox6Title"");
            var txtBox6Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox6Desc"");
            var txtBox6Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox6Color"");
            var txtBox7Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox7Title"");
            var txtBox7Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox7Desc"");
            var txtBox7Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox7Color"");
            var txtBox8Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox8Title"");
            var txtBox8Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox8Desc"");
            var txtBox8Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox8Color"");
            var txtBox9Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox9Title"");
            var txtBox9Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox9Desc"");
            var txtBox9Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox9Color"");


            if (chkGenerate9BoxSetUp.checked) {

                if (!Number(txtCol1Range1.value)) {
                    messageMgr.ShowError(""* Please enter number only in Column 1 Range"");
                    return false;
                }
                if (!Number(txtCol1Range2.value)) {
                    messageMgr.ShowError(""* Please enter number only in Column 1 Range"");
                    return false;
                }
                if (!Number(txtCol2Range1.value)) {
                    messageMgr.ShowError(""* Please enter number only in Column 2 Range"");
                    return false;
                }
                if (!Number(txtCol2Range2.value)) {
                    messageMgr.ShowError(""* Please enter number only in Column 2 Range"");
                    return false;
                }
                if (!Number(txtCol3Range1.value)) {
                    messageMgr.ShowError(""* Please enter number only in Column 3 Range"");
                    return false;
                }
                if (!Number(txtCol3Range2.value)) {
                    messageMgr.ShowError(""* Please enter number only in Column 3 Range"");
                    return false;
                }
                if (!Number(txtRow1Range1.value)) {
                    messageMgr.ShowError(""* Please enter number only in Row 1 Range"");
                    return false;
                }
                if (!Number(txtRow1Range2.value)) {
                    messageMgr.ShowError(""* Please enter number only in Row 1 Range"");
                    return false;
                }
                if (!Number(txtRow2Range1.value)) {
                    messageMgr.ShowError(""* Please enter number only in Row 2 Range"");
                    return false;
                }
                if (!Number(txtRow2Range2.value)) {
                    messageMgr.ShowError(""* Please enter number only in Row 2 Range"");
                    return false;
                }
                if (!Number(txtRow3Range1.value)) {
                    messageMgr.ShowError(""* Please enter number only in Row 3 Range"");
                    return false;
                }
                if (!Number(txtRow3Range2.value)) {
                    messageMgr.ShowError(""* Please enter number only in Row 3 Range"");
                    return false;
                }

                if (Number(txtCol1Range2.value) <= Number(txtCol1Range1.value)) {
                    messageMgr.ShowError(""Column 1 Range To Must Be Greater Than Column 1 Range From"");
                    txtCol1Range2.focus();
                    return false;
                }
                if (Number(txtCol2Range2.value) <= Number(txtCol2Range1.value)) {
                    messageMgr.ShowError(""Column 2 Range To Must Be Greater Than Column 2 Range From"");
                    txtCol2Range2.focus();
                    return false;
                }

                if (Number(txtCol3Range2.value) <= Number(txtCol3Range1.value)) {
                    messageMgr.ShowError(""Column 3 Range To Must Be Greater Than Column 3 Range From"");
                    txtCol3Range2.focus();
                    return false;
                }
                if (Number(txtCol2Range1.value) <= Number(txtCol1Range2.value)) {
                    messageMgr.ShowError(""Column 2 Range From Must Be Greater Than Column 1 Range To"");
                    txtCol1Range2.focus();
                    return false;
                }
                if (Number(txtCol3Range1.value) <= Number(txtCol2Range2.value)) {
                    messageMgr.ShowError(""Column 3 Range From Must Be Greater Than Column 2 Range To"");
                    txtCol1Range2.focus();
                    return false;
                }

                if (Number(txtRow1Range2.value) <= Number(txtRow1Range1.value)) {
                    messageMgr.ShowError(""Row 1 Range To Must Be Greater Than Row 1 Range From"");
                    txtRow1Range2.focus();
                    return false;
                }
                if (Number(txtRow2Range2.value) <= Number(txtRow2Range1.value)) {
                    messageMgr.ShowError(""Row 2 Range To Must Be Greater Than Row 2 Range From"");
                    txtRow2Range2.focus();
                    return false;
                }
                if (Number(txtRow3Range2.value) <= Number(txtRow3Range1.value)) {
                    messageMgr.ShowError(""Row 3 Range To Must Be Greater Than Row 3 Range From"");
                    txtRow3Range2.focus();
                    return false;
                }
                if (Number(txtRow2Range1.value) <= Number(txtRow1Range2.value)) {
                    messageMgr.ShowError(""Row 2 Range From Must Be Greater Than Row 1 Range To"");
                    txtRow2Range1.focus();
                    return false;
                }
                if (Number(txtRow3Range1.value) <= Number(txtRow2Range2.value)) {
                    messageMgr.ShowError(""Row 3 Range From Must Be Greater Than Row 2 Range To"");
                    txtRow3Range1.focus();
                    return false;
                }

                if (txtCol1Title.value == """") {
                    messageMgr.ShowError(""Please Enter Column 1 Range Title"");
                    txtCol1Title.focus();
                    return false;
                }

                if (txtCol2Title.value == """") {
                    messageMgr.ShowError(""Please Enter Column 2 Range Title"");
                    txtCol2Title.focus();
                    return false;
                }

                if (txtCol3Title.value == """") {
                    messageMgr.ShowError(""Please Enter Column 3 Range Title"");
                    txtCol3Title.focus();
                    return false;
                }

                if (txtRow1Title.value == """") {
                    messageMgr.ShowError(""Please Enter Row 1 Range Title"");
                    txtRow1Title.focus();
                    return false;
                }

                if (txtRow2Title.value == """") {
                    messageMgr.ShowError(""Please Enter Row 2 Range Title"");
                    txtRow2Title.focus();
                    return false;
                }

                if (txtRow3Title.value == """") {
                    messageMgr.ShowError(""Please Enter Row 3 Range Title"");
                    txtRow3Title.focus();
                    return false;
                }

                if (txtLabelXTitle.value == """") {
                    messageMgr.ShowError(""Please Enter Label X Title"");
                    txtLabelXTitle.focus();
                    return false;
                }
                if (txtLabelYTitle.value == """") {
                    messageMgr.ShowError(""Please Enter Label Y Title"");
                    txtLabelYTitle.focus();
                    return false;
                }
            }

            return true;
        }

        function myFunction() {
            // Get the checkbox
            var chkGenerate9BoxSetUp = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_chkGenerate9BoxSetUp"");
            var txtCol1Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol1Range1"");
            var txtCol1Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol1Range2"");
            var txtCol2Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol2Range1"");
            var txtCol2Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol2Range2"");
            var txtCol3Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol3Range1"");
            var txtCol3Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol3Range2"");
            var txtRow1Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow1Range1"");
            var txtRow1Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow1Range2"");
            var txtRow2Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow2Range1"");
            var txtRow2Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow2Range2"");
            var txtRow3Range1 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow3Range1"");
            var txtRow3Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow3Range2"");
            var txtRow3Range2 = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow3Range2"");
            var txtCol1Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol1Title"");
            var txtCol2Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol2Title"");
            var txtCol3Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtCol3Title"");
            var txtRow1Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow1Title"");
            var txtRow2Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow2Title"");
            var txtRow3Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtRow3Title"");
            var txtLabelXTitle = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtLabelXTitle"");
            var txtLabelYTitle = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtLabelYTitle"");

            var txtBox1Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox1Title"");
            var txtBox1Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox1Desc"");
            var txtBox1Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox1Color"");
            var txtBox2Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox2Title"");
            var txtBox2Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox2Desc"");
            var txtBox2Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox2Color"");
            var txtBox3Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox3Title"");
            var txtBox3Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox3Desc"");
            var txtBox3Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox3Color"");
            var txtBox4Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox4Title"");
            var txtBox4Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox4Desc"");
            var txtBox4Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox4Color"");
            var txtBox5Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox5Title"");
            var txtBox5Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox5Desc"");
            var txtBox5Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox5Color"");
            var txtBox6Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox6Title"");
            var txtBox6Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox6Desc"");
            var txtBox6Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox6Color"");
            var txtBox7Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox7Title"");
            var txtBox7Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox7Desc"");
            var txtBox7Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox7Color"");
            var txtBox8Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox8Title"");
            var txtBox8Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox8Desc"");
            var txtBox8Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox8Color"");
            var txtBox9Title = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox9Title"");
            var txtBox9Desc = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox9Desc"");
            var txtBox9Color = document.getElementById(parntId + ""TabContainer1_pnl9BoxSetup_txtBox9Color"");


            if (chkGenerate9BoxSetUp.checked == false) {
                txtCol1Range1.value = """";
                txtCol1Range2.value = """";
                txtCol2Range1.value = """";
                txtCol2Range2.value = """";
                txtCol3Range1.value = """";
                txtCol3Range2.value = """";
                txtRow1Range1.value = """";
                txtRow1Range2.value = """";
                txtRow2Range1.value = """";
                txtRow2Range2.value = """";
                txtRow3Range1.value = """";
                txtRow3Range2.value = """";
                txtRow3Range2.value = """";
                txtCol1Title.value = """";
                txtCol2Title.value = """";
                txtCol3Title.value = """";
                txtRow1Title.value = """";
                txtRow2Title.value = """";
                txtRow3Title.value = """";
                txtBox1Title.value = """";
                txtBox1Desc.value = """";
                txtBox1Color.value = ""c4b104"";
                txtBox2Title.value = """";
                txtBox2Desc.value = """";
                txtBox2Color.value = ""04c4a4"";
                txtBox3Title.value = """";
                txtBox3Desc.value = """";
                txtBox3Color.value = ""058dab"";
                txtBox4Title.value = """";
                txtBox4Desc.value = """";
                txtBox4Color.value = ""04c4a4"";
                txtBox5Title.value = """";
                txtBox5Desc.value = """";
                txtBox5Color.value = ""058dab"";
                txtBox6Title.value = """";
                txtBox6Desc.value = """";
                txtBox6Color.value = ""ab7905"";
                txtBox7Title.value = """";
                txtBox7Desc.value = """";
                txtBox7Color.value = ""058dab"";
                txtBox8Title.value = """";
                txtBox8Desc.value = """";
                txtBox8Color.value = ""ab7905"";
                txtBox9Title.value = """";
                txtBox9Desc.value = """";
                txtBox9Color.value = ""ed8653"";
                txtLabelXTitle.value = """";
                txtLabelYTitle.value = """";

            }

        }

        //--- Added by Chris Lee on 10-Jan-2018 ---
        function setcontorl() {
            if ($('#' + parntId + 'TabContainer1_pnlGeneralSett_chkGoalBasedTask').is(':checked')) {
                $('#' + parntId + 'TabContainer1_pnlGeneralSett_chkAllowEmpSelGoalFrmLib').prop('checked', true);
                $('#' + parntId + 'TabContainer1_pnlGeneralSett_chkAllowAprSelGoalFrmLib').prop('checked', true);
                $('#' + parntId + 'TabContainer1_pnlGeneralSett_chkAllowHRSelGoalFrmLib').prop('checked', true);

                $('#' + parntId + 'TabContainer1_pnlGeneralSett_chkAllowEmpSelGoalFrmLib').prop('disabled', true);
                $('#' + parntId + 'TabContainer1_pnlGeneralSett_chkAllowAprSelGoalFrmLib').prop('disabled', true);
                $('#' + parntId + 'TabContainer1_pnlGeneralSett_chkAllowHRSelGoalFrmLib').prop('disabled', true);
            }
            else {
                $('#' + parntId + 'TabContainer1_pnlGeneralSett_chkAllowEmpSelGoalFrmLib').prop('disabled', false);
                $('#' + parntId + 'TabContainer1_pnlGeneralSett_chkAllowAprSelGoalFrmLib').prop('disabled', false);
                $('#' + parntId + 'TabContainer1_pnlGeneralSett_chkAllowHRSelGoalFrmLib').prop('disabled', false);
            }
        }

        function setKPIcontorl() {
            var chkShowKPISectionalScoreCal = document.getElementById(parntId + ""TabContainer1_pnlscorecardsetup_chkShowKPISectionalScoreCal"");
            if (chkShowKPISectionalScoreCal.checked == false) {
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel1Rating').prop('checked', false);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel2Rating').prop('checked', false);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel3Rating').prop('checked', false);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel4Rating').prop('checked', false);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel5Rating').prop('checked', false);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIAverageScore').prop('checked', false);

                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel1Rating').prop('disabled', true);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel2Rating').prop('disabled', true);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel3Rating').prop('disabled', true);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel4Rating').prop('disabled', true);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel5Rating').prop('disabled', true);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIAverageScore').prop('disabled', true);
            }
            else
            {
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel1Rating').prop('disabled', false);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel2Rating').prop('disabled', false);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel3Rating').prop('disabled', false);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel4Rating').prop('disabled', false);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIHODLevel5Rating').prop('disabled', false);
                $('#' + parntId + 'TabContainer1_pnlscorecardsetup_chkShowKPIAverageScore').prop('disabled', false);
            }
        }

        //Added By Sam  06-Mar-2019 (Tsk-Id ) 
        function IsRangedNumber(evt) {
            evt = (evt) ? evt : window.event;
            var charCode = (evt.which) ? evt.which : evt.keyCode;
            if (charCode > 31 && (charCode < 48 || charCode > 57)) {
                return false;
            }
            return true;
        }

        //---- Added By Sam 27-Feb-2020 (Tsk-Id 1413)   
        $(document).ready(function () {
            jsPageLoad();
            setKPIcontorl();
        });

        function jsPageLoad() {
            $("".cOrder"").change(function () {
                var selectedDDL = $(this);
                $('#OrderlblErrMsg').text('');
                $("".cOrder"").not(this).each(function (i, e) {
                    if ($(e).val() == selectedDDL.val() && $(e).val() != """") {
                        $('#OrderlblErrMsg').text('Order ' + selectedDDL.val() + ' is already selected.')
                        selectedDDL.val('');
                        return false;
                    }
                });
            });
        }

        //Added by Chris L. on 12-Oct-2021, PMS TID:1425
        function CalCorrectionFactorKRAGoal() {

            //Hide Checkbox , PMS Bug ID:2323
            //if ($('#' + parntId + 'TabContainer1_pnlGeneralSett_chkCorrFactorforKRA').is("":checked"") == true) {
            //    $(""#"" + parntId + ""TabContainer1_pnlGeneralSett_txtCorrFactorforKRA"").prop('disabled', false);

            //}
            //else {
            //    $(""#"" + parntId + ""TabContainer1_pnlGeneralSett_txtCorrFactorforKRA"").prop('disabled', true);
            //    $(""#"" + parntId + ""TabContainer1_pnlGeneralSett_txtCorrFactorforKRA"").val('');
            //}

            //if ($('#' + parntId + 'TabContainer1_pnlGeneralSett_chkCorrFactorforGoal').is("":checked"") == true) {
            //    $(""#"" + parntId + ""TabContainer1_pnlGeneralSett_txtCorrFactorforGoal"").prop('disabled', false);
            //}
            //else {
            //    $(""#"" + parntId + ""TabContainer1_pnlGeneralSett_txtCorrFactorforGoal"").prop('disabled', true);
            //    $(""#"" + parntId + ""TabContainer1_pnlGeneralSett_txtCorrFactorforGoal"").val('');
            //}
        }

        function bindYaxis() {
            if ($(""#ctl00_BodyContentPlaceHolder_TabContainer1_pnl9BoxSetup_ddlXaxis"").val() == ""Goal"") {
                $(""#ctl00_BodyContentPlaceHolder_TabContainer1_pnl9BoxSetup_ddlYaxis"").val(""KRA"");
            }
            else {
                $(""#ctl00_BodyContentPlaceHolder_TabContainer1_pnl9BoxSetup_ddlYaxis"").val(""Goal"");
            }

        }

        function bindXaxis() {
            if ($(""#ctl00_BodyContentPlaceHolder_TabContainer1_pnl9BoxSetup_ddlYaxis"").val() == ""Goal"") {
                $(""#ctl00_BodyContentPlaceHolder_TabContainer1_pnl9BoxSetup_ddlXaxis"").val(""KRA"");
            }
            else {
                $(""#ctl00_BodyContentPlaceHolder_TabContainer1_pnl9BoxSetup_ddlXaxis"").val(""Goal"");
            }

        }

        //Added  on 04-April-2024 For PMS Task ID:4378

        function VaildationRatingslab() {
            var txtfromRating = document.getElementById(parntId + ""TabContainer1_pnlRatingslabsetup_txtFromRating"");
            var txtToRating = document.getElementById(parntId + ""TabContainer1_pnlRatingslabsetup_txtToRating"");
            var txtremark = document.getElementById(parntId + ""TabContainer1_pnlRatingslabsetup_txtRemark"");
            var txtRating = document.getElementById(parntId + ""TabContainer1_pnlRatingslabsetup_txtLegend"");

            if (txtfromRating.value == """") {
                messageMgr.ShowError(""* Please Enter From Rating "");
                return false;
            }
            if (txtToRating.value == """") {
                messageMgr.ShowError(""* Please Enter To Rating "");
                return false;
            }
            if (txtremark.value == """") {
                messageMgr.ShowError(""* Please Enter Remark "");
                return false;
            }
            if (txtRating.value == """") {
                messageMgr.ShowError(""* Please Enter Legend "");
                return false;
            }
            return true;
        }

        function onlynumberwithDecimal(evt) {

             var txtfromRating = document.getElementById(parntId + ""TabContainer1_pnlRatingslabsetup_txtFromRating"").value;
            var txtToRating = document.getElementById(parntId + ""TabContainer1_pnlRatingslabsetup_txtToRating"").value;

            if (txtfromRating != """" && Number(txtfromRating)) {
                document.getElementById(parntId + 'TabContainer1_pnlRatingslabsetup_txtFromRating').value = parseFloat(txtfromRating).toFixed(2);
            }
            else {
                document.getElementById(parntId + 'TabContainer1_pnlRatingslabsetup_txtFromRating').value = '0.00';
            }

            if (txtToRating != """" && Number(txtToRating)) {
                document.getElementById(parntId + 'TabContainer1_pnlRatingslabsetup_txtToRating').value = parseFloat(txtToRating).toFixed(2);
            }
            else {
                document.getElementById(parntId + 'TabContainer1_pnlRatingslabsetup_txtToRating').value = ""0.00"";
            }

            return true;
        }
        //End


        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        //function ontabchnage() {

        //    var Tabcontainer = document.getElementById(parntId + ""__tab_ctl00_BodyContentPlaceHolder_TabContainer1_pnlscorecardsetup"");
        //    alert(Tabcontainer.tabIndex);
        //    if (Tabcontainer.tabIndex == 6) {
        //        __doPostBack('TabContainer1_pnlscorecardsetup_btnpostback', '');
        //    }

        //}


        function Tab_SelectionChanged(sender,e)
        { 
            //alert(sender.get_activeTabIndex());
            if (sender.get_activeTabIndex() == 5 || sender.get_activeTabIndex() == 6) {
                $('#ctl00_BodyContentPlaceHolder_TabContainer1_pnlscorecardsetup_btnpostback').click();
            }
        } 


    </script>
");
                // Ties the literal to this page as its template control, so it belongs to the page
                // that built it. Without this, the control would have no owning template.
                @__ctrl.TemplateControl = this;
                // Passes the control to the base-class trace helper, with the numbers and flag
                // exactly as given. This runs after TemplateControl is set, so the traced control
                // already carries its owner.
                __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1044, 35024, true });
                // Returns the new instance. A second call builds a separate LiteralControl with
                // identical text, so the caller decides where the single instance is added.
                return __ctrl;
        }
    }
}

#pragma warning restore 1591
