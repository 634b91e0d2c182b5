namespace ASP {
    
    
    /// <summary>
    /// qrydesk_addquery_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class qrydesk_addquery_aspx : global::AddQuery, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public qrydesk_addquery_aspx() {
            this.AppRelativeVirtualPath = "~/QryDesk/AddQuery.aspx";
            if ((global::ASP.qrydesk_addquery_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[10];
                dependencies[0] = "~/QryDesk/AddQuery.aspx.cs";
                dependencies[1] = "~/QryDesk/AddQuery.aspx";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/MasterPg.master";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                global::ASP.qrydesk_addquery_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.qrydesk_addquery_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// __BuildControl__control2 builds the control tree for the content placeholder with ID
        /// &quot;HeadContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 9 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    ";
            
            #line default
            #line hidden
            
            #line 9 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 814, 151, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// __BuildControl__control3 builds the control tree for the content placeholder with ID
        /// &quot;HeadContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 23 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
    <script src=""../navbar_files/SpineLapp.js"" language=""javascript"" type=""text/javascript""></script>
    <style type=""text/css"">
        .ReqDeskUploadPnl {
            background-color: whitesmoke;
            border: 1px solid #7A7A7A;
        }

            .ReqDeskUploadPnl table {
                margin: 10px;
            }

                .ReqDeskUploadPnl table td {
                    color: Black !important;
                    font-size: 11px;
                }

            .ReqDeskUploadPnl div {
                background-color: #528ED1;
                color: white;
                padding: 8px 10px;
                font-size: 10pt;
                font-weight: 300;
            }

            .ReqDeskUploadPnl .errBlock {
                margin: 8px;
                display: block;
            }
    </style>
    <script type=""text/javascript"" language=""javascript"">

        function btnBack_onclick() {
            history.back();
        }

        function keyPressAccess(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }

        }
        function txtvalconv(textval) {
            if (Number(textval.value)) {
                textval.value = Number(textval.value).toFixed(2);
            }
            else {

                textval.value = ""0.00"";
            }
        }

        function ValidateForm() {
            document.getElementById(parntId + ""lblMsg"").innerHTML = """";
            document.getElementById(parntId + ""lblErrMsg"").innerHTML = """";

            if (document.getElementById(parntId + ""hdnQryCalledFrom"") != ""admin"") {
                if (document.getElementById(parntId + ""txtReqDate"").value == """") {
                    //commented to add toaster on 28/10/2020 by Kiran for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Request Date can not be blank."";
                    messageMgr.ShowError('* Request Date can not be blank.');
                    return false;
                }

                if (ValidateDate('txtReqDate') == false) {
                    //commented to add toaster on 28/10/2020 by Kiran for PMS Task 259
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Date should be in dd-MMM-yy format."";
                    messageMgr.ShowError('* Date should be in dd-MMM-yy format.');
                    return false;
                }
                if (document.getElementById(parntId + ""txtDate1"").value.length > 0) {
                    if (ValidateDate('txtDate1') == false) {
                        var Date1Text = document.getElementById(parntId + ""lbldate1"").innerText;
                        messageMgr.ShowError( Date1Text +' should be in dd-MMM-yy format.');
                        return false;
                    }
                }
                if (document.getElementById(parntId + ""txtDate2"").value.length > 0) {
                    if (ValidateDate('txtDate2') == false) {
                        var Date1Text = document.getElementById(parntId + ""lbldate2"").innerText;
                        messageMgr.ShowError(Date1Text +' should be in dd-MMM-yy format.');
                        return false;
                    }
                }
                if (document.getElementById(parntId + ""txtDate3"").value.length > 0) {
                    if (ValidateDate('txtDate3') == false) {
                        var Date1Text = document.getElementById(parntId + ""lbldate3"").innerText;
                        messageMgr.ShowError(Date1Text +' should be in dd-MMM-yy format.');
                        return false;
                    }
                }



            }

            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }

        function ShowUploadPanel() {
            $('#' + parntId + 'lblFileMsg').text('');
            $find('programmaticModalPopupBehavior').show();
        }

        // Added by Mohan on 23-Aug-2016
        $(document).ready(function () {
            $('a:contains(""Excel"")').css('display', 'none');
            $('a:contains(""Excel"")').parent().css('display', 'none');
            $('a:contains(""Word"")').css('display', 'none');
            $('a:contains(""Word"")').parent().css('display', 'none');

            iframeFun();
        });

        function iframeFun() {
            setTimeout(function () {
                var Frame = document.getElementById(parntId + 'ifraReqNotes');
                $(getFullJQId('ifraReqNotes')).height(Frame.contentWindow.document.documentElement.scrollHeight);
            }, 300);
        }

    </script>
";
            
            #line default
            #line hidden
            
            #line 23 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1051, 5121, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlHeaderContent builds the object tree for the following content: 
        /// HeadContentPlaceHolder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            @__parser1.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// __BuildControl__control4 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 261 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
    <div>
        ";
            
            #line default
            #line hidden
            
            #line 261 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6352, 21, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            
            #line 262 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line default
            #line hidden
            
            #line 262 "..\..\QryDesk\AddQuery.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 264 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            
            #line 262 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6373, 84, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 295 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
        <table cellpadding=""0"" cellspacing=""0"" width=""750px"" class=""SpineTabBody"">
            <tr>
                <td class=""SpineTD"">
                    ";
            
            #line default
            #line hidden
            
            #line 295 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6457, 162, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblHeader builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 298 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 298 "..\..\QryDesk\AddQuery.aspx"
            this.lblHeader = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 298 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 300 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblHeader";
            
            #line default
            #line hidden
            
            #line 299 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = "Add Request";
            
            #line default
            #line hidden
            
            #line 298 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6619, 72, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 308 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td style=""height: 40px"">
                    ";
            
            #line default
            #line hidden
            
            #line 308 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6691, 125, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblReqNote builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblReqNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 310 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 310 "..\..\QryDesk\AddQuery.aspx"
            this.lblReqNote = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 310 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 312 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblReqNote";
            
            #line default
            #line hidden
            
            #line 311 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.CssClass = "note-header";
            
            #line default
            #line hidden
            
            #line 310 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6816, 77, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 316 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                    ";
            
            #line default
            #line hidden
            
            #line 316 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6893, 22, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlifraReqNotes builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlIframe __BuildControlifraReqNotes() {
            System.Web.UI.HtmlControls.HtmlIframe @__ctrl;
            
            #line 316 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlIframe();
            
            #line default
            #line hidden
            
            #line 316 "..\..\QryDesk\AddQuery.aspx"
            this.ifraReqNotes = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 317 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "ifraReqNotes";
            
            #line default
            #line hidden
            
            #line 316 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Attributes["style"] = "border: none; width: 100%; height: 20px;";
            
            #line default
            #line hidden
            
            #line 316 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6915, 99, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 326 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td style=""height: 40px"">
                    ";
            
            #line default
            #line hidden
            
            #line 326 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7014, 125, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblErrMsg builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 328 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 328 "..\..\QryDesk\AddQuery.aspx"
            this.lblErrMsg = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 328 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 330 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblErrMsg";
            
            #line default
            #line hidden
            
            #line 329 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 328 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7139, 69, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 334 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                    ";
            
            #line default
            #line hidden
            
            #line 334 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7208, 22, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblMsg builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 335 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 335 "..\..\QryDesk\AddQuery.aspx"
            this.lblMsg = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 335 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 337 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblMsg";
            
            #line default
            #line hidden
            
            #line 336 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            
            #line 335 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7230, 60, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 346 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                </td>
            </tr>
            <tr>
                <td class=""tdNoLeft"">
                    ";
            
            #line default
            #line hidden
            
            #line 346 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7290, 121, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 351 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                        ";
            
            #line default
            #line hidden
            
            #line 351 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7457, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control12 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 357 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                            <table class=""tableFullWidth"">
                                <tr>
                                    <td class=""tdNoLeft"">
                                        ";
            
            #line default
            #line hidden
            
            #line 357 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7521, 199, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control13 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 362 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                            <table class=""empinfoviewclass"">
                                                ";
            
            #line default
            #line hidden
            
            #line 362 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7767, 128, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 369 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                <tr>
                                                    <td class=""Cust_tdHeader"" colspan=""4"">
                                                        ";
            
            #line default
            #line hidden
            
            #line 369 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8256, 204, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblHeader0 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader0() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 372 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 372 "..\..\QryDesk\AddQuery.aspx"
            this.lblHeader0 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 372 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 373 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblHeader0";
            
            #line default
            #line hidden
            
            #line 372 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = "Employee Details";
            
            #line default
            #line hidden
            
            #line 372 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8460, 78, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control15 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 384 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td class='EmpInfo__Caption'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 384 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8538, 309, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel24 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel24() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 386 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 386 "..\..\QryDesk\AddQuery.aspx"
            this.Label24 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 386 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 388 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "Label24";
            
            #line default
            #line hidden
            
            #line 386 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 387 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = "Employee Code :";
            
            #line default
            #line hidden
            
            #line 386 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8847, 92, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 399 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 399 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8939, 198, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblEmpCode builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpCode() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 401 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 401 "..\..\QryDesk\AddQuery.aspx"
            this.lblEmpCode = @__ctrl;
            
            #line default
            #line hidden
            
            #line 401 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 402 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblEmpCode";
            
            #line default
            #line hidden
            
            #line 401 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9137, 54, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 406 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                    <td class='EmpInfo__Caption'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 406 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9191, 200, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel25 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 408 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 408 "..\..\QryDesk\AddQuery.aspx"
            this.Label25 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 408 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 410 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "Label25";
            
            #line default
            #line hidden
            
            #line 408 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 409 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = "Employee Name :";
            
            #line default
            #line hidden
            
            #line 408 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9391, 92, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 420 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 420 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9483, 198, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblEmpName builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpName() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 422 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 422 "..\..\QryDesk\AddQuery.aspx"
            this.lblEmpName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 422 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 423 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblEmpName";
            
            #line default
            #line hidden
            
            #line 422 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9681, 54, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control19 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 427 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td class='EmpInfo__Caption'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 427 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 9735, 309, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblGradeCaption builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGradeCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 429 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 429 "..\..\QryDesk\AddQuery.aspx"
            this.lblGradeCaption = @__ctrl;
            
            #line default
            #line hidden
            
            #line 429 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 431 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblGradeCaption";
            
            #line default
            #line hidden
            
            #line 429 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 430 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = "Grade :";
            
            #line default
            #line hidden
            
            #line 429 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10044, 92, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control20 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 441 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 441 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10136, 198, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblGrade builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 443 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 443 "..\..\QryDesk\AddQuery.aspx"
            this.lblGrade = @__ctrl;
            
            #line default
            #line hidden
            
            #line 443 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 444 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblGrade";
            
            #line default
            #line hidden
            
            #line 443 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            
            #line default
            #line hidden
            
            #line 443 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10334, 66, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control21 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 448 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                    <td class='EmpInfo__Caption'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 448 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10400, 200, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblGroupCaption builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroupCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 450 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 450 "..\..\QryDesk\AddQuery.aspx"
            this.lblGroupCaption = @__ctrl;
            
            #line default
            #line hidden
            
            #line 450 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 452 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblGroupCaption";
            
            #line default
            #line hidden
            
            #line 450 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 450 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            
            #line default
            #line hidden
            
            #line 451 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = "Group :";
            
            #line default
            #line hidden
            
            #line 450 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10600, 106, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control22 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 462 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 462 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10706, 198, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblGroup builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 464 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 464 "..\..\QryDesk\AddQuery.aspx"
            this.lblGroup = @__ctrl;
            
            #line default
            #line hidden
            
            #line 464 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 465 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblGroup";
            
            #line default
            #line hidden
            
            #line 464 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            
            #line default
            #line hidden
            
            #line 464 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10904, 66, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control23 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 469 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td class='EmpInfo__Caption'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 469 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 10970, 309, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblBranchCaption builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranchCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 471 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 471 "..\..\QryDesk\AddQuery.aspx"
            this.lblBranchCaption = @__ctrl;
            
            #line default
            #line hidden
            
            #line 471 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 473 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblBranchCaption";
            
            #line default
            #line hidden
            
            #line 471 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 472 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = "Branch :";
            
            #line default
            #line hidden
            
            #line 471 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11279, 94, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control24 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 483 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                    <td class='EmpInfo__Value'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 483 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11373, 198, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblBranch builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 485 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 485 "..\..\QryDesk\AddQuery.aspx"
            this.lblBranch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 485 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 486 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblBranch";
            
            #line default
            #line hidden
            
            #line 485 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            
            #line default
            #line hidden
            
            #line 485 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11571, 67, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control25 builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 490 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = @"
                                                    </td>
                                                    <td class='EmpInfo__Caption'>
                                                        ";
            
            #line default
            #line hidden
            
            #line 490 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11638, 200, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblDivCaption builds the control tree for the content placeholder with ID
        /// &quot;BodyContentPlaceHolder&quot;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 492 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 492 "..\..\QryDesk\AddQuery.aspx"
            this.lblDivCaption = @__ctrl;
            
            #line default
            #line hidden
            
            #line 492 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 494 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.ID = "lblDivCaption";
            
            #line default
            #line hidden
            
            #line 492 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 492 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            
            #line default
            #line hidden
            
            #line 493 "..\..\QryDesk\AddQuery.aspx"
            @__ctrl.Text = "Division :";
            
            #line default
            #line hidden
            
            #line 492 "..\..\QryDesk\AddQuery.aspx"
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11838, 107, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
