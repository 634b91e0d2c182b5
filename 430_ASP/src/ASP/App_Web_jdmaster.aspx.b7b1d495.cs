/*
 * Builds the server control tree of the JD Master page, ~/Recr/JDMaster.aspx, on top of the
 * inherited Recr_JDMaster class, whose fields and event handlers it fills and wires.
 * FrameworkInitialize calls __BuildControlTree, which sets page options and registers two content
 * templates for the master page's head and body placeholders. When those templates run, a chain of
 * private builder methods creates each control, sets its properties, stores named controls in
 * inherited fields and attaches their events to inherited handlers. The body centres on
 * MultiView1, whose three views hold an entry form with client-side validation, a list grid with a
 * menu, and a hidden panel with two tabs of checkbox grids and their buttons. Most builders also
 * hand the control they made to an optional tracing helper, looked up once by reflection, which is
 * skipped when its assembly cannot be loaded.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP {
/// <summary>
/// The page class the runtime instantiates for this URL. It inherits the control fields (btnSave,
/// GridView1 and the rest) and the event handlers wired below from Recr_JDMaster, and implements
/// IHttpHandler so it can be handed requests directly. A page instance serves one request, so
/// instance state lasts for that request only, while the two static fields are shared by every
/// instance of the type.
/// </summary>
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class recr_jdmaster_aspx : global::Recr_JDMaster, System.Web.IHttpHandler {
    
    /// <summary>
    /// Guards the one-time setup in the constructor: false until the first instance has built and
    /// stored the dependency list, true for all later instances.
    /// </summary>
    private static bool @__initialized;
    
    /// <summary>
    /// Holds the wrapped dependency list built by the first instance; FrameworkInitialize passes it
    /// back to AddWrappedFileDependencies on every instance. It is typed object because this class
    /// never looks inside it, only hands it on.
    /// </summary>
    private static object @__fileDependencies;
    
    /// <summary>
    /// Sets the page's app-relative path, builds the shared dependency list on first construction
    /// only, and raises the script timeout. The path must match the page's real location, since the
    /// dependency list names this same file and relative URLs in the markup resolve from the Recr
    /// folder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public recr_jdmaster_aspx() {
        this.AppRelativeVirtualPath = "~/Recr/JDMaster.aspx";
        // Only the first instance enters this block; every later instance reuses the static list
        // instead of building and wrapping ten paths again on each request.
        if ((recr_jdmaster_aspx.@__initialized == false)) {
            System.String[] dependencies;
            // Ten paths: the master page and its code file, this page and its code file, and the
            // three user controls UserAgreement, PrivacyPolicy and Disclaimer each with .ascx and
            // .ascx.cs. The runtime watches these files for changes to this page's compiled form,
            // so a new user control used by the master page would need its own entry and a larger
            // array.
            dependencies = new System.String[10];
            dependencies[0] = "~/MasterPg.master";
            dependencies[1] = "~/Recr/JDMaster.aspx";
            dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
            dependencies[3] = "~/MasterPg.master.cs";
            dependencies[4] = "~/Recr/JDMaster.aspx.cs";
            dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
            dependencies[6] = "~/UserControls/UserAgreement.ascx";
            dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
            dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
            dependencies[9] = "~/UserControls/Disclaimer.ascx";
            // The list is wrapped and stored before the flag is set, so an instance that sees the
            // flag as true finds this field already filled.
            recr_jdmaster_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            recr_jdmaster_aspx.@__initialized = true;
        }
        // ScriptTimeout is measured in seconds, so 30,000,000 allows a request about 347 days
        // (30,000,000 / 86,400) before the server may end it. The runtime only enforces this
        // timeout when debug compilation is turned off.
        this.Server.ScriptTimeout = 30000000;
    }
    
    /// <summary>
    /// First head literal: two transition meta tags and the shared SpineLapp.js script. The script
    /// path begins with ../ because the page sits one folder down at ~/Recr/, so moving the page to
    /// another folder depth would break this reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control2() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <script src='../navbar_files/SpineLapp.js' type='text/javascript'></script>
    ");
        // Setting TemplateControl ties the literal to this page, so anything resolved relative to
        // a template, such as paths, uses this page's location.
        @__ctrl.TemplateControl = this;
        // Every trace array has five slots: the control at index 0, index 1 left null, two numbers
        // at 2 and 3, and a flag at 4. The helper receives the array as its argument list, so the
        // slot order must stay the same in all builders.
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 341;
        parameters[3] = 232;
        // Across this class the last slot is true for every literal and false for every other
        // control, such as labels, buttons and grids.
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Finds a public static method by name on the Page Inspector tracing type. Passing false for
    /// throwOnError makes Type.GetType return null when the tracing assembly cannot be loaded, and
    /// the method then returns null instead of failing page creation; GetMethod also returns null
    /// when no method has that name.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
        System.Type traceHelper = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false /* throwOnError */, false /* ignoreCase */);
        if (traceHelper != null) {
            return traceHelper.GetMethod(helperName);
        }
        return null;
    }
    
    /// <summary>
    /// Forwards the builder's array to the tracing method as a static call with a null target. When
    /// the lookup found nothing the call is skipped entirely, which lets every builder call this
    /// unconditionally with no cost beyond building the array.
    /// </summary>
    private void @__PageInspector_SetTraceData(params object[] parameters) {
        if (__PageInspector_SetTraceDataMethod != null) {
            // Invoke treats the array as the full argument list, so the target method has to take
            // exactly five parameters matching the slot order used by the builders.
            __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }
    
    /// <summary>
    /// Second head literal: loads the DataTables script, defines page styles such as noBorderRad
    /// and the img[title=' Delete'] padding rule, and declares three client functions. CheckUnCheck
    /// sets every enabled .chkSelectChild checkbox to the header box's state and leaves disabled
    /// ones alone; the selector is '.chkSelectChild :checkbox' because a CheckBox renders its
    /// CssClass on a span wrapped around the input. dataTableinit applies the applyDataTable plugin
    /// to elements of class tblGrid, which in this page is only GridView1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control3() {
        System.Web.UI.LiteralControl @__ctrl;
        // ValidateForm first clears lblErrMsg, then finds each box by joining parntId with its
        // server ID, so renaming txtJDCode, txtJDName or txtJDDesc breaks the lookup. It stops at
        // the first failure in this order: code blank after trimming, code over 20 characters,
        // name blank, name over 100, description over 1900. A code of three spaces trims to empty
        // and fails the first check; a 101-character name passes the first three checks and fails
        // the fourth. Length checks use the untrimmed value, and errors appear through
        // messageMgr.ShowError rather than in the label.
        @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <style type=""text/css"">
        .AlignTop {
            vertical-align: top;
        }

        .divlabel {
            margin-top: -235px;
            margin-left: 500px;
        }

        .divmain {
            margin-top: -200px;
            margin-left: 500px;
            height: 150px;
            overflow-x: auto;
        }

        table.dataTable thead th, table.dataTable thead td {
            border: none;
        }

        img[title=' Delete'] {
            padding: 4px;
        }

        .noBorderRad {
            border-radius: 5px !important
        }
    </style>
    <script type=""text/javascript"" language=""javascript"">

        function ValidateForm() {

            document.getElementById(parntId + 'lblErrMsg').innerHTML = '';
            // document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');

            if (document.getElementById(parntId + 'txtJDCode').value.trim() == """") {
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Code can not be blank.'; commented to add toaster on 21/10/2020 by Jordan
                messageMgr.ShowError(""* Code can not be blank."");

                $('body').scrollTop('0');
                return false;
            }
            else if (document.getElementById(parntId + 'txtJDCode').value.length > 20) {
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* can not save Code too long.'; commented to add toaster on 21/10/2020 by Jordan
                messageMgr.ShowError(""* Can not save Code too long."");
                $('body').scrollTop('0');
                return false;
            }
            else if (document.getElementById(parntId + 'txtJDName').value.trim() == """") {
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Name can not be blank.'; commented to add toaster on 21/10/2020 by Jordan
                messageMgr.ShowError(""* Name can not be blank."");
                $('body').scrollTop('0');
                return false;
            }
            else if (document.getElementById(parntId + 'txtJDName').value.length > 100) {
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* can not save Name too long.'; commented to add toaster on 21/10/2020 by Jordan
                messageMgr.ShowError(""* Can not save Name too long."");
                $('body').scrollTop('0');
                return false;
            }
            else if (document.getElementById(parntId + 'txtJDDesc').value.length > 1900) {
                //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* can not save Description too long.'; commented to add toaster on 21/10/2020 by Jordan
                messageMgr.ShowError(""* Can not save Description too long."");
                $('body').scrollTop('0');
                return false;
            }

            return true;
        }


        // checked / unchecked checkbox here
        function CheckUnCheck(ctrl) {
            //----  Commented and Changed By Morgan 26-Apr-2019 (Tsk-Id 592) 
            //            if ($(ctrl).is(':checked'))
            //            { $('.chkSelectChild :checkbox').click(); }
            //            else
            //            { $('.chkSelectChild :checkbox').attr('checked', false); }
            if ($(ctrl).is(':checked')) { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }

        // ---------- Added By Morgan 23-Apr-2019 (Tsk-Id 592) ----------  -->
        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }

    </script>
");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 659;
        parameters[3] = 3911;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Fills HeadContentPlaceHolder with the two head literals in order: meta tags and SpineLapp.js
    /// first, then DataTables, styles and scripts. ValidateForm and CheckUnCheck are declared here,
    /// so the Save button and the list grid's header checkbox depend on this content being present
    /// in the rendered head.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
        // AddParsedSubObject is the hook through which a container receives its parsed children;
        // for an ordinary control it appends the child to Controls, so the call order here is the
        // render order.
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    
    /// <summary>
    /// A whitespace literal that sits before the ScriptManager at the start of the body content.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control4() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 4677;
        parameters[3] = 6;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Creates the page's ScriptManager, which the AjaxControlToolkit TabContainer and TabPanels
    /// further down need in order to register their client script. A page may hold only one
    /// ScriptManager, so the master page cannot declare another without an error.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
        System.Web.UI.ScriptManager @__ctrl;
        @__ctrl = new System.Web.UI.ScriptManager();
        this.ScriptManager1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "ScriptManager1";
        // With custom error redirects turned off, a server error during an asynchronous postback
        // is reported back to the browser script instead of redirecting to the configured custom
        // error page.
        @__ctrl.AllowCustomErrorsRedirect = false;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 4683;
        parameters[3] = 114;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens the outer layout table and the header cell that holds lblHeader.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control5() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
    <table class=""SpineTabBody"" cellpadding=""0"" cellspacing=""0"">
        <tr>
            <td class=""SpineTD"">
                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 4797;
        parameters[3] = 132;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Page heading label with the fixed text 'JD Master'; it is stored in the inherited lblHeader
    /// field so server code can change the heading per request.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblHeader = @__ctrl;
        @__ctrl.TemplateControl = this;
        // ApplyStyleSheetSkin applies any StyleSheetTheme skin for Label before the properties
        // below are set, so values assigned afterwards, such as ID and Text, override the skin.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblHeader";
        @__ctrl.Text = "JD Master";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 4929;
        parameters[3] = 70;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the header row and opens the padded cell that holds the two message labels.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control6() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td class=""padTop10"">
                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 4999;
        parameters[3] = 101;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Error message label, empty at start. ValidateForm clears its content at the start of every
    /// Save click, so a server message left in it from an earlier postback disappears as soon as
    /// the user tries to save again, even if validation then fails.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblErrMsg = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblErrMsg";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5100;
        parameters[3] = 53;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace between the two message labels.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control7() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5153;
        parameters[3] = 18;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Second message label under lblErrMsg with no initial text; the client script in the head
    /// never reads or clears it, so only server code controls what it shows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblMsg = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblMsg";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5171;
        parameters[3] = 50;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the message row and opens the cell that holds MultiView1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control8() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5221;
        parameters[3] = 84;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace before the first View. MultiView's AddParsedSubObject keeps View children and
    /// discards literal controls, so this text and the other literals placed between views never
    /// become children, which keeps the three views at indexes 0, 1 and 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control9() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5351;
        parameters[3] = 22;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens the nested tables of the entry form; the first cell holds the Code label.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control10() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                        <table>
                            <tr>
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5412;
        parameters[3] = 296;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Label for the code box; the asterisk marks the field ValidateForm refuses when blank. It
    /// renders as plain text with no link to the textbox.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.Label1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "Label1";
        @__ctrl.Text = "Code *";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5708;
        parameters[3] = 64;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the label cell and opens the cell for the code textbox.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control11() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5772;
        parameters[3] = 151;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Code textbox. MaxLength 20 is rendered as the input's maxlength attribute and matches the
    /// 20-character check in ValidateForm, so both limits have to change together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.TextBox @__BuildControltxtJDCode() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtJDCode = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtJDCode";
        @__ctrl.MaxLength = 20;
        // input300 is the shared width class of all three entry textboxes.
        @__ctrl.CssClass = "input300";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5923;
        parameters[3] = 92;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the code row and opens the name row's label cell.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control12() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 6015;
        parameters[3] = 244;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Label for the name box; the asterisk again marks a field that ValidateForm requires to be
    /// non-blank after trimming.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.Label2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "Label2";
        @__ctrl.Text = "Name *";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 6259;
        parameters[3] = 64;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the label cell and opens the cell for the name textbox.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control13() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 6323;
        parameters[3] = 151;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Name textbox. MaxLength 100 matches ValidateForm's 100-character check; a name of exactly
    /// 100 characters passes both.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.TextBox @__BuildControltxtJDName() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtJDName = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtJDName";
        @__ctrl.CssClass = "input300";
        @__ctrl.MaxLength = 100;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 6474;
        parameters[3] = 93;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the name row and opens the description row, whose label cell is vertically centred.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control14() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td valign=""middle"">
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 6567;
        parameters[3] = 260;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Label for the description box without an asterisk: ValidateForm has no blank check for the
    /// description, so an empty description is accepted.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.Label3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "Label3";
        @__ctrl.Text = "Description";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 6827;
        parameters[3] = 69;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the label cell and opens the cell for the description box.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control15() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 6896;
        parameters[3] = 151;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Description box. MultiLine mode renders a textarea five rows high, and no MaxLength is set,
    /// so ValidateForm's 1900-character check is the only length limit on it in this page; 1900
    /// characters pass and 1901 fail.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.TextBox @__BuildControltxtJDDesc() {
        System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TextBox();
        this.txtJDDesc = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "txtJDDesc";
        @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
        @__ctrl.CssClass = "input300";
        @__ctrl.Rows = 5;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 7047;
        parameters[3] = 107;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the description row and opens a row with an empty first cell. The next literal
    /// repeats the same markup, so this row's second cell stays empty and the buttons land in the
    /// row after it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control16() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 7154;
        parameters[3] = 299;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Second copy of the row markup; the Save, Cancel and Reset buttons follow in its second cell.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control17() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 7634;
        parameters[3] = 299;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Save button. OnClientClick returns ValidateForm's result, so a false result cancels the
    /// submit and btnSave_Click never runs; a true result lets the normal postback go ahead and the
    /// inherited btnSave_Click handles it on the server.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnSave = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "btnSave";
        @__ctrl.Text = "Save";
        @__ctrl.OnClientClick = "return ValidateForm();";
        @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 7933;
        parameters[3] = 117;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Spacing between the Save and Cancel buttons.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control18() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 8050;
        parameters[3] = 50;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Cancel button with no client script: it always posts back to btnCancel_Click without running
    /// ValidateForm, so it works even when the required fields are empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnCancel = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "btnCancel";
        @__ctrl.Text = "Cancel";
        @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 8100;
        parameters[3] = 84;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Spacing between the Cancel and Reset buttons.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control19() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 8184;
        parameters[3] = 50;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Reset is a server button, not a browser reset: it posts back to btnReset_Click, also without
    /// validation, and whatever clearing happens is done on the server.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Button @__BuildControlbtnReset() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnReset = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "btnReset";
        @__ctrl.Text = "Reset";
        @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 8234;
        parameters[3] = 81;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the entry form's button cell and all the tables opened for the form.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control20() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </table>
                    ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 8315;
        parameters[3] = 274;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Entry view, index 0 of MultiView1: label and textbox pairs for code, name and description,
    /// then Save, Cancel and Reset. Unlike MultiView, a View keeps all parsed children, literals
    /// included, so the markup below renders in exactly the order it is added here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.View @__BuildControllstEntry() {
        System.Web.UI.WebControls.View @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.View();
        this.lstEntry = @__ctrl;
        @__ctrl.ID = "lstEntry";
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control10();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel1();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control11();
        @__parser.AddParsedSubObject(@__ctrl3);
        System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtJDCode();
        @__parser.AddParsedSubObject(@__ctrl4);
        System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control12();
        @__parser.AddParsedSubObject(@__ctrl5);
        System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel2();
        @__parser.AddParsedSubObject(@__ctrl6);
        System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control13();
        @__parser.AddParsedSubObject(@__ctrl7);
        System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxtJDName();
        @__parser.AddParsedSubObject(@__ctrl8);
        System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control14();
        @__parser.AddParsedSubObject(@__ctrl9);
        System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControlLabel3();
        @__parser.AddParsedSubObject(@__ctrl10);
        System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control15();
        @__parser.AddParsedSubObject(@__ctrl11);
        System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControltxtJDDesc();
        @__parser.AddParsedSubObject(@__ctrl12);
        System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control16();
        @__parser.AddParsedSubObject(@__ctrl13);
        System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control17();
        @__parser.AddParsedSubObject(@__ctrl14);
        System.Web.UI.WebControls.Button @__ctrl15 = this.@__BuildControlbtnSave();
        @__parser.AddParsedSubObject(@__ctrl15);
        System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control18();
        @__parser.AddParsedSubObject(@__ctrl16);
        System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlbtnCancel();
        @__parser.AddParsedSubObject(@__ctrl17);
        System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control19();
        @__parser.AddParsedSubObject(@__ctrl18);
        System.Web.UI.WebControls.Button @__ctrl19 = this.@__BuildControlbtnReset();
        @__parser.AddParsedSubObject(@__ctrl19);
        System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control20();
        @__parser.AddParsedSubObject(@__ctrl20);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5373;
        parameters[3] = 3227;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace between the entry view and the list view; MultiView discards it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control21() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 8600;
        parameters[3] = 22;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens the list view's tables; the innermost cell holds Menu1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control22() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                        <table class=""SpineTabBody"">
                            <tr>
                                <td>
                                    <table width=""100%"">
                                        <tr>
                                            <td class=""tdNoLeft"">
                                                <table>
                                                    <tr>
                                                        <td class=""tdNoLeft tdNoRight"">
                                                            ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 8660;
        parameters[3] = 563;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Menu item 'Add New' with the add.gif icon. A menu item is not a control, so it is not
    /// reported to the tracing helper. Its Value is what a MenuItemClick handler sees as the
    /// clicked item's Value, so changing it means changing any comparison against it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.MenuItem @__BuildControl__control24() {
        System.Web.UI.WebControls.MenuItem @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.MenuItem();
        @__ctrl.ImageUrl = "~/Images/add.gif";
        @__ctrl.Text = " Add New";
        @__ctrl.ToolTip = "Add New";
        @__ctrl.Value = "Add New";
        return @__ctrl;
    }
    
    /// <summary>
    /// Menu item 'Delete' with the Del2.png icon. The ToolTip carries a leading space, and the head
    /// style's img[title=' Delete'] rule compares the whole attribute text, so that rule only
    /// matches a title with exactly that space.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.MenuItem @__BuildControl__control25() {
        System.Web.UI.WebControls.MenuItem @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.MenuItem();
        @__ctrl.ImageUrl = "~/Images/Del2.png";
        @__ctrl.Text = "Delete";
        @__ctrl.ToolTip = " Delete";
        @__ctrl.Value = "Delete";
        return @__ctrl;
    }
    
    /// <summary>
    /// Adds the two items in order to the menu's Items collection passed in, so Add New is shown
    /// before Delete in the horizontal menu.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control23(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
        System.Web.UI.WebControls.MenuItem @__ctrl1 = this.@__BuildControl__control24();
        @__ctrl.Add(@__ctrl1);
        System.Web.UI.WebControls.MenuItem @__ctrl2 = this.@__BuildControl__control25();
        @__ctrl.Add(@__ctrl2);
    }
    
    /// <summary>
    /// One item style with the AddPanelStyle class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control27() {
        System.Web.UI.WebControls.MenuItemStyle @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
        @__ctrl.CssClass = "AddPanelStyle";
        return @__ctrl;
    }
    
    /// <summary>
    /// LevelMenuItemStyles applies by position, the first entry to first-level items, so this
    /// single style covers Add New and Delete, which are the menu's only level.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control26(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
        System.Web.UI.WebControls.MenuItemStyle @__ctrl1 = this.@__BuildControl__control27();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Horizontal menu with Add New and Delete. Clicking an item posts back and raises
    /// MenuItemClick, which is wired to Menu1_MenuItemClick. StaticSubMenuIndent only affects
    /// submenus, and this menu has none.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
        System.Web.UI.WebControls.Menu @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Menu();
        this.Menu1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "Menu1";
        @__ctrl.Font.Bold = false;
        @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
        @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
        // These helpers fill the menu's own collections that are passed in, rather than returning
        // new ones, so they have no return value.
        this.@__BuildControl__control23(@__ctrl.Items);
        this.@__BuildControl__control26(@__ctrl.LevelMenuItemStyles);
        @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 9223;
        parameters[3] = 1072;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the menu cell and opens an underlined cell for the Assign Job Roles link.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control28() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <td class=""tdNoLeft"">
                                                            <u>
                                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 10295;
        parameters[3] = 273;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Link button styled as a button by its CSS classes, including noBorderRad from the head style
    /// (5px radius with !important so it wins over other rules). Clicking it posts back to
    /// lnkAssJobRole_Click.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.LinkButton @__BuildControllnkAssJobRole() {
        System.Web.UI.WebControls.LinkButton @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.LinkButton();
        this.lnkAssJobRole = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.Text = "Assign Job Roles";
        @__ctrl.CssClass = "btn custCommonBtn noBorderRad";
        @__ctrl.ID = "lnkAssJobRole";
        @__ctrl.Click += new System.EventHandler(this.lnkAssJobRole_Click);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 10568;
        parameters[3] = 216;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the menu row and opens the padded cell and wrapper divs that hold GridView1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control29() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </u>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td class=""padTop10"" colspan=""2"">
                                    <div class=""container-table100"">
                                        <div class=""wrap-table100"">
                                            <div class=""table100 ver1 m-b-110"">
                                                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 10784;
        parameters[3] = 835;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Leading whitespace of the list grid's item template; TemplateControl is set because template
    /// content is created away from the page's own tree.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control33() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 12735;
        parameters[3] = 66;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Row checkbox built once for every data row by the item template. Every row uses the same ID
    /// chkItem, and each GridViewRow is a naming container, so rendered client IDs still differ per
    /// row. The chkSelectChild class is what CheckUnCheck selects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControl__control34() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkItem";
        @__ctrl.CssClass = "chkSelectChild";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 12801;
        parameters[3] = 70;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace of the item template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control35() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 12871;
        parameters[3] = 62;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Item template builder: for each data row the grid calls it with that row's cell as the
    /// container, so a fresh literal, checkbox and literal are made every time and each row's
    /// chkItem is a separate control.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control33();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control34();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control35();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    
    /// <summary>
    /// Leading whitespace of the list grid's header template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control37() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 13026;
        parameters[3] = 66;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Header checkbox; its onclick calls CheckUnCheck, which only changes checkboxes in the
    /// browser and causes no postback, unlike chkAll1 and chkAll2 in the tab grids, which post back
    /// to the server.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControl__control38() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkAll";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 13092;
        parameters[3] = 72;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace of the header template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control39() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 13164;
        parameters[3] = 62;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Header template builder, called once for the header row, so there is a single chkAll.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control37();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control38();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control39();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    
    /// <summary>
    /// Checkbox column. The item template uses CompiledBindableTemplateBuilder with a null
    /// extraction method, so no values are pulled back out of it for two-way binding; the header
    /// uses a plain CompiledTemplateBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36));
        return @__ctrl;
    }
    
    /// <summary>
    /// Edit column shown as an image button. Clicking it selects the row, which raises
    /// SelectedIndexChanged and so reaches GridView1_SelectedIndexChanged; the selected row's JDId
    /// can then be read from DataKeys because of the grid's DataKeyNames.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CommandField @__BuildControl__control40() {
        System.Web.UI.WebControls.CommandField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CommandField();
        @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
        @__ctrl.HeaderText = "Edit";
        @__ctrl.SelectImageUrl = "../Images/ico_edit16.gif";
        @__ctrl.SelectText = " Edit ";
        @__ctrl.ShowSelectButton = true;
        return @__ctrl;
    }
    
    /// <summary>
    /// Column order is fixed here: checkbox first, then edit. AutoGenerateColumns is left at its
    /// default of true, so the data source's fields appear as further columns after these two.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control30(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
        System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control31();
        @__ctrl.Add(@__ctrl1);
        System.Web.UI.WebControls.CommandField @__ctrl2 = this.@__BuildControl__control40();
        @__ctrl.Add(@__ctrl2);
    }
    
    /// <summary>
    /// Footer style: white background with dark blue text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control41(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
    }
    
    /// <summary>
    /// Every data row gets the tablerow class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "tablerow";
    }
    
    /// <summary>
    /// The row picked with the edit button is drawn with the SpineSelectorRowstyle class until
    /// another row is selected.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control43(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "SpineSelectorRowstyle";
    }
    
    /// <summary>
    /// Pager style; no pager is rendered while AllowPaging is false, so this style has nothing to
    /// apply to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control44(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
    }
    
    /// <summary>
    /// Header style: bold white text on the SpineTDLight class, 25 pixels high.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control45(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "SpineTDLight";
        @__ctrl.Font.Bold = true;
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.ForeColor = System.Drawing.Color.White;
    }
    
    /// <summary>
    /// List grid of JD records, bound through DataSourceID to SqlDataSource1. DataKeyNames keeps
    /// each row's JDId in view state, so after a postback the key of row i is DataKeys[i].Value
    /// even though the id is not shown in any column.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
        System.Web.UI.WebControls.GridView @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.GridView();
        this.GridView1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "GridView1";
        // PageSize 10 only matters when AllowPaging is true; with paging off all rows render on
        // one page and no pager is shown.
        @__ctrl.AllowPaging = false;
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.PageSize = 10;
        @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.CellPadding = 3;
        // JDId must be a field of the data source's result, or binding fails when the grid tries
        // to read the key for each row.
        @__ctrl.DataKeyNames = new string[1] {
                    "JDId"};
        // DataSourceID is looked up by ID within the same naming container when the grid binds,
        // not when it is built, so SqlDataSource1 can be added after the grid as long as both stay
        // in the same container.
        @__ctrl.DataSourceID = "SqlDataSource1";
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        // Width is fixed at 740 pixels, while the 1-pixel height lets the table grow to fit its
        // rows.
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(740, System.Web.UI.WebControls.UnitType.Pixel);
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
        // tblGrid is the class dataTableinit looks for, so this is the grid the DataTables plugin
        // is applied to.
        @__ctrl.CssClass = "tblGrid";
        this.@__BuildControl__control30(@__ctrl.Columns);
        this.@__BuildControl__control41(@__ctrl.FooterStyle);
        this.@__BuildControl__control42(@__ctrl.RowStyle);
        this.@__BuildControl__control43(@__ctrl.SelectedRowStyle);
        this.@__BuildControl__control44(@__ctrl.PagerStyle);
        this.@__BuildControl__control45(@__ctrl.HeaderStyle);
        // DataBound fires once after all rows are bound, and RowDataBound fires for every row
        // including header and footer, so a RowDataBound handler has to check the row type before
        // touching data.
        @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
        @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
        // SelectedIndexChanged follows a click on the edit image; PageIndexChanged can only come
        // from a page change, which the grid's own pager does not offer while paging is off.
        @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
        @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 11619;
        parameters[3] = 2664;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the wrapper divs around GridView1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control46() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </div>
                                        </div>
                                    </div>
                                    ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 14283;
        parameters[3] = 182;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Only the ID is set: no connection string or commands are given here, so they must be
    /// assigned on the inherited SqlDataSource1 field before GridView1 binds through it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
        System.Web.UI.WebControls.SqlDataSource @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
        this.SqlDataSource1 = @__ctrl;
        @__ctrl.ID = "SqlDataSource1";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 14465;
        parameters[3] = 74;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the list view's outer table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control47() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                        </table>
                    ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 14539;
        parameters[3] = 130;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// List view, index 1 of MultiView1: menu, Assign Job Roles link, GridView1, then
    /// SqlDataSource1. The grid comes before its data source in the tree, which works because the
    /// DataSourceID lookup happens at binding time.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.View @__BuildControllstview() {
        System.Web.UI.WebControls.View @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.View();
        this.lstview = @__ctrl;
        @__ctrl.ID = "lstview";
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control22();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.Menu @__ctrl2 = this.@__BuildControlMenu1();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control28();
        @__parser.AddParsedSubObject(@__ctrl3);
        System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControllnkAssJobRole();
        @__parser.AddParsedSubObject(@__ctrl4);
        System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control29();
        @__parser.AddParsedSubObject(@__ctrl5);
        System.Web.UI.WebControls.GridView @__ctrl6 = this.@__BuildControlGridView1();
        @__parser.AddParsedSubObject(@__ctrl6);
        System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control46();
        @__parser.AddParsedSubObject(@__ctrl7);
        System.Web.UI.WebControls.SqlDataSource @__ctrl8 = this.@__BuildControlSqlDataSource1();
        @__parser.AddParsedSubObject(@__ctrl8);
        System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control47();
        @__parser.AddParsedSubObject(@__ctrl9);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 8622;
        parameters[3] = 6058;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace between the list view and the assignment view; MultiView discards it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control48() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 14680;
        parameters[3] = 22;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Leading whitespace inside AssignView before the panel.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control49() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 14743;
        parameters[3] = 26;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens the panel's table with a centred first cell.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control50() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                            <table width=""100%"">
                                <tr>
                                    <td align=""center"">
                                        ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 14834;
        parameters[3] = 187;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the centred row and opens the cell that holds TabContainer1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control51() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 15051;
        parameters[3] = 204;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Spacing text before the first tab. TabContainer's AddParsedSubObject keeps TabPanel children
    /// and skips literal controls, so this text, like the spacing between and after the tabs, does
    /// not render inside the container.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control52() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                            ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 15339;
        parameters[3] = 350;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Caption literal of the first tab.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control54() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    Available to Assign
                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 15845;
        parameters[3] = 123;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Header template of TabPanel1; it shows the same caption as HeaderText, so the two have to
    /// change together to stay consistent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control53(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control54();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
    }
    
    /// <summary>
    /// Opens the table inside the first tab; the first cell holds lblMsg1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control56() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <table width=""100%"">
                                                        <tr>
                                                            <td>
                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 16052;
        parameters[3] = 268;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Message label of the first tab, in a blue-teal colour; it starts empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Label @__BuildControllblMsg1() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblMsg1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblMsg1";
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 16320;
        parameters[3] = 71;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the message row and opens the cell with no left padding that holds GridView2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control57() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td style=""padding-left: 0px"">
                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 16391;
        parameters[3] = 350;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Leading whitespace of GridView2's header template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control61() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 17597;
        parameters[3] = 82;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Header checkbox of GridView2. AutoPostBack makes every click submit the form, and on that
    /// postback the server raises CheckedChanged, which runs chkAll1_CheckedChanged; there is no
    /// client-side handler as with chkAll.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControl__control62() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkAll1";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkAll1_CheckedChanged);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 17679;
        parameters[3] = 106;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace of GridView2's header template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control63() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 17785;
        parameters[3] = 78;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control60(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control61();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control62();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control63();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    
    /// <summary>
    /// Leading whitespace of GridView2's item template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control65() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 17972;
        parameters[3] = 82;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Per-row checkbox of GridView2, with no class and no script, so no browser code toggles it;
    /// only the user or server code changes its state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControl__control66() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkItem1";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 18054;
        parameters[3] = 45;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace of GridView2's item template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control67() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 18099;
        parameters[3] = 78;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Item template builder for GridView2, called once per data row with the row's cell as
    /// container, so each row has its own chkItem1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control64(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control65();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control66();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control67();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.TemplateField @__BuildControl__control59() {
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control60));
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control64), null);
        return @__ctrl;
    }
    
    /// <summary>
    /// Adds the checkbox column to GridView2's Columns.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control58(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
        System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control59();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Footer style of GridView2: white background, dark blue text, the same values as GridView1's
    /// footer.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control68(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
    }
    
    /// <summary>
    /// Header style of GridView2, matching GridView1's: SpineTDLight class, bold white text, 25
    /// pixels high.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control69(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "SpineTDLight";
        @__ctrl.Font.Bold = true;
        @__ctrl.ForeColor = System.Drawing.Color.White;
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
    }
    
    /// <summary>
    /// Pager style of GridView2; it has no visible effect while the grid leaves paging off.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control70(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
    }
    
    /// <summary>
    /// Data row class of GridView2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control71(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "tablerow";
    }
    
    /// <summary>
    /// Selected row class of GridView2; the grid has no select column, so only server code setting
    /// SelectedIndex would use it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control72(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "SpineSelectorRowstyle";
    }
    
    /// <summary>
    /// Grid of items available to assign in the first tab. It has no DataSourceID, so rows appear
    /// only after its DataSource is assigned and DataBind is called on it, and no DataKeyNames, so
    /// its DataKeys collection is empty; server code must read row values from cells or controls.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
        System.Web.UI.WebControls.GridView @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.GridView();
        this.GridView2 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "GridView2";
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.CellPadding = 3;
        // SpineGrid rather than tblGrid, so dataTableinit's selector does not reach this grid and
        // it stays a plain table.
        @__ctrl.CssClass = "SpineGrid";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(720, System.Web.UI.WebControls.UnitType.Pixel);
        this.@__BuildControl__control58(@__ctrl.Columns);
        this.@__BuildControl__control68(@__ctrl.FooterStyle);
        this.@__BuildControl__control69(@__ctrl.HeaderStyle);
        this.@__BuildControl__control70(@__ctrl.PagerStyle);
        this.@__BuildControl__control71(@__ctrl.RowStyle);
        this.@__BuildControl__control72(@__ctrl.SelectedRowStyle);
        // Same event pattern as GridView1 minus selection: DataBound once per binding,
        // RowDataBound for each row.
        @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
        @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 16741;
        parameters[3] = 2357;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the grid row, adds a 5-pixel spacer row and opens the cell that holds the first tab's
    /// buttons.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control73() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr style=""height: 5px"">
                                                            <td></td>
                                                        </tr>
                                                        <td style=""padding-left: 0px"">
                                                            ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 19098;
        parameters[3] = 496;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Save button of the first tab: no client script, so it posts back straight to
    /// btnSaveTab1_Click without any browser check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Button @__BuildControlbtnSaveTab1() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnSaveTab1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "btnSaveTab1";
        @__ctrl.CssClass = "input1";
        @__ctrl.Text = "Save";
        @__ctrl.Click += new System.EventHandler(this.btnSaveTab1_Click);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 19594;
        parameters[3] = 169;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Spacing between the first tab's Save and Cancel buttons.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control74() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 19763;
        parameters[3] = 62;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Cancel button of the first tab. It is wired to btnCancelTab2_Click, the same handler as the
    /// Cancel button on the second tab, so both Cancel buttons run the same server code.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Button @__BuildControlbtnCancelTab1() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnCancelTab1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "btnCancelTab1";
        @__ctrl.CssClass = "input1";
        @__ctrl.Text = "Cancel";
        @__ctrl.Click += new System.EventHandler(this.btnCancelTab2_Click);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 19825;
        parameters[3] = 175;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the button cell and the first tab's inner table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control75() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </table>
                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 20000;
        parameters[3] = 175;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Content template of TabPanel1, instantiated once into the tab. The controls it builds are
    /// also stored in inherited fields such as GridView2 and btnSaveTab1, and those fields stay
    /// null until the tab instantiates this template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control55(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control56();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblMsg1();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control57();
        @__parser.AddParsedSubObject(@__ctrl3);
        System.Web.UI.WebControls.GridView @__ctrl4 = this.@__BuildControlGridView2();
        @__parser.AddParsedSubObject(@__ctrl4);
        System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control73();
        @__parser.AddParsedSubObject(@__ctrl5);
        System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtnSaveTab1();
        @__parser.AddParsedSubObject(@__ctrl6);
        System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control74();
        @__parser.AddParsedSubObject(@__ctrl7);
        System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtnCancelTab1();
        @__parser.AddParsedSubObject(@__ctrl8);
        System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control75();
        @__parser.AddParsedSubObject(@__ctrl9);
    }
    
    /// <summary>
    /// First tab, caption 'Available to Assign', tab index 0; its header and content come from the
    /// two template builders above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private AjaxControlToolkit.TabPanel @__BuildControlTabPanel1() {
        AjaxControlToolkit.TabPanel @__ctrl;
        @__ctrl = new AjaxControlToolkit.TabPanel();
        this.TabPanel1 = @__ctrl;
        ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control53));
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control55));
        ((System.Web.UI.Control)(@__ctrl)).ID = "TabPanel1";
        @__ctrl.HeaderText = "Available to Assign";
        ((System.Web.UI.WebControls.WebControl)(@__ctrl)).TabIndex = ((short)(0));
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 15689;
        parameters[3] = 4565;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Spacing text between the two tabs; the container skips it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control76() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                            ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 20254;
        parameters[3] = 350;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Caption literal of the second tab.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control78() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    Already Assign
                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 20755;
        parameters[3] = 118;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Header template of TabPanel2; it repeats the HeaderText caption 'Already Assign'.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control77(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control78();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
    }
    
    /// <summary>
    /// Opens the table inside the second tab; the first cell holds lblMsg2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control80() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <table width=""100%"">
                                                        <tr>
                                                            <td>
                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 20957;
        parameters[3] = 268;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Message label of the second tab, same colour as lblMsg1 and also empty at start.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Label @__BuildControllblMsg2() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblMsg2 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblMsg2";
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 21225;
        parameters[3] = 71;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the message row and opens the cell that holds GridView3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control81() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td style=""padding-left: 0px"">
                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 21296;
        parameters[3] = 350;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Leading whitespace of GridView3's header template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control85() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 22502;
        parameters[3] = 82;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Header checkbox of GridView3. AutoPostBack submits the form on each click, and the postback
    /// runs chkAll2_CheckedChanged on the server.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControl__control86() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkAll2";
        @__ctrl.AutoPostBack = true;
        @__ctrl.CheckedChanged += new System.EventHandler(this.chkAll2_CheckedChanged);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 22584;
        parameters[3] = 106;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace of GridView3's header template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control87() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 22690;
        parameters[3] = 78;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control84(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control85();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control86();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control87();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    
    /// <summary>
    /// Leading whitespace of GridView3's item template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control89() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 22877;
        parameters[3] = 82;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Per-row checkbox of GridView3, again without class or script.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControl__control90() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "chkItem2";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 22959;
        parameters[3] = 45;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace of GridView3's item template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control91() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 23004;
        parameters[3] = 78;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Item template builder for GridView3, giving every data row its own chkItem2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control88(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control89();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control90();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control91();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.TemplateField @__BuildControl__control83() {
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control84));
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control88), null);
        return @__ctrl;
    }
    
    /// <summary>
    /// Adds the checkbox column to GridView3's Columns.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control82(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
        System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control83();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Footer style of GridView3, matching the other grids.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control92(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
    }
    
    /// <summary>
    /// Header style of GridView3, matching the other grids.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control93(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "SpineTDLight";
        @__ctrl.Font.Bold = true;
        @__ctrl.ForeColor = System.Drawing.Color.White;
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
    }
    
    /// <summary>
    /// Pager style of GridView3, unused while paging stays off.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control94(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
    }
    
    /// <summary>
    /// Data row class of GridView3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control95(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "tablerow";
    }
    
    /// <summary>
    /// Selected row class of GridView3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control96(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        @__ctrl.CssClass = "SpineSelectorRowstyle";
    }
    
    /// <summary>
    /// Grid of items already assigned in the second tab. Its layout copies GridView2's, with its
    /// own DataBound and RowDataBound handlers; it too has no DataSourceID or DataKeyNames, so
    /// server code must set DataSource and call DataBind before it shows rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.GridView @__BuildControlGridView3() {
        System.Web.UI.WebControls.GridView @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.GridView();
        this.GridView3 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "GridView3";
        @__ctrl.BackColor = System.Drawing.Color.White;
        @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.CellPadding = 3;
        @__ctrl.CssClass = "SpineGrid";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(720, System.Web.UI.WebControls.UnitType.Pixel);
        this.@__BuildControl__control82(@__ctrl.Columns);
        this.@__BuildControl__control92(@__ctrl.FooterStyle);
        this.@__BuildControl__control93(@__ctrl.HeaderStyle);
        this.@__BuildControl__control94(@__ctrl.PagerStyle);
        this.@__BuildControl__control95(@__ctrl.RowStyle);
        this.@__BuildControl__control96(@__ctrl.SelectedRowStyle);
        @__ctrl.DataBound += new System.EventHandler(this.GridView3_DataBound);
        @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView3_RowDataBound);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 21646;
        parameters[3] = 2357;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the grid row, adds a 5-pixel spacer row and opens a new row whose cell holds the
    /// second tab's buttons.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control97() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr style=""height: 5px"">
                                                            <td></td>
                                                        </tr>
                                                        <tr>
                                                            <td style=""padding-left: 0px"">
                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 24003;
        parameters[3] = 566;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Remove button of the second tab, posting back to btnRemove_Click with no browser
    /// confirmation or check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Button @__BuildControlbtnRemove() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnRemove = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "btnRemove";
        @__ctrl.CssClass = "input1";
        @__ctrl.Text = "Remove";
        @__ctrl.Click += new System.EventHandler(this.btnRemove_Click);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 24569;
        parameters[3] = 171;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Spacing between the Remove and Cancel buttons.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control98() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 24740;
        parameters[3] = 66;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Cancel button of the second tab, wired to btnCancelTab2_Click like the first tab's Cancel.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Button @__BuildControlbtnCancelTab2() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnCancelTab2 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "btnCancelTab2";
        @__ctrl.CssClass = "input1";
        @__ctrl.Text = "Cancel";
        @__ctrl.Click += new System.EventHandler(this.btnCancelTab2_Click);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 24806;
        parameters[3] = 179;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the button row and the second tab's inner table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control99() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 24985;
        parameters[3] = 242;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Content template of TabPanel2; its controls, including GridView3 and btnRemove, reach the
    /// inherited fields only once the tab instantiates this template.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control79(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control80();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblMsg2();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control81();
        @__parser.AddParsedSubObject(@__ctrl3);
        System.Web.UI.WebControls.GridView @__ctrl4 = this.@__BuildControlGridView3();
        @__parser.AddParsedSubObject(@__ctrl4);
        System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control97();
        @__parser.AddParsedSubObject(@__ctrl5);
        System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtnRemove();
        @__parser.AddParsedSubObject(@__ctrl6);
        System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control98();
        @__parser.AddParsedSubObject(@__ctrl7);
        System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtnCancelTab2();
        @__parser.AddParsedSubObject(@__ctrl8);
        System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control99();
        @__parser.AddParsedSubObject(@__ctrl9);
    }
    
    /// <summary>
    /// Second tab, caption 'Already Assign', tab index 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private AjaxControlToolkit.TabPanel @__BuildControlTabPanel2() {
        AjaxControlToolkit.TabPanel @__ctrl;
        @__ctrl = new AjaxControlToolkit.TabPanel();
        this.TabPanel2 = @__ctrl;
        ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control77));
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control79));
        ((System.Web.UI.Control)(@__ctrl)).ID = "TabPanel2";
        @__ctrl.HeaderText = "Already Assign";
        ((System.Web.UI.WebControls.WebControl)(@__ctrl)).TabIndex = ((short)(1));
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 20604;
        parameters[3] = 4702;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Spacing text after the last tab; the container skips it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control100() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                        ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 25306;
        parameters[3] = 322;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Tab container holding the two tabs at full width. Only the TabPanel children are kept by the
    /// container, so its tab indexes are 0 and 1 in the order they are added below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private AjaxControlToolkit.TabContainer @__BuildControlTabContainer1() {
        AjaxControlToolkit.TabContainer @__ctrl;
        @__ctrl = new AjaxControlToolkit.TabContainer();
        this.TabContainer1 = @__ctrl;
        ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
        ((System.Web.UI.Control)(@__ctrl)).ID = "TabContainer1";
        // Indexes start at 0, so 1 opens on the second tab, 'Already Assign', rather than
        // 'Available to Assign'.
        @__ctrl.ActiveTabIndex = 1;
        ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control52();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        AjaxControlToolkit.TabPanel @__ctrl2 = this.@__BuildControlTabPanel1();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control76();
        @__parser.AddParsedSubObject(@__ctrl3);
        AjaxControlToolkit.TabPanel @__ctrl4 = this.@__BuildControlTabPanel2();
        @__parser.AddParsedSubObject(@__ctrl4);
        System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control100();
        @__parser.AddParsedSubObject(@__ctrl5);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 15255;
        parameters[3] = 10392;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the panel's table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control101() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 25647;
        parameters[3] = 146;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Panel around the tab container, hidden at start. While Visible is false nothing inside it
    /// renders, yet its children still exist in the tree and go through the page lifecycle, so
    /// their fields are set and their events can be wired.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Panel @__BuildControlpnlAssignRoleView() {
        System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Panel();
        this.pnlAssignRoleView = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "pnlAssignRoleView";
        @__ctrl.Visible = false;
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control50();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control51();
        @__parser.AddParsedSubObject(@__ctrl2);
        AjaxControlToolkit.TabContainer @__ctrl3 = this.@__BuildControlTabContainer1();
        @__parser.AddParsedSubObject(@__ctrl3);
        System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control101();
        @__parser.AddParsedSubObject(@__ctrl4);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 14769;
        parameters[3] = 11036;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace inside AssignView.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control102() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 25805;
        parameters[3] = 22;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Assignment view, index 2 of MultiView1. Showing the tabs needs two things: this view active
    /// in MultiView1 and pnlAssignRoleView made visible.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.View @__BuildControlAssignView() {
        System.Web.UI.WebControls.View @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.View();
        this.AssignView = @__ctrl;
        @__ctrl.ID = "AssignView";
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control49();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlAssignRoleView();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control102();
        @__parser.AddParsedSubObject(@__ctrl3);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 14702;
        parameters[3] = 11136;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Trailing whitespace inside MultiView1; discarded like the other literals between views.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control103() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 25838;
        parameters[3] = 18;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Holds the three views lstEntry (0), lstview (1) and AssignView (2). ActiveViewIndex is not
    /// set here, so it keeps its default of -1 and no view renders until server code chooses one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
        System.Web.UI.WebControls.MultiView @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.MultiView();
        this.MultiView1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "MultiView1";
        System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control9();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.View @__ctrl2 = this.@__BuildControllstEntry();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control21();
        @__parser.AddParsedSubObject(@__ctrl3);
        System.Web.UI.WebControls.View @__ctrl4 = this.@__BuildControllstview();
        @__parser.AddParsedSubObject(@__ctrl4);
        System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control48();
        @__parser.AddParsedSubObject(@__ctrl5);
        System.Web.UI.WebControls.View @__ctrl6 = this.@__BuildControlAssignView();
        @__parser.AddParsedSubObject(@__ctrl6);
        System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control103();
        @__parser.AddParsedSubObject(@__ctrl7);
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 5305;
        parameters[3] = 20567;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the MultiView row and opens the cell for the two hidden fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control104() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 25872;
        parameters[3] = 84;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Hidden field posted back with the form, so its value round-trips between requests without
    /// view state or session.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
        System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.HiddenField();
        this.hdnBackPageMnu = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "hdnBackPageMnu";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 25956;
        parameters[3] = 54;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace between the two hidden fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control105() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 26010;
        parameters[3] = 18;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Hidden field that can carry a JD id across postbacks; its value appears as plain text in the
    /// page's HTML, unlike view state, which this page always encrypts.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.HiddenField @__BuildControlhdnJDId() {
        System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.HiddenField();
        this.hdnJDId = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "hdnJDId";
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 26028;
        parameters[3] = 47;
        parameters[4] = false;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Closes the last cell, row and the outer layout table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.LiteralControl @__BuildControl__control106() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
