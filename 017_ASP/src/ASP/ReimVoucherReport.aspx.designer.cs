namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class reim_reimvoucherreport_aspx : global::ReimVoucherReport, global::System.Web.IHttpHandler {
        
        public reim_reimvoucherreport_aspx() {
            this.AppRelativeVirtualPath = "~/Reim/ReimVoucherReport.aspx";
            if ((global::ASP.reim_reimvoucherreport_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[14];
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[3] = "~/UserControls/Pay99MasterFilter.ascx";
                dependencies[4] = "~/UserControls/Pay99MasterFilter.ascx.cs";
                dependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[6] = "~/MasterPg.master.cs";
                dependencies[7] = "~/Reim/ReimVoucherReport.aspx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[9] = "~/UserControls/UserAgreement.ascx";
                dependencies[10] = "~/Reim/ReimVoucherReport.aspx";
                dependencies[11] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[12] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[13] = "~/UserControls/Disclaimer.ascx";
                global::ASP.reim_reimvoucherreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.reim_reimvoucherreport_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

		protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            @__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.reim_reimvoucherreport_aspx.@__fileDependencies);
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled; // not in Mono's System.Web
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1128, 151, true});
            return @__ctrl;
        }

		private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
		{
			global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
			if (helperType != null)
			{
				return helperType.GetMethod(helperName);
			}
			return null;
		}

		private void __PageInspector_SetTraceData(object[] parameters)
		{
			if (__PageInspector_SetTraceDataMethod != null)
			{
				__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
			}
		}

		private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

		private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" language=""javascript"" type=""text/javascript""></script>
    <script language=""javascript"" type=""text/javascript"">

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            else {
                datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            if (document.getElementById(parntId + 'hdnCall').value == 'hr') { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
            else { datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1""); }
        }


        function ValidateReimPeriod() {
            var i = 0;

            var fromDttemp = document.getElementById(parntId + ""txtFromDate"").value;
            var fromDt = getDate(fromDttemp);

            var toDttemp = document.getElementById(parntId + ""txtToDate"").value;
            var toDt = getDate(toDttemp);


            var mPeriod = new String(document.getElementById(parntId + ""drpPeriod"").value);
            var mperiodtemp = mPeriod.split(""-"");

            var mfromPeriod = new String(mperiodtemp[0]).split("","");
            var mtoPeriod = new String(mperiodtemp[1]).split("","");


            var startdt = new Date(mfromPeriod[1], monthNo(mfromPeriod[0].trim()), 1);

            var enddt = new Date();
            enddt = lastDateInMonth(monthNo(mtoPeriod[0].trim()), mtoPeriod[1]);


            if ((fromDt < startdt || fromDt > enddt) || (toDt < startdt || toDt > enddt)) {
                messageMgr.ShowError(""* Datess should be within the selected period."");
                return false;
            }

            return true;
        }

        function ValidateForm() {

            document.getElementById(parntId + ""lblErrMsg"").innerHTML = """";
            document.getElementById(parntId + ""lblMsg"").innerHTML = """";

            if (ValidateDate('txtFromDate') == false) {
                messageMgr.ShowError(""* Voucher from date should be in dd-MMM-yy format."");
                return false;
            }

            if (ValidateDate('txtToDate') == false) {
                messageMgr.ShowError(""* Voucher to date should be in dd-MMM-yy format."");
                return false;
            }

            if (CompdareDate('txtFromDate', 'txtToDate') == false) {
                messageMgr.ShowError(""* Voucher from date can not be greater than to date."");
                return false;
            }

            if ($(""#"" + parntId + ""txtAprFromDate"").val() != """") {
                if ($(""#"" + parntId + ""txtAprToDate"").val() == """") {
                    messageMgr.ShowError(""* Approved to date can not be blank."");
                    $('body').scrollTop('0');
                    return false;
                }
            }

            if ($(""#"" + parntId + ""txtAprFromDate"").val() != """") {
                if (ValidateDate('txtAprFromDate') == false) {
                    messageMgr.ShowError(""* Approved from date should be in dd-MMM-yy format."");
                    $('body').scrollTop('0');
                    return false;
                }
            }

            if ($(""#"" + parntId + ""txtAprToDate"").val() != """") {
                if (ValidateDate('txtAprToDate') == false) {
                    messageMgr.ShowError(""* Approved to date should be in dd-MMM-yy format."");
                    $('body').scrollTop('0');
                    return false;
                }
            }


            if (ValidateReimPeriod() == false) { return false; }

            return true;
        }

    </script>
");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1365, 8868, true});
            return @__ctrl;
        }

		private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2 = @__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10403, 6, true});
            return @__ctrl;
        }
        
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.ScriptMode = System.Web.UI.ScriptMode.Release;
            @__ctrl.EnablePartialRendering = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10409, 132, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10541, 21, true});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10954, 18, true});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table cellspacing=""0"" cellpadding=""0"" width=""750px"" class=""SpineTabBody"">
                        <tr>
                            <td class=""SpineTD"">
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11013, 210, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Reimbursement Voucher Report";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11223, 86, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td style=""height: 40px"" class=""padTop10 padBotm10"">
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11309, 212, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: static");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11521, 94, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11615, 34, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11649, 50, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <table border=""0"">
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 11699, 316, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Report Type :";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12015, 71, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12086, 139, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.RadioButton @__BuildControlrptSummery() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rptSummery = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rptSummery";
            @__ctrl.GroupName = "rptType";
            @__ctrl.Text = "Summary";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(rptSummery_CheckedChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12225, 214, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            &nbsp;&nbsp;
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12439, 104, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.RadioButton @__BuildControlrptDetails() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rptDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rptDetails";
            @__ctrl.GroupName = "rptType";
            @__ctrl.Text = "Details";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(rptDetails_CheckedChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12543, 199, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            &nbsp;&nbsp;
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12742, 104, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.RadioButton @__BuildControlrptListReport() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rptListReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rptListReport";
            @__ctrl.GroupName = "rptType";
            @__ctrl.Text = "List Report";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(rptListReport_CheckedChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12846, 209, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td></td>
                                        <td class=""padTop10 padBotm10"">
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13055, 302, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkShowAprDetls() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowAprDetls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkShowAprDetls";
            @__ctrl.Text = "Show Manager details";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13357, 80, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13437, 224, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Reimbursement Type";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13661, 76, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13737, 139, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpReimbursementType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpReimbursementType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpReimbursementType";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13876, 124, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""width: 155px;"">
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14000, 246, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "For the Period ";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14246, 73, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14319, 139, true});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14575, 54, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpPeriod() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpPeriod";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(298D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(drpPeriod_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14629, 268, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14897, 50, true});
            return @__ctrl;
        }
        
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2 = @__BuildControldrpPeriod();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control20);
            @__ctrl.ID = "UpdatePanel1";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14458, 571, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 15029, 224, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = " From Date *";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 15253, 70, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 15323, 139, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtFromDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.ValidationGroup = "groupSave";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 15462, 119, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 15581, 46, true});
            return @__ctrl;
        }
        
        private AjaxControlToolkit.CalendarExtender @__BuildControltxtFromDate_CalendarExtender2() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtFromDate_CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFromDate_CalendarExtender2";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtFromDate";
            @__ctrl.PopupButtonID = "imagebtn1";
            @__ctrl.Format = "dd-MMM-yy";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 15627, 280, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <input type=""image"" id=""imagebtn1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px"" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 15907, 378, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "To Date *";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 16285, 67, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 16352, 139, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltxtToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtToDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.ValidationGroup = "groupSave";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 16491, 117, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 16608, 46, true});
            return @__ctrl;
        }
        
        private AjaxControlToolkit.CalendarExtender @__BuildControltxtToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtToDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtToDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.PopupButtonID = "imagebtn2";
            @__ctrl.TargetControlID = "txtToDate";
            @__ctrl.Format = "dd-MMM-yy";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 16654, 275, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <input type=""image"" id=""imagebtn2"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px"" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 16929, 378, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Approved From Date";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 17307, 76, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 17383, 139, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAprFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAprFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtAprFromDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.ValidationGroup = "groupSave";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 17522, 122, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 17644, 46, true});
            return @__ctrl;
        }
        
        private AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender1() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender1";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtAprFromDate";
            @__ctrl.PopupButtonID = "Aprimagebtn1";
            @__ctrl.Format = "dd-MMM-yy";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 17690, 274, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <input type=""image"" id=""Aprimagebtn1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px"" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 17964, 381, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Approved To Date";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 18345, 74, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 18419, 139, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAprToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAprToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtAprToDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.ValidationGroup = "groupSave";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 18558, 120, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 18678, 46, true});
            return @__ctrl;
        }
        
        private AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender2() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender2";
            @__ctrl.Enabled = true;
            @__ctrl.PopupButtonID = "Aprimagebtn2";
            @__ctrl.TargetControlID = "txtAprToDate";
            @__ctrl.Format = "dd-MMM-yy";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 18724, 272, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <input type=""image"" id=""Aprimagebtn2"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px"" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 18996, 381, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Application Status";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 19377, 76, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 19453, 139, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpAppStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpAppStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpAppStatus";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 19592, 116, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"" style=""padding-left: 6px"">
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 19708, 262, true});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <tr>
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 20043, 158, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblCompany() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCompany";
            @__ctrl.Text = "Company Name";
            @__ctrl.ToolTip = "Compnay Name";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 20201, 97, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 20298, 163, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCompanyName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCompanyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtCompanyName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 20461, 110, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <a href=""javascript:openSearchSingle('HdnCompany','txtHFld','Company')"">
                                                        <img id=""imgCmp"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                            </tr>

                                            <tr>
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 20571, 694, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            @__ctrl.ToolTip = "Grade Name";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 21265, 86, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 21351, 175, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 21526, 102, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                                        <img id=""Img1"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 21628, 680, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.ToolTip = "Branch Name";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22308, 89, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22397, 175, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22572, 103, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                        <img id=""Img3"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 22675, 741, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            @__ctrl.ToolTip = "Department Name";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23416, 101, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23517, 175, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23692, 101, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                                        <img id=""Img4"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 23793, 743, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24536, 95, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24631, 175, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24806, 105, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                                        <img id=""Img5"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                            width=""16"" height=""16"" /></a>
                                                </td>
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 24911, 691, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25602, 83, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25685, 175, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25860, 101, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <a href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                                        <img id=""Img6"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 25961, 737, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 26698, 95, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 26793, 175, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 26968, 105, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <a href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                                        <img id=""Img7"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                                <td></td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 27073, 745, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 27818, 86, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""3"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 27904, 175, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 28079, 102, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <a href=""javascript:openSearch('HdnGroup','txtHFld','Group')"">
                                                        <img id=""Img8"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                                            width=""16"" height=""16"" />
                                                    </a>
                                                </td>
                                                <td></td>
                                            </tr>
                                            <tr style=""height: 28px;"">
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 28181, 761, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Status";
            @__ctrl.ToolTip = "Employee Status";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 28942, 91, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td colspan=""2"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 29033, 175, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control57() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control58() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control59() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control60() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        private void @__BuildControl__control56(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = @__BuildControl__control57();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = @__BuildControl__control58();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = @__BuildControl__control59();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = @__BuildControl__control60();
            @__ctrl.Add(@__ctrl4);
        }
        
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdoEmp";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control56(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(rdoEmp_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 29208, 758, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 29966, 264, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Employee";
            @__ctrl.ToolTip = "Employee Name";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 30230, 91, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
                                                <td colspan=""3"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 30321, 125, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 30446, 100, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')"">
                                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 30546, 199, true});
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlimgEmp() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgEmp = @__ctrl;
            @__ctrl.ID = "imgEmp";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "return IMG1_onclick()");
            @__ctrl.Src = "../Images/emp1.gif";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 30745, 117, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </a>
                                                </td>
                                            </tr>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"" style=""padding-left: 6px"" class=""padTop10"">
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 30862, 443, true});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 31422, 54, true});
            return @__ctrl;
        }
        
        private global::ASP.usercontrols_extragroupfilter_ascx @__BuildControlExtraGroupFilter1() {
            global::ASP.usercontrols_extragroupfilter_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrols_extragroupfilter_ascx();
            this.ExtraGroupFilter1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ExtraGroupFilter1";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 31476, 62, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 31538, 50, true});
            return @__ctrl;
        }
        
        private void @__BuildControl__control65(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control66();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.usercontrols_extragroupfilter_ascx @__ctrl2 = @__BuildControlExtraGroupFilter1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control65);
            @__ctrl.ID = "UpdatePanel3";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 31305, 365, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 31670, 236, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button @__BuildControlbtnViewReport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnViewReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnViewReport";
            @__ctrl.Text = "View Report";
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Click += new System.EventHandler(btnViewReport_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 31906, 231, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            &nbsp;");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32137, 52, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnReset";
            @__ctrl.Text = "Reset";
            @__ctrl.UseSubmitBehavior = true;
            @__ctrl.Click += new System.EventHandler(btnReset_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32189, 173, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                       
                                    </tr>
                                    <tr>
                                        <td style=""height: 10px;"" colspan=""2"">
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32362, 299, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32661, 47, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32708, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlfromPeriod() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.fromPeriod = @__ctrl;
            @__ctrl.ID = "fromPeriod";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32754, 50, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32804, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControltoPeriod() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.toPeriod = @__ctrl;
            @__ctrl.ID = "toPeriod";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32850, 48, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32898, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlmStartDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.mStartDate = @__ctrl;
            @__ctrl.ID = "mStartDate";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32944, 50, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 32994, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlmEndDate() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.mEndDate = @__ctrl;
            @__ctrl.ID = "mEndDate";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33040, 48, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33088, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlAprfromPeriod() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.AprfromPeriod = @__ctrl;
            @__ctrl.ID = "AprfromPeriod";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33134, 53, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33187, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlAprtoPeriod() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.AprtoPeriod = @__ctrl;
            @__ctrl.ID = "AprtoPeriod";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33233, 51, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33284, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnHODcaption() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnHODcaption = @__ctrl;
            @__ctrl.ID = "hdnHODcaption";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33330, 53, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33383, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCall() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCall = @__ctrl;
            @__ctrl.ID = "hdnCall";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33429, 47, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33476, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.ID = "hdnFilterCond";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33522, 53, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33575, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(HdnGrade_ValueChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33621, 87, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33708, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(HdnBranch_ValueChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33754, 89, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33843, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(HdnDept_ValueChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33889, 85, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 33974, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(HdnDivision_ValueChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34020, 93, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34113, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(HdnUnit_ValueChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34159, 85, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34244, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(HdnCategory_ValueChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34290, 93, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34383, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(HdnGroup_ValueChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34429, 87, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34516, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(HdnEmp_ValueChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34562, 83, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34645, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCompany() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCompany = @__ctrl;
            @__ctrl.ID = "HdnCompany";
            @__ctrl.ValueChanged += new System.EventHandler(HdnCompany_ValueChanged);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34691, 91, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34782, 46, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.ID = "hdnEmpStatus";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34828, 52, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 34880, 246, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Panel @__BuildControlpnlFitler() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFitler = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlFitler";
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = @__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = @__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = @__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = @__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = @__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = @__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = @__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.RadioButton @__ctrl10 = @__BuildControlrptSummery();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = @__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.RadioButton @__ctrl12 = @__BuildControlrptDetails();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = @__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.RadioButton @__ctrl14 = @__BuildControlrptListReport();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = @__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.CheckBox @__ctrl16 = @__BuildControlchkShowAprDetls();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = @__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18 = @__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = @__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.DropDownList @__ctrl20 = @__BuildControldrpReimbursementType();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = @__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22 = @__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = @__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.UpdatePanel @__ctrl24 = @__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = @__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Label @__ctrl26 = @__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27 = @__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.TextBox @__ctrl28 = @__BuildControltxtFromDate();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29 = @__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl29);
            AjaxControlToolkit.CalendarExtender @__ctrl30 = @__BuildControltxtFromDate_CalendarExtender2();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31 = @__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.Label @__ctrl32 = @__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33 = @__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.TextBox @__ctrl34 = @__BuildControltxtToDate();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35 = @__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl35);
            AjaxControlToolkit.CalendarExtender @__ctrl36 = @__BuildControltxtToDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37 = @__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.Label @__ctrl38 = @__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39 = @__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.TextBox @__ctrl40 = @__BuildControltxtAprFromDate();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41 = @__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl41);
            AjaxControlToolkit.CalendarExtender @__ctrl42 = @__BuildControlCalendarExtender1();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43 = @__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.Label @__ctrl44 = @__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45 = @__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.TextBox @__ctrl46 = @__BuildControltxtAprToDate();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47 = @__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl47);
            AjaxControlToolkit.CalendarExtender @__ctrl48 = @__BuildControlCalendarExtender2();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.LiteralControl @__ctrl49 = @__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.WebControls.Label @__ctrl50 = @__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.LiteralControl @__ctrl51 = @__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.WebControls.DropDownList @__ctrl52 = @__BuildControldrpAppStatus();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.LiteralControl @__ctrl53 = @__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54 = @__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.Label @__ctrl55 = @__BuildControllblCompany();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56 = @__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.TextBox @__ctrl57 = @__BuildControltxtCompanyName();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58 = @__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.Label @__ctrl59 = @__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60 = @__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.TextBox @__ctrl61 = @__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62 = @__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.Label @__ctrl63 = @__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64 = @__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.TextBox @__ctrl65 = @__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66 = @__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.WebControls.Label @__ctrl67 = @__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68 = @__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.WebControls.TextBox @__ctrl69 = @__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.LiteralControl @__ctrl70 = @__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.WebControls.Label @__ctrl71 = @__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.LiteralControl @__ctrl72 = @__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.WebControls.TextBox @__ctrl73 = @__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.LiteralControl @__ctrl74 = @__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.WebControls.Label @__ctrl75 = @__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.LiteralControl @__ctrl76 = @__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.WebControls.TextBox @__ctrl77 = @__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl77);
            System.Web.UI.LiteralControl @__ctrl78 = @__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl78);
            System.Web.UI.WebControls.Label @__ctrl79 = @__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl79);
            System.Web.UI.LiteralControl @__ctrl80 = @__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.WebControls.TextBox @__ctrl81 = @__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl81);
            System.Web.UI.LiteralControl @__ctrl82 = @__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl82);
            System.Web.UI.WebControls.Label @__ctrl83 = @__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.LiteralControl @__ctrl84 = @__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl84);
            System.Web.UI.WebControls.TextBox @__ctrl85 = @__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl85);
            System.Web.UI.LiteralControl @__ctrl86 = @__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl86);
            System.Web.UI.WebControls.Label @__ctrl87 = @__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl87);
            System.Web.UI.LiteralControl @__ctrl88 = @__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl88);
            System.Web.UI.WebControls.RadioButtonList @__ctrl89 = @__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl89);
            System.Web.UI.LiteralControl @__ctrl90 = @__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl90);
            System.Web.UI.WebControls.Label @__ctrl91 = @__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl91);
            System.Web.UI.LiteralControl @__ctrl92 = @__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl92);
            System.Web.UI.WebControls.TextBox @__ctrl93 = @__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl93);
            System.Web.UI.LiteralControl @__ctrl94 = @__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl94);
            System.Web.UI.HtmlControls.HtmlImage @__ctrl95 = @__BuildControlimgEmp();
            @__parser.AddParsedSubObject(@__ctrl95);
            System.Web.UI.LiteralControl @__ctrl96 = @__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl96);
            System.Web.UI.UpdatePanel @__ctrl97 = @__BuildControlUpdatePanel3();
            @__parser.AddParsedSubObject(@__ctrl97);
            System.Web.UI.LiteralControl @__ctrl98 = @__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl98);
            System.Web.UI.WebControls.Button @__ctrl99 = @__BuildControlbtnViewReport();
            @__parser.AddParsedSubObject(@__ctrl99);
            System.Web.UI.LiteralControl @__ctrl100 = @__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl100);
            System.Web.UI.WebControls.Button @__ctrl101 = @__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl101);
            System.Web.UI.LiteralControl @__ctrl102 = @__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl102);
            System.Web.UI.WebControls.HiddenField @__ctrl103 = @__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl103);
            System.Web.UI.LiteralControl @__ctrl104 = @__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl104);
            System.Web.UI.WebControls.HiddenField @__ctrl105 = @__BuildControlfromPeriod();
            @__parser.AddParsedSubObject(@__ctrl105);
            System.Web.UI.LiteralControl @__ctrl106 = @__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl106);
            System.Web.UI.WebControls.HiddenField @__ctrl107 = @__BuildControltoPeriod();
            @__parser.AddParsedSubObject(@__ctrl107);
            System.Web.UI.LiteralControl @__ctrl108 = @__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl108);
            System.Web.UI.WebControls.HiddenField @__ctrl109 = @__BuildControlmStartDate();
            @__parser.AddParsedSubObject(@__ctrl109);
            System.Web.UI.LiteralControl @__ctrl110 = @__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl110);
            System.Web.UI.WebControls.HiddenField @__ctrl111 = @__BuildControlmEndDate();
            @__parser.AddParsedSubObject(@__ctrl111);
            System.Web.UI.LiteralControl @__ctrl112 = @__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl112);
            System.Web.UI.WebControls.HiddenField @__ctrl113 = @__BuildControlAprfromPeriod();
            @__parser.AddParsedSubObject(@__ctrl113);
            System.Web.UI.LiteralControl @__ctrl114 = @__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl114);
            System.Web.UI.WebControls.HiddenField @__ctrl115 = @__BuildControlAprtoPeriod();
            @__parser.AddParsedSubObject(@__ctrl115);
            System.Web.UI.LiteralControl @__ctrl116 = @__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl116);
            System.Web.UI.WebControls.HiddenField @__ctrl117 = @__BuildControlhdnHODcaption();
            @__parser.AddParsedSubObject(@__ctrl117);
            System.Web.UI.LiteralControl @__ctrl118 = @__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl118);
            System.Web.UI.WebControls.HiddenField @__ctrl119 = @__BuildControlhdnCall();
            @__parser.AddParsedSubObject(@__ctrl119);
            System.Web.UI.LiteralControl @__ctrl120 = @__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl120);
            System.Web.UI.WebControls.HiddenField @__ctrl121 = @__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl121);
            System.Web.UI.LiteralControl @__ctrl122 = @__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl122);
            System.Web.UI.WebControls.HiddenField @__ctrl123 = @__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl123);
            System.Web.UI.LiteralControl @__ctrl124 = @__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl124);
            System.Web.UI.WebControls.HiddenField @__ctrl125 = @__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl125);
            System.Web.UI.LiteralControl @__ctrl126 = @__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl126);
            System.Web.UI.WebControls.HiddenField @__ctrl127 = @__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl127);
            System.Web.UI.LiteralControl @__ctrl128 = @__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl128);
            System.Web.UI.WebControls.HiddenField @__ctrl129 = @__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl129);
            System.Web.UI.LiteralControl @__ctrl130 = @__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl130);
            System.Web.UI.WebControls.HiddenField @__ctrl131 = @__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl131);
            System.Web.UI.LiteralControl @__ctrl132 = @__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl132);
            System.Web.UI.WebControls.HiddenField @__ctrl133 = @__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl133);
            System.Web.UI.LiteralControl @__ctrl134 = @__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl134);
            System.Web.UI.WebControls.HiddenField @__ctrl135 = @__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl135);
            System.Web.UI.LiteralControl @__ctrl136 = @__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl136);
            System.Web.UI.WebControls.HiddenField @__ctrl137 = @__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl137);
            System.Web.UI.LiteralControl @__ctrl138 = @__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl138);
            System.Web.UI.WebControls.HiddenField @__ctrl139 = @__BuildControlHdnCompany();
            @__parser.AddParsedSubObject(@__ctrl139);
            System.Web.UI.LiteralControl @__ctrl140 = @__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl140);
            System.Web.UI.WebControls.HiddenField @__ctrl141 = @__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl141);
            System.Web.UI.LiteralControl @__ctrl142 = @__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl142);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10972, 24166, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 35138, 18, true});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"" width=""98%"" class=""SpineTabBody"">
                        <tr>
                            <td class='SpineTD' colspan=""2"">
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 35213, 220, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label @__BuildControlLabelFormTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LabelFormTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelFormTitle";
            @__ctrl.Text = "View Report";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 35433, 77, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr style=""height: 40px"">
                            <td></td>
                            <td align=""right"">
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 35510, 238, true});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 35853, 34, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "Back to selection";
            @__ctrl.Click += new System.EventHandler(btnBack_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 35887, 91, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td colspan=""2"">
                                <hr />
                            </td>
                        </tr>
                        <tr>
                            <td colspan=""2"">
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 35978, 358, true});
            return @__ctrl;
        }
        
        private Microsoft.Reporting.WebForms.ReportViewer @__BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportViewer1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 36336, 137, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 36473, 34, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPage() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPage = @__ctrl;
            @__ctrl.ID = "hdnBackPage";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 36507, 51, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 36558, 114, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Panel @__BuildControlpnlViewer() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlViewer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlViewer";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control92();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = @__BuildControlLabelFormTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = @__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Button @__ctrl5 = @__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6 = @__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl6);
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl7 = @__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = @__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.HiddenField @__ctrl9 = @__BuildControlhdnBackPage();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = @__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl10);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 35156, 1528, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <br />
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 36684, 42, true});
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnParaList() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnParaList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnParaList";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 36726, 51, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 36777, 14, true});
            return @__ctrl;
        }
        
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2 = @__BuildControlpnlFitler();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4 = @__BuildControlpnlViewer();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = @__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.HiddenField @__ctrl6 = @__BuildControlhdnParaList();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = @__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        private System.Web.UI.PostBackTrigger @__BuildControl__control101() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnViewReport";
            return @__ctrl;
        }
        
        private System.Web.UI.PostBackTrigger @__BuildControl__control102() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnReset";
            return @__ctrl;
        }
        
        private System.Web.UI.PostBackTrigger @__BuildControl__control103() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnBack";
            return @__ctrl;
        }
        
        private System.Web.UI.PostBackTrigger @__BuildControl__control104() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "Pay99MasterFilter1";
            return @__ctrl;
        }
        
        private void @__BuildControl__control100(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1 = @__BuildControl__control101();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2 = @__BuildControl__control102();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.PostBackTrigger @__ctrl3 = @__BuildControl__control103();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.PostBackTrigger @__ctrl4 = @__BuildControl__control104();
            @__ctrl.Add(@__ctrl4);
        }
        
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control6);
            @__ctrl.ID = "UpdatePanel2";
            this.@__BuildControl__control100(@__ctrl.Triggers);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 10562, 26275, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 36837, 10, true});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table style=""background-color: #FFFFE8"" cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody""
                    width=""750px"">
                    <tr style=""height: 40px"">
                        <td align=""left"" style=""width: 30px"">
                            <img src=""../Images/ajax-loader.gif"" height=""25px"" width=""25px"" />
                        </td>
                        <td align=""left"" style=""font-size: 12pt; width: 720px; color: #426200"">Please wait..........
                        </td>
                    </tr>
                </table>
            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 37006, 600, true});
            return @__ctrl;
        }
        
        private void @__BuildControl__control106(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control107();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control106);
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel2";
            @__ctrl.DisplayAfter = 500;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 36847, 809, false});
            return @__ctrl;
        }
        
        private System.Web.UI.LiteralControl @__BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </div>
");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 37656, 14, true});
            return @__ctrl;
        }
        
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1 = @__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2 = @__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = @__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4 = @__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = @__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.UpdateProgress @__ctrl6 = @__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = @__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl7);
        }
        
        private void @__BuildControlTree(reim_reimvoucherreport_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlBodyContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
		public override int GetTypeHashCode() {
            return 1226358346;
        }

		public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        static bool @__initialized = false;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static object @__fileDependencies;
    }
}
