#pragma warning disable 1591

namespace ASP {
    using AjaxControlToolkit;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Microsoft.Reporting.WebForms;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_roster_rosterreport_aspx : global::Atten_Roster_RosterReport, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_roster_rosterreport_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Atten/Roster/RosterReport.aspx";
            if ((global::ASP.atten_roster_rosterreport_aspx.@__initialized == false)) {
                dependencies = new string[12];
                dependencies[0] = "~/Atten/Roster/RosterReport.aspx.cs";
                dependencies[1] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[4] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[5] = "~/MasterPg.master";
                dependencies[6] = "~/Atten/Roster/RosterReport.aspx";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                global::ASP.atten_roster_rosterreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.atten_roster_rosterreport_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../../navbar_files/SpineLapp.js' type='text/javascript'></script>
    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        584,
                        235,
                        true});
            return @__ctrl;
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type traceHelpersType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualSt" +
                    "udio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken" +
                    "=b03f5f7f11d50a3a", false, false);
            if ((traceHelpersType != null)) {
                return traceHelpersType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.atten_roster_rosterreport_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.atten_roster_rosterreport_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""../../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script type='text/javascript' language='javascript'>

        function ValidateForm() {
            document.getElementById(parntId + ""lblErrMsg"").innerHTML = """";
            // document.getElementById(parntId + ""lblErrMsg"").setAttribute('class', 'warning');
            if (ValidateDate(""txtFrom"") == false) {
                //commented to add toaster on 02/11/2020 by Arun for PMS Task 259
               // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""From date should be in dd-MMM-yy format."";
                messageMgr.ShowError(""* From date should be in dd-MMM-yy format."");
                return false;
            }
            if (ValidateDate(""txtTo"") == false) {
                //commented to add toaster on 02/11/2020 by Arun for PMS Task 259
                //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""To date should be in dd-MMM-yy format."";
                 messageMgr.ShowError(""* To date should be in dd-MMM-yy format."");
                return false;
            }
            if (CompdareDate(""txtFrom"", ""txtTo"") == false) {
                //commented to add toaster on 02/11/2020 by Arun for PMS Task 259
               // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From date can not be greater than to date."";
                messageMgr.ShowError(""* From date can not be greater than to date."");
                return false;
            }

            document.getElementById(parntId + ""btnShow"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnShow"").disabled = true;
            document.getElementById(parntId + ""btnClear"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnShow', '');

            return true;
        }

        //---- Added By Kiran 14-Sep-2020 (Tsk-Id 164)
        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openSearch(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            if (hdnQuery == ""RosterMaster"") {
                var datepopup = window.open(""../../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
            else {
                var datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            //---- Commented and Changed By Kiran 06-Jan-2020 (Tsk-Id 1290)
            //var datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

            var datepopup = window.open(""../../GenericMultiSearch.aspx?CallFrom="" + hdnQuery +
                ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value +
                ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value,
                ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

        }
    </script>
");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        908,
                        3731,
                        true});
            return @__ctrl;
        }
        
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4743,
                        21,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager";
            @__ctrl.ScriptMode = System.Web.UI.ScriptMode.Release;
            @__ctrl.EnablePartialRendering = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4764,
                        135,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4899,
                        10,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4990,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                        <tr>
                            <td class='SpineTD'>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5052,
                        210,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelFormTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelFormTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelFormTitle";
            @__ctrl.Text = "Shift Roster Assignment Report";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5262,
                        96,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td style=""height: 40px"">
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5358,
                        185,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5543,
                        69,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5612,
                        305,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblRptType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRptType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRptType";
            @__ctrl.Text = "Report Type *";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5917,
                        75,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5992,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "SRAR";
            @__ctrl.Text = "Shift Roster Assignment Report";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "MELR";
            @__ctrl.Text = "Missing Employee List in Roster";
            return @__ctrl;
        }
        
        private void @__BuildControl__control12(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }
        
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldpRptType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dpRptType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpRptType";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control12(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dpRptType_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6131,
                        497,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <span data-newfeature=""407_360_518""></span>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6628,
                        313,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblFromDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFromDate";
            @__ctrl.Text = "Roster From *";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6941,
                        76,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td style=""padding-left: 0px"">
                                            <table width=""100%"">
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7017,
                        355,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFrom() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFrom";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(113, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7372,
                        69,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7441,
                        58,
                        true});
            return @__ctrl;
        }
        
        private AjaxControlToolkit.CalendarExtender @__BuildControlCalendarextender1() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.Calendarextender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Calendarextender1";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image1";
            @__ctrl.TargetControlID = "txtFrom";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7499,
                        285,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        <input id=""image1"" src=""../../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                            type=""image"" />
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7784,
                        402,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblToDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblToDate";
            @__ctrl.Text = "To *";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8186,
                        65,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8251,
                        175,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtTo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(113, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8426,
                        67,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8493,
                        58,
                        true});
            return @__ctrl;
        }
        
        private AjaxControlToolkit.CalendarExtender @__BuildControlCalendarextender2() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.Calendarextender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Calendarextender2";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image2";
            @__ctrl.TargetControlID = "txtTo";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8551,
                        283,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        <input id=""image2"" src=""../../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px""
                                                            type=""image"" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8834,
                        670,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblCompany() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCompany";
            @__ctrl.Text = "Company Name";
            @__ctrl.ToolTip = "Compnay Name";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9504,
                        97,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9601,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCompanyName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCompanyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtCompanyName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9740,
                        110,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearchSingle('HdnCompany','txtHFld','Company')"">
                                                <img id=""imgCmp"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../../Images/emp1.gif""
                                                    width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9850,
                        674,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            @__ctrl.ToolTip = "Grade Name";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10524,
                        86,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10610,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10749,
                        102,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                                <img id=""Img1"" align=""middle"" border=""0"" src=""../../Images/emp1.gif"" width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10851,
                        577,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.ToolTip = "Branch Name";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11428,
                        89,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11517,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11656,
                        103,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                <img id=""Img3"" align=""middle"" border=""0"" src=""../../Images/emp1.gif"" width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11759,
                        579,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            @__ctrl.ToolTip = "Department Name";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12338,
                        101,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12439,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12578,
                        101,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                                <img id=""Img4"" align=""middle"" border=""0"" src=""../../Images/emp1.gif"" width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12679,
                        581,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13260,
                        95,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13355,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13494,
                        105,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                                <img id=""Img5"" align=""middle"" border=""0"" src=""../../Images/emp1.gif"" width=""16"" height=""16"" /></a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13599,
                        537,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14136,
                        83,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14219,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14358,
                        101,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                                <img id=""Img6"" align=""middle"" border=""0"" src=""../../Images/emp1.gif"" width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14459,
                        575,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15034,
                        95,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15129,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15268,
                        105,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                                <img id=""Img7"" align=""middle"" border=""0"" src=""../../Images/emp1.gif"" width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15373,
                        583,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15956,
                        86,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16042,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16181,
                        102,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnGroup','txtHFld','Group')"">
                                                <img id=""Img8"" align=""middle"" border=""0"" src=""../../Images/emp1.gif"" width=""16"" height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr style=""height: 28px;"">
                                        <td class=""tdwidth"">
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16283,
                        615,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblEmployeeStatus() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmployeeStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployeeStatus";
            @__ctrl.Text = "Status";
            @__ctrl.ToolTip = "Employee Status";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16898,
                        101,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td colspan=""2"">
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16999,
                        151,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control40() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control41() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control42() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control43() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        private void @__BuildControl__control39(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl4);
        }
        
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoEmp() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdoEmp";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control39(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17150,
                        710,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>

                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17860,
                        226,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Employee";
            @__ctrl.ToolTip = "Employee Name";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18086,
                        91,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18177,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18316,
                        100,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')"">
                                                <img id=""imgEmp"" align=""middle"" border=""0"" src=""../../Images/emp1.gif"" width=""16""
                                                    height=""16"" />
                                            </a>
                                        </td>
                                        <td></td>
                                    </tr>
                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18416,
                        561,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19056,
                        46,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Roster Name";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19102,
                        69,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19171,
                        42,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control48() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19052,
                        166,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19264,
                        46,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRosterName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRosterName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRosterName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input1";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19310,
                        109,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <a href=""javascript:openSearch('HdnRosterId','txtHFld','RosterMaster')"">
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19419,
                        168,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlimg2() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.img2 = @__ctrl;
            @__ctrl.ID = "img2";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            @__ctrl.Src = "~/Images/emp1.gif";
            @__ctrl.Width = 16;
            @__ctrl.Height = 16;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19587,
                        158,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19745,
                        42,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control51() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtRosterName();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlImage @__ctrl4;
            @__ctrl4 = this.@__BuildControlimg2();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19260,
                        532,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control55() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19834,
                        9,
                        false});
            return @__ctrl;
        }
        
        private void @__BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl3);
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrRoster() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trRoster = @__ctrl;
            @__ctrl.ID = "trRoster";
            this.@__BuildControl__control47(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18977,
                        909,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19886,
                        134,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20108,
                        139,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td colspan=""4"">
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20372,
                        287,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20776,
                        54,
                        true});
            return @__ctrl;
        }
        
        private usercontrols_extragroupfilter_ascx @__BuildControlExtraGroupFilter1() {
            usercontrols_extragroupfilter_ascx @__ctrl;
            @__ctrl = new usercontrols_extragroupfilter_ascx();
            this.ExtraGroupFilter1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ExtraGroupFilter1";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20830,
                        62,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20892,
                        50,
                        true});
            return @__ctrl;
        }
        
        private void @__BuildControl__control59(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control60();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            usercontrols_extragroupfilter_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlExtraGroupFilter1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control59));
            @__ctrl.ID = "UpdatePanel2";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20659,
                        365,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td style=""height: 5px""></td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td>
                                            <table>
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21024,
                        659,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnShow() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnShow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnShow";
            @__ctrl.Text = "Show";
            @__ctrl.ToolTip = "Show Report";
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.Click += new System.EventHandler(this.btnShow_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21683,
                        200,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21883,
                        58,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Reset";
            @__ctrl.ToolTip = "Clear Selection";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21941,
                        107,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22048,
                        175,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                <img src=""../../images/ajax-loader.gif"" class=""repVwLoadIcon"" alt=""Loading "" />
                                                                <span class=""repVwLoadMsg"">Please wait..........</span>
                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22478,
                        328,
                        true});
            return @__ctrl;
        }
        
        private void @__BuildControl__control65(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control66();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control65));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            @__ctrl.DisplayAfter = 500;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22223,
                        681,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td></td>
                                    </tr>
                                    <tr>
                                        <td style=""height: 5px""></td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22904,
                        621,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Panel @__BuildControlvwReportForm() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.vwReportForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "vwReportForm";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabelFormTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblRptType();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControldpRptType();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblFromDate();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtFrom();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl13);
            AjaxControlToolkit.CalendarExtender @__ctrl14;
            @__ctrl14 = this.@__BuildControlCalendarextender1();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllblToDate();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.@__BuildControltxtTo();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl19);
            AjaxControlToolkit.CalendarExtender @__ctrl20;
            @__ctrl20 = this.@__BuildControlCalendarextender2();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControllblCompany();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.TextBox @__ctrl24;
            @__ctrl24 = this.@__BuildControltxtCompanyName();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.TextBox @__ctrl28;
            @__ctrl28 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.TextBox @__ctrl32;
            @__ctrl32 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.TextBox @__ctrl36;
            @__ctrl36 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.Label @__ctrl38;
            @__ctrl38 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.TextBox @__ctrl40;
            @__ctrl40 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.Label @__ctrl42;
            @__ctrl42 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.TextBox @__ctrl44;
            @__ctrl44 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.Label @__ctrl46;
            @__ctrl46 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.WebControls.TextBox @__ctrl48;
            @__ctrl48 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.WebControls.Label @__ctrl50;
            @__ctrl50 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.WebControls.TextBox @__ctrl52;
            @__ctrl52 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.WebControls.Label @__ctrl54;
            @__ctrl54 = this.@__BuildControllblEmployeeStatus();
            @__parser.AddParsedSubObject(@__ctrl54);
            global::System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.WebControls.RadioButtonList @__ctrl56;
            @__ctrl56 = this.@__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl56);
            global::System.Web.UI.LiteralControl @__ctrl57;
            @__ctrl57 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.WebControls.Label @__ctrl58;
            @__ctrl58 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl58);
            global::System.Web.UI.LiteralControl @__ctrl59;
            @__ctrl59 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.WebControls.TextBox @__ctrl60;
            @__ctrl60 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl60);
            global::System.Web.UI.LiteralControl @__ctrl61;
            @__ctrl61 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl62;
            @__ctrl62 = this.@__BuildControltrRoster();
            @__parser.AddParsedSubObject(@__ctrl62);
            global::System.Web.UI.LiteralControl @__ctrl63;
            @__ctrl63 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl63);
            global::System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl64);
            global::System.Web.UI.LiteralControl @__ctrl65;
            @__ctrl65 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.UpdatePanel @__ctrl66;
            @__ctrl66 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl66);
            global::System.Web.UI.LiteralControl @__ctrl67;
            @__ctrl67 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.WebControls.Button @__ctrl68;
            @__ctrl68 = this.@__BuildControlbtnShow();
            @__parser.AddParsedSubObject(@__ctrl68);
            global::System.Web.UI.LiteralControl @__ctrl69;
            @__ctrl69 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.WebControls.Button @__ctrl70;
            @__ctrl70 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl70);
            global::System.Web.UI.LiteralControl @__ctrl71;
            @__ctrl71 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.UpdateProgress @__ctrl72;
            @__ctrl72 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl72);
            global::System.Web.UI.LiteralControl @__ctrl73;
            @__ctrl73 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl73);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5008,
                        18529,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23537,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""98%"">
                        <tr>
                            <td class=""SpineTD"">
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23617,
                        208,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblReportVwHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblReportVwHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblReportVwHeader";
            @__ctrl.Text = "Shift Roster Assignment Report";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23825,
                        99,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr style=""height: 40px"">
                            <td>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23924,
                        185,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label13";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.CssClass = "spnErrMsg";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24109,
                        88,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table style=""width: 100%"">
                                    <tr>
                                        <td style=""height: 40px"">
                                            <table width=""100%"" cellpadding=""0"" cellspacing=""0"">
                                                <tr>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24197,
                        568,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.Font.Bold = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24765,
                        68,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td align=""right"">
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24833,
                        189,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25127,
                        58,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Back to selection";
            @__ctrl.ID = "btnBack";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25185,
                        91,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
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
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25276,
                        622,
                        true});
            return @__ctrl;
        }
        
        private Microsoft.Reporting.WebForms.ReportViewer @__BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportViewer1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25898,
                        149,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                                <tr style=""height: 20px"">
                                    <td></td>
                                </tr>
                    </table>
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26047,
                        325,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Panel @__BuildControlvwReportViewer() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.vwReportViewer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "vwReportViewer";
            @__ctrl.Visible = false;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control69();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblReportVwHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl10);
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl11;
            @__ctrl11 = this.@__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl12);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23555,
                        2829,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26384,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26402,
                        47,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26449,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26467,
                        53,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26520,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26538,
                        87,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26625,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26643,
                        89,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26732,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26750,
                        85,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26835,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26853,
                        93,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26946,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26964,
                        85,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27049,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27067,
                        93,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27160,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27178,
                        87,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27265,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27283,
                        83,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27366,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnRosterId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnRosterId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnRosterId";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnRosterId_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27384,
                        93,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27477,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpStatus";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27495,
                        52,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27547,
                        18,
                        true});
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnCompany() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnCompany = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCompany";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCompany_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27565,
                        91,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27656,
                        14,
                        true});
            return @__ctrl;
        }
        
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlvwReportForm();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControlvwReportViewer();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.HiddenField @__ctrl8;
            @__ctrl8 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.HiddenField @__ctrl10;
            @__ctrl10 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.HiddenField @__ctrl20;
            @__ctrl20 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.HiddenField @__ctrl24;
            @__ctrl24 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.HiddenField @__ctrl26;
            @__ctrl26 = this.@__BuildControlHdnRosterId();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.HiddenField @__ctrl28;
            @__ctrl28 = this.@__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.HiddenField @__ctrl30;
            @__ctrl30 = this.@__BuildControlHdnCompany();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl31);
        }
        
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4909,
                        22807,
                        false});
            return @__ctrl;
        }
        
        private global::System.Web.UI.LiteralControl @__BuildControl__control90() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    </div>
");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27716,
                        14,
                        true});
            return @__ctrl;
        }
        
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        private void @__BuildControlTree(atten_roster_rosterreport_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            @__ctrl.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.atten_roster_rosterreport_aspx.@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1221652357;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.atten_roster_rosterreport_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
