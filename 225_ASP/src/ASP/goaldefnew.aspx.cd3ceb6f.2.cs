/*
 * Builds the hidden fields, whitespace literals, data source, closing markup and client script
 * that finish the goal definition form page, one control per method. Each builder creates a
 * control and, for named controls, stores it in the matching page field. It then sets
 * TemplateControl to this page, sets the ID, reports the control through
 * __PageInspector_SetTraceData and returns it to the caller. The last literal holds the
 * browser-side script: search and calendar popups, form validation, select-all checkboxes and text
 * length caps. That script finds server controls by putting parntId in front of their IDs.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class pms_goaldefnew_aspx : global::PMS_GoalDefNew, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// DebuggerNonUserCode tells the debugger to treat this method as non-user code, so
        /// stepping passes over it. Every builder in this class carries the same attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAllowSelGoalFrmLib() {
 // Each call makes a new HiddenField, so calling this builder a second time would replace the
 // instance held in hdnAllowSelGoalFrmLib with the newer one.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // The instance is stored in the page field before it is returned, so the rest of the
            // page class can read and set its Value, including the value the browser posts back.
            this.hdnAllowSelGoalFrmLib = ctrl;
            // Setting TemplateControl makes this page the template that contains the control.
            ctrl.TemplateControl = this;
            // The ID sets the element id and form name used on the client. The script in the last
            // literal builds element ids as parntId plus a server ID, so renaming an ID here
            // breaks any script lookup that uses the old name.
            ctrl.ID = "hdnAllowSelGoalFrmLib";
// The flag is false for the named server controls and true for the plain literals. The numbers
// follow on from each other: 49187 + 61 = 49248, which is the first number in the next builder,
// and the chain holds through the closing-markup literal (50137 + 80).
__PageInspector_SetTraceData(new object[] {ctrl, null, 49187, 61, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control213() {
 // Holds only two line breaks and indentation. LiteralControl writes its text as-is, so this
 // carries no data and only spaces out the HTML between neighbouring controls.
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                    ");
            
            ctrl.TemplateControl = this;
// The flag is true here, as it is for every LiteralControl in this class.
__PageInspector_SetTraceData(new object[] {ctrl, null, 49248, 24, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
 // Only the ID and owner are set in this method. Connection, command and parameter properties of
 // SqlDataSource1 keep their default values here.
 global::System.Web.UI.WebControls.SqlDataSource ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = ctrl;
            // Same owner assignment as the hidden fields, so the data source belongs to this page
            // like every other control built here.
            ctrl.TemplateControl = this;
            ctrl.ID = "SqlDataSource1";
__PageInspector_SetTraceData(new object[] {ctrl, null, 49272, 74, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control214() {
 // Same text as the literal before SqlDataSource1, but it is a separate instance, because one
 // control object can have only one parent in the control tree.
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 49346, 24, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnlblGoalDefinition() {
 // Like the other hidden fields, its Value goes out in the page and comes back with the posted
 // form, so the page can carry data across round trips without showing it.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // The field name and the ID are the same string, which holds for every hidden field in
            // this class.
            this.hdnlblGoalDefinition = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnlblGoalDefinition";
__PageInspector_SetTraceData(new object[] {ctrl, null, 49370, 60, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control215() {
 // Holds one line break plus indentation, shorter than the two-break literals above. This is the
 // separator used between consecutive hidden fields from here down.
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 49430, 22, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnlblGoalDesc() {
 // Same build steps as the fields above, with the instance kept in hdnlblGoalDesc.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnlblGoalDesc = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnlblGoalDesc";
__PageInspector_SetTraceData(new object[] {ctrl, null, 49452, 54, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control216() {
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 49506, 22, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnlblTargetValue() {
 // Creates the control for hdnlblTargetValue. Its Value arrives empty on a first request and holds
 // what the browser posted on a postback.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnlblTargetValue = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnlblTargetValue";
__PageInspector_SetTraceData(new object[] {ctrl, null, 49528, 57, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control217() {
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 49585, 22, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnlblHODValue() {
 // Builds the hidden field stored in hdnlblHODValue, with the same ownership and ID steps as the
 // others.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnlblHODValue = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnlblHODValue";
__PageInspector_SetTraceData(new object[] {ctrl, null, 49607, 54, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control218() {
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 49661, 22, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnlblWtgValue() {
 // Builds the hdnlblWtgValue hidden field. Nothing else is configured in this method, so its Value
 // starts out empty.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnlblWtgValue = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnlblWtgValue";
__PageInspector_SetTraceData(new object[] {ctrl, null, 49683, 54, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control219() {
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 49737, 22, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnlblApproverfeedback() {
 // Builds hdnlblApproverfeedback. Its ID keeps the lowercase f exactly as written, and any lookup
 // by that ID has to match it.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnlblApproverfeedback = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnlblApproverfeedback";
__PageInspector_SetTraceData(new object[] {ctrl, null, 49759, 62, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control220() {
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 49821, 22, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnlblTargetDate() {
 // Builds hdnlblTargetDate. It is a plain HiddenField, so its Value stays a string, and nothing in
 // this method checks a date format.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnlblTargetDate = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnlblTargetDate";
__PageInspector_SetTraceData(new object[] {ctrl, null, 49843, 56, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control221() {
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 49899, 22, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnlblIsProper() {
 // Builds hdnlblIsProper. Like the other hidden fields, its Value is a string and is not limited
 // to any set of values here.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnlblIsProper = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnlblIsProper";
__PageInspector_SetTraceData(new object[] {ctrl, null, 49921, 54, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control222() {
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 49975, 22, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnlblMeasurementScale() {
 // Builds hdnlblMeasurementScale, the last of the hdnlbl fields, using the same steps as the ones
 // before it.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnlblMeasurementScale = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnlblMeasurementScale";
__PageInspector_SetTraceData(new object[] {ctrl, null, 49997, 62, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control223() {
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 50059, 22, true});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnPmsCategoryID() {
 // The script reads this field by id, as parntId + 'hdnPmsCategoryID', in openSearchWithFilter. It
 // passes the value as PmsCategoryFilter only when chkEmpCategory is checked; otherwise it sends
 // an empty string. Changing the ID here breaks that lookup.
 global::System.Web.UI.WebControls.HiddenField ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // Stored in hdnPmsCategoryID so that server code can set the category value the script
            // reads later.
            this.hdnPmsCategoryID = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "hdnPmsCategoryID";
__PageInspector_SetTraceData(new object[] {ctrl, null, 50081, 56, false});
            return ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control224() {
 // Closes the cell, row, table and div that wrap the hidden fields above, then indents for what
 // follows.
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n\r\n    ");
            
            ctrl.TemplateControl = this;
__PageInspector_SetTraceData(new object[] {ctrl, null, 50137, 80, true});
            return ctrl;
        }
        
        /// <summary>
        /// The script in this literal hands a target to its popups. openSearch, openCalendar and
        /// openSearchWithFilter each first write parntId + ref into the hidden field named by
        /// hdnfield, so the popup knows which box to fill. openSearch opens GenericSerach.aspx with
        /// CallFrom=hdnQuery and FilterCond2=frgldefhr when HdnGoalCall holds 'hr', or frgldef
        /// otherwise. For AppraisalPeriodFltrCond it also appends hdnFilterCond's value.
        /// openSearchWithFilter sends reqfor=HR for PMS_HREmployeeList and FilterCond otherwise,
        /// and both of its branches add PmsCategoryFilter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control225() {
 // ValidateFrm stops at the first failing check, shows its message through messageMgr.ShowInfo and
 // returns false. Print order must be non-empty and positive: '0' and 'abc' both fail, because
 // Number gives 0 or NaN. txtAlias must be non-empty. txtEmpValue, txtQualiRating and txtTargetDt
 // are checked only if they exist on the page, and the date only when it is filled in. Unless
 // lblGoalType reads Objectives or Feedback, txtWtg, txtGraceWtg and txtCompWtg must be non-empty,
 // numeric and non-negative, and txtCompWtg must be at most 100, so 150 fails.
 global::System.Web.UI.LiteralControl ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script>\r\n\r\n        function dataTableinit() {\r\n            DataTableConfig.noDatatable = true;\r\n            $(\'.tblGrid\').applyDataTable();\r\n        }\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup;\r\n            if (hdnQuery == \"AppraisalPeriodFltrCond\") {\r\n                var PMSCategoryFilter = $(\'#\' + parntId + \'hdnFilterCond\').val();\r\n                if (document.getElementById(parntId + \'HdnGoalCall\').value == \'hr\') { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond2=frgldefhr&\" + PMSCategoryFilter, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n                else { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond2=frgldef&\" + PMSCategoryFilter, \"Search\", \"left=5,top=140,height=285,width=985,scrollbars=1\"); }\r\n            }\r\n            else {\r\n                if (document.getElementById(parntId + \'HdnGoalCall\').value == \'hr\') { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond2=frgldefhr\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n                else { datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond2=frgldef\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n            }\r\n        }\r\n\r\n        function openCalendar(ref, hdnfield) {\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../ShowCalender.aspx\", \"Calender\", \"left=5,top=140,height=233,width=250,titlebar=0\");\r\n        }\r\n\r\n        function openSearchWithFilter(ref, hdnfield, hdnQuery) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n            var datepopup;\r\n            var checkbox = document.getElementById(parntId + \"chkEmpCategory\");\r\n            var vPmsCategoryID = \"\";\r\n\r\n            if (checkbox.checked) {\r\n                vPmsCategoryID = document.getElementById(parntId + \"hdnPmsCategoryID\").value;\r\n            }\r\n\r\n            //if (hdnQuery == \'PMS_HREmployeeList\') {\r\n            //    datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n            //}\r\n            //else {\r\n            //    datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + \"hdnFilterCond\").value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n            //}\r\n\r\n            if (hdnQuery == \'PMS_HREmployeeList\') {\r\n                    datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&reqfor=HR&PmsCategoryFilter=\" + vPmsCategoryID, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n                }\r\n                else {\r\n                    datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + \"hdnFilterCond\").value + \"&PmsCategoryFilter=\" + vPmsCategoryID, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n                }\r\n                       \r\n        }\r\n\r\n        function IMG1_onclick() {\r\n\r\n        }\r\n\r\n        function ValidateFrm() {\r\n            if (getValById(\'txtGoalPrintOrder\') == \'\') {\r\n                messageMgr.ShowInfo(\'* Print order can not be empty.\');\r\n                return false;\r\n            } else if (!Number(getValById(\'txtGoalPrintOrder\')) || Number(getValById(\'txtGoalPrintOrder\')) <= 0) {\r\n                messageMgr.ShowInfo(\"*  Print order should be numeric and greater than zero.\");\r\n                return false;\r\n            } else if (getValById(\'txtAlias\') == \'\') {\r\n                messageMgr.ShowInfo(\'* Goal can not be empty.\');\r\n                return false;\r\n            } else if ($(getFullJQId(\'txtEmpValue\')).length > 0 && getValById(\'txtEmpValue\') == \'\') {\r\n                messageMgr.ShowInfo(\'* Target value can not be empty.\');\r\n                return false;\r\n            } else if ($(getFullJQId(\'txtEmpValue\')).length > 0 && isNaN(getValById(\'txtEmpValue\'))) {\r\n                messageMgr.ShowInfo(\'* Target value should be numeric\');\r\n                return false;\r\n            } else if ($(getFullJQId(\'txtEmpValue\')).length && Number(getValById(\'txtEmpValue\')) < 0) {\r\n                messageMgr.ShowInfo(\'* Negative values are not allowed in Target value.\');\r\n                return false;\r\n            } else if ($(getFullJQId(\'txtQualiRating\')).length > 0 && isNaN(getValById(\'txtQualiRating\'))) {\r\n                messageMgr.ShowInfo(\"* Qualifying Rating should be numeric.\");\r\n                return false;\r\n            } else if ($(getFullJQId(\'txtTargetDt\')).length > 0 && getValById(\'txtTargetDt\') != \'\' && !ValidateDate(\'txtTargetDt\')) {\r\n                messageMgr.ShowInfo(\'* Target Date should be in dd-MMM-yy format.\');\r\n                return false;\r\n            }\r\n\r\n            if ($(getFullJQId(\'lblGoalType\')).text() != \'Objectives\' && $(getFullJQId(\'lblGoalType\')).text() != \'Feedback\') {\r\n                if (getValById(\'txtWtg\') == \'\') {\r\n                    messageMgr.ShowInfo(\'* Rating can not be empty.\');\r\n                    return false;\r\n                } else if (isNaN(getValById(\'txtWtg\'))) {\r\n                    messageMgr.ShowInfo(\"* Rating should be numeric.\");\r\n                    return false;\r\n                } else if (Number(getValById(\'txtWtg\')) < 0) {\r\n                    messageMgr.ShowInfo(\'* Negative values are not allowed in Rating.\');\r\n                    return false;\r\n                } else if (getValById(\'txtGraceWtg\') == \'\') {\r\n                    messageMgr.ShowInfo(\'* Grace Weightage can not be empty.\');\r\n                    return false;\r\n                } else if (isNaN(getValById(\'txtGraceWtg\'))) {\r\n                    messageMgr.ShowInfo(\"* Grace Weightage should be numeric.\");\r\n                    return false;\r\n                } else if (Number(getValById(\'txtGraceWtg\')) < 0) {\r\n                    messageMgr.ShowInfo(\'* Negative values are not allowed in Grace Weightage.\');\r\n                    return false;\r\n                } else if (getValById(\'txtCompWtg\') == \'\') {\r\n                    messageMgr.ShowInfo(\'* Weightage can not be empty.\');\r\n                    return false;\r\n                } else if (isNaN(getValById(\'txtCompWtg\'))) {\r\n                    messageMgr.ShowInfo(\"* Weightage should be numeric.\");\r\n                    return false;\r\n                } else if (Number(getValById(\'txtCompWtg\')) < 0) {\r\n                    messageMgr.ShowInfo(\'* Negative values are not allowed in Weightage.\');\r\n                    return false;\r\n                } else if (Number(getValById(\'txtCompWtg\')) > 100) {\r\n                    messageMgr.ShowInfo(\"* Weightage should be less than or equal to 100.\");\r\n                    return false;\r\n                }\r\n            }\r\n\r\n            return true;\r\n        }\r\n\r\n        function CheckUnCheck(ctrl) {\r\n            if ($(ctrl).is(\':checked\')) { $(\'.chkSelectChild :checkbox\').not(\':disabled\').prop(\'checked\', true); }\r\n            else { $(\'.chkSelectChild :checkbox\').not(\':disabled\').prop(\'checked\', false); }\r\n        }\r\n\r\n        function keyPressChk(txtbox) {\r\n            var keyId = event.keyCode;\r\n            var txtVal = new String(document.getElementById(txtbox).value);\r\n\r\n            if (txtVal.length > 255) {\r\n                document.getElementById(txtbox).value = txtVal.substr(0, 255);\r\n            }\r\n        }\r\n        function keyPressChk1(txtbox) {\r\n            var keyId = event.keyCode;\r\n            var txtVal = new String(document.getElementById(txtbox).value);\r\n\r\n            if (txtVal.length > 300) {\r\n                document.getElementById(txtbox).value = txtVal.substr(0, 300);\r\n            }\r\n        }\r\n\r\n        function keyPressChk2(txtbox) {\r\n            var keyId = event.keyCode;\r\n            var txtVal = new String(document.getElementById(txtbox).value);\r\n\r\n            if (txtVal.length > 2500) {\r\n                document.getElementById(txtbox).value = txtVal.substr(0, 2500);\r\n            }\r\n        }\r\n\r\n        function Validate() {\r\n\r\n        }\r\n\r\n        //Added by jonas \r\n        $(document).ready(function () {\r\n            if (getValById(\'HdnGoalCall\') == \'head\') {\r\n                $(\'#tdUtility\').addClass(\'hidden\');\r\n            }\r\n        });\r\n\r\n    </script>\r\n");
            
            ctrl.TemplateControl = this;
// The rest of the script does the following. dataTableinit sets DataTableConfig.noDatatable before
// applying the table plugin to .tblGrid. CheckUnCheck copies the header box's state to every
// enabled checkbox under .chkSelectChild. keyPressChk, keyPressChk1 and keyPressChk2 cut a text
// box to 255, 300 or 2500 characters. On document ready, #tdUtility is hidden when HdnGoalCall
// holds 'head'.
__PageInspector_SetTraceData(new object[] {ctrl, null, 50335, 8544, true});
            return ctrl;
        }
    }
}