");
        @__ctrl.TemplateControl = this;
        System.Object[] parameters = new object[5];
        parameters[0] = @__ctrl;
        parameters[2] = 26075;
        parameters[3] = 50;
        parameters[4] = true;
        this.@__PageInspector_SetTraceData(parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Body template for BodyContentPlaceHolder: header label, message labels, MultiView1, then the
    /// two hidden fields, separated by layout literals. It runs when the master page is applied, so
    /// every field it sets, from btnSave to hdnJDId, is null before that point and cannot be used
    /// in PreInit.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblErrMsg();
        @__parser.AddParsedSubObject(@__ctrl6);
        System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control7();
        @__parser.AddParsedSubObject(@__ctrl7);
        System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblMsg();
        @__parser.AddParsedSubObject(@__ctrl8);
        System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control8();
        @__parser.AddParsedSubObject(@__ctrl9);
        System.Web.UI.WebControls.MultiView @__ctrl10 = this.@__BuildControlMultiView1();
        @__parser.AddParsedSubObject(@__ctrl10);
        System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control104();
        @__parser.AddParsedSubObject(@__ctrl11);
        System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControlhdnBackPageMnu();
        @__parser.AddParsedSubObject(@__ctrl12);
        System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control105();
        @__parser.AddParsedSubObject(@__ctrl13);
        System.Web.UI.WebControls.HiddenField @__ctrl14 = this.@__BuildControlhdnJDId();
        @__parser.AddParsedSubObject(@__ctrl14);
        System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control106();
        @__parser.AddParsedSubObject(@__ctrl15);
    }
    
    /// <summary>
    /// Sets page-level options and registers the two content templates under the names of the
    /// master page's placeholders. It only registers the templates; their builders run later, when
    /// the master page is applied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(recr_jdmaster_aspx @__ctrl) {
        // An empty title leaves any title the master page provides in place.
        @__ctrl.Title = "";
        // MasterPageFile may only be set up to PreInit; this method runs inside
        // FrameworkInitialize, which is earlier, so the assignment is accepted.
        @__ctrl.MasterPageFile = "~/MasterPg.master";
        // Always encrypts view state, including GridView1's data keys and the grids' rows,
        // regardless of whether any control asks for encryption.
        @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
        // Scroll position is restored after a postback, so clicking a grid checkbox that posts
        // back leaves the user at the same place in the page.
        @__ctrl.MaintainScrollPositionOnPostBack = true;
        // InitializeCulture runs before any control is built, so culture settings it applies
        // already hold when the builders set text and formats.
        this.InitializeCulture();
        // Each name must equal a ContentPlaceHolder ID in MasterPg.master; a name with no matching
        // placeholder makes loading the master page fail with an error.
        this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
        this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // Only whitespace literals sit directly under this page; all visible content goes through
        // the two content templates.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
    }
    
    /// <summary>
    /// Called by the page base class before Init: base setup first, then this page's control tree,
    /// then registering the file dependencies. Changing this order would let builders run before
    /// the framework's own setup of the page.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.@__BuildControlTree(this);
        // Uses the static list the constructor built; the constructor always runs before this
        // method, so the list is already stored.
        this.AddWrappedFileDependencies(recr_jdmaster_aspx.@__fileDependencies);
        // Request validation is turned off for this page's controls. Posted values from the text
        // boxes are not checked for markup by ASP.NET.
        // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
    }
    
    /// <summary>
    /// Returns a fixed number rather than computing one at run time; the page base class reads it
    /// as the hash of this page's control hierarchy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
        return -737038401;
    }
    
    /// <summary>
    /// Passes the request straight to the page base class, which runs the whole page lifecycle,
    /// FrameworkInitialize included.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
    
    /// <summary>
    /// Set once when the type's static fields are initialized, before any instance is built. It
    /// stays null when the tracing assembly cannot be loaded or has no SetTraceData method, and
    /// then every trace call in the builders does nothing.
    /// </summary>
    private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
}

}
