/*
 * Builds the server control tree for the shift change request page served from
 * ~/Atten/ShiftChangeRequest.aspx, on top of the Atten_ShiftChangeRequest base class. The
 * constructor records the page path and, for the first instance only, wraps the list of page,
 * master and user-control files the page depends on. Each private builder creates one control,
 * sets its ID, attributes or text, attaches its children in markup order through
 * IParserAccessor.AddParsedSubObject, and stores named controls in fields such as ScriptManager1,
 * Label1, pnlNote, trShiftNote, trNote, divHead, divNote and lblNote. The largest literal carries
 * the client script that checks a request before posting it back. Each builder that returns a
 * Control hands it to __PageInspector_SetTraceData, which forwards it to a tracing helper found by
 * reflection and does nothing when that helper is not found.
 */
namespace ASP
{
using System;
using System.Configuration;

using System.Text.RegularExpressions;

using System.Web;
using System.Web.Caching;

using System.Web.Profile;
using System.Web.Security;

using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Web.UI.WebControls.Expressions;


[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public partial class atten_shiftchangerequest_aspx : global::Atten_ShiftChangeRequest, System.Web.IHttpHandler {
    
    /// <summary>
    /// Static, so all instances in the application domain share it. It stays false until a
    /// constructor has stored the dependency object, and after that later constructors skip
    /// building the list again.
    /// </summary>
    private static bool @__initialized;
    
    /// <summary>
    /// Holds whatever GetWrappedFileDependencies returned for the paths below. It is written only
    /// inside the __initialized check, so every instance shares the result produced by the first
    /// instance.
    /// </summary>
    private static object @__fileDependencies;

    
    /// <summary>
    /// Sets the page's own virtual path, builds the dependency list once per type, and then sets
    /// the script timeout. The timeout is set on every instance because it applies to the current
    /// request rather than to the type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public atten_shiftchangerequest_aspx() {
        string[] dependencies;
        // Tells the page base which .aspx this class serves. Unlike the dependency list, it is
        // assigned on every instance.
        this.AppRelativeVirtualPath = "~/Atten/ShiftChangeRequest.aspx";
        // The flag is set only after the dependency object has been stored. If
        // GetWrappedFileDependencies throws, the flag stays false and the next instance tries
        // again.
        if ((ASP.atten_shiftchangerequest_aspx.@__initialized == false)) {
            // Ten app-relative paths: the master page and its code file, this page and its code
            // file, and three user controls, each with its code file. A file added to the page's
            // markup would need its path added here as well.
            dependencies = new string[] {
                        "~/MasterPg.master",
                        "~/Atten/ShiftChangeRequest.aspx",
                        "~/Atten/ShiftChangeRequest.aspx.cs",
                        "~/UserControls/UserAgreement.ascx.cs",
                        "~/MasterPg.master.cs",
                        "~/UserControls/PrivacyPolicy.ascx",
                        "~/UserControls/UserAgreement.ascx",
                        "~/UserControls/Disclaimer.ascx.cs",
                        "~/UserControls/PrivacyPolicy.ascx.cs",
                        "~/UserControls/Disclaimer.ascx"};
            // Passes the raw path array to the page base class, which wraps it into the stored
            // object. Only that returned object is kept, not the array.
            ASP.atten_shiftchangerequest_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            ASP.atten_shiftchangerequest_aspx.@__initialized = true;
        }
        // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
        // 86400) before the request is cut off.
        this.Server.ScriptTimeout = 30000000;
    }
    
    /// <summary>
    /// Creates the literal that fills the header placeholder: two meta transition tags, three
    /// script includes, the page's client functions and a small stylesheet. Every function finds
    /// server controls by prefixing their IDs with parntId, so renaming a control or moving it into
    /// another naming container breaks the lookups.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
        // Besides ValidateData, the script holds four helpers. keyPressChk cuts a text box longer
        // than 255 characters to its first 255, so a 300-character remark becomes 255. chkAll
        // copies the header checkbox state to the first input in column 0 of each GridView1 row,
        // but only when that input is an enabled checkbox, and it swallows any error.
        // dataTableinit, for hod, turns off sorting on column 0 and sorts by column 4, and it
        // always sorts descending. validateAprData, for hod, rejects a txtRemark value containing
        // special characters.
        global::System.Web.UI.LiteralControl @__ctrl;
        // ValidateData runs its checks only when hdnCallFrm is emp or hod. Both need a
        // txtEffectiveDt value that passes ValidateDate. For emp, drpNewShift and txtEmpRemark
        // must be filled and the remark must pass validateSpecialCharsString. For hod,
        // txtApprRemark is required only when hdnApprRemarkMandForShiftChangeReq is Y, and its
        // special characters are checked only when it is non-empty; for example, hod with an empty
        // remark and flag N passes. On success the function greys and disables btnSave and then
        // calls __doPostBack with the fixed name ctl00$BodyContentPlaceHolder$btnSave.
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/jquery-1.4.2.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">

        function ValidateData() {

            if (document.getElementById(parntId + 'hdnCallFrm').value == 'emp' ||
                document.getElementById(parntId + 'hdnCallFrm').value == 'hod') {

                if (document.getElementById(parntId + ""txtEffectiveDt"").value == """") {
                    //commented to add toaster on 02/11/2020 by Alex for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Effective date can not be blank."";
                    messageMgr.ShowError(""* Effective date can not be blank."");
                    return false;
                }

                if (ValidateDate('txtEffectiveDt') == false) {
                    //commented to add toaster on 02/11/2020 by Alex for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Effective date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* Effective date should be in dd-MMM-yy format."");
                    return false;
                }

                if (document.getElementById(parntId + 'hdnCallFrm').value == 'emp') {

                    if (document.getElementById(parntId + 'drpNewShift').value == '') {
                        //commented to add toaster on 02/11/2020 by Alex for PMS Task 259
                        // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* New shift can not be blank."";
                        messageMgr.ShowError(""* New shift can not be blank."");
                        return false;
                    }
                    else if (document.getElementById(parntId + 'txtEmpRemark').value == """") {
                        //commented to add toaster on 02/11/2020 by Alex for PMS Task 259
                        //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Remark can not be blank."";
                        messageMgr.ShowError(""* Remark can not be blank."");
                        return false;
                    }
                    else if (validateSpecialCharsString(document.getElementById(parntId + 'txtEmpRemark').value) == false) {
                        //commented to add toaster on 02/11/2020 by Alex for PMS Task 259
                        //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Special characters are not allowed in remark."";
                        messageMgr.ShowError(""* Special characters are not allowed in remark."");
                        return false;
                    }
                }
                else if (document.getElementById(parntId + 'hdnCallFrm').value == 'hod') {
                    if (document.getElementById(parntId + 'txtApprRemark').value == """") {
                        if (document.getElementById(parntId + 'hdnApprRemarkMandForShiftChangeReq').value == ""Y"") {
                            //commented to add toaster on 02/11/2020 by Alex for PMS Task 259
                            // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Manager remark can not be blank."";
                            messageMgr.ShowError(""* Manager Remark can not be blank."");
                            return false;
                        }
                    }
                    else if (validateSpecialCharsString(document.getElementById(parntId + 'txtApprRemark').value) == false) {
                        //commented to add toaster on 02/11/2020 by Alex for PMS Task 259
                        // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Special characters are not allowed in manager remark."";
                        messageMgr.ShowError(""* Special characters are not allowed in Manager Remark."");
                        return false;
                    }
                }
            }

            document.getElementById(parntId + ""btnSave"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSave"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');

            return true;
        }



        function EmptyFields() {
            if (document.getElementById(parntId + 'txtEmpRemark') != null) { document.getElementById(parntId + 'txtEmpRemark').value = ''; }

            if (document.getElementById(parntId + 'txtApprRemark') != null) { document.getElementById(parntId + 'txtApprRemark').value = ''; }
        }

        function keyPressChk(txtbox) {
            var keyId = event.keyCode;
            var txtVal = new String(document.getElementById(txtbox).value);

            if (txtVal.length > 255) {
                document.getElementById(txtbox).value = txtVal.substr(0, 255);
            }
        }

        function chkAll(chkCtrl) {

            try {
                var mGrid;
                var chkInputs;
                var ColId = 0;

                if (chkCtrl != null) {

                    mGrid = document.getElementById(parntId + 'GridView1');

                    if (mGrid != null) {

                        for (i = 0; i < mGrid.rows.length; i++) {

                            try {
                                chkInputs = mGrid.rows[i].cells[ColId].getElementsByTagName('input');
                            }
                            catch (ex) { chkInputs = null; }

                            if (chkInputs != null) {

                                if (chkInputs.length == 0) { continue; }
                                if (chkInputs[0].type == 'checkbox' && chkInputs[0].disabled == false) { chkInputs[0].checked = chkCtrl.checked; }
                            }
                        }
                    }
                }
            } catch (e) {

            }
        }

        // ---------- Added By Sam 23-Apr-2019 (Tsk-Id 592) ----------  -->
        function dataTableinit() {
            if ($('#' + parntId + ""hdnCallFrm"").val() == ""hod"") {
                DataTableConfig.defaultNoSort = [0];
                //---- Commented By Sam 19-Nov-2019 (Bug-Id 4862)
                //DataTableConfig.defaultSortCol = 1;
                DataTableConfig.defaultSortCol = 4;
            }
            //---- Added By Sam 19-Nov-2019 (Bug-Id 4862) 
            DataTableConfig.defaultSortOrder = 'desc';
            $('.tblGrid').applyDataTable();
        }

        // Added by Chris Lee on 04-Jun-2019
        function validateAprData() {

            $(""#"" + parntId + ""lblErrMsg0"").text("""");

            if ($(""#"" + parntId + 'hdnCallFrm').val() == 'hod') {

                //if ($(""#"" + parntId + ""hdnApprRemarkMandForShiftChangeReq"").val() == ""Y"" && $(""#"" + parntId + 'txtRemark').val().trim() == """") {
                //    $(""#"" + parntId + ""lblErrMsg0"").text(""* Manager remark can not be blank."")
                //    return false;
                //}
                if (validateSpecialCharsString($(""#"" + parntId + 'txtRemark').val()) == false) {
                    //commented to add toaster on 02/11/2020 by Alex for PMS Task 259
                    // $(""#"" + parntId + ""lblErrMsg0"").text(""* Special characters are not allowed in manager remark."")
                    messageMgr.ShowError(""* Special characters are not allowed in Manager Remark."");
                    return false;
                }
            }

            return true;
        }
    </script>
    <style type=""text/css"">
        table.dataTable thead th, table.dataTable thead td {
            border: none;
        }

        .Cust_tdHeader {
            background-color: #E6E6E6;
            font-weight: 700;
            font-size: 16px;
        }
    </style>
");
        // Links the literal to this page as its owning template. Several nested literal builders
        // further down leave this property unset.
        @__ctrl.TemplateControl = this;
        // The five values go to the tracing helper unchanged. Across the builders, literals pass
        // true as the last value and named or structural server controls pass false.
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,362,8239,true};
        // Does nothing unless a helper method was resolved.
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }

    /// <summary>
    /// Looks up a public method by name on a tracing helper type and returns null instead of
    /// throwing when that type cannot be loaded.
    /// </summary>
    private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
    {
        // With throwOnError false, GetType returns null rather than throwing when the type or its
        // assembly is unavailable. With ignoreCase false, the type name must match exactly.
        global::System.Type helpersType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Pub" +
                "licKeyToken=b03f5f7f11d50a3a", false, false);
        // This null check lets the page build and run normally when the tracing assembly is not
        // present.
        if ((helpersType != null))
        {
            // GetMethod can also return null when no public method has that name, which is why the
            // caller null-checks the stored result again.
            return helpersType.GetMethod(helperName);
        }
        return null;
    }

    /// <summary>
    /// Every builder's trace call goes through here. Because the stored method handle is
    /// null-checked, tracing is optional and never stops a control from being built.
    /// </summary>
    private void __PageInspector_SetTraceData(object[] parameters) {
        if ((ASP.atten_shiftchangerequest_aspx.__PageInspector_SetTraceDataMethod != null)) {
            // Invoke is called with a null target, so the resolved helper is called as a static
            // method, and the five-element array becomes its argument list.
            ASP.atten_shiftchangerequest_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
    }
    
    /// <summary>
    /// Receives the header placeholder control and adds the script-and-style literal to it as a
    /// parsed child. The cast to IParserAccessor is what lets the literal be added the same way
    /// markup children are.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
        global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
    }
    
    /// <summary>
    /// Opens the outer div of the body content. Literals like this one carry the markup and
    /// whitespace between server controls, so the rendered HTML keeps the layout of the source
    /// page.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
        @__ctrl.TemplateControl = this;
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,8708,21,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Creates the page's ScriptManager and stores it in the ScriptManager1 field before setting
    /// its ID, so code that reads the field gets this same instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
        global::System.Web.UI.ScriptManager @__ctrl;
        @__ctrl = new global::System.Web.UI.ScriptManager();
        this.ScriptManager1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "ScriptManager1";
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,8729,84,false};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
        @__ctrl.TemplateControl = this;
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,8813,10,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens the 750px SpineTabBody table and its first cell, which the Label1 title fills. The
    /// matching closing tags come from the literal built in control7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">" +
                "\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                " +
                "            ");
        @__ctrl.TemplateControl = this;
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,8904,194,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Creates the title label with the fixed text "Shift change request". ApplyStyleSheetSkin runs
    /// before Text is set, so any stylesheet-theme skin is applied first and the explicit text and
    /// ID set here take precedence over it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.Label1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "Label1";
        @__ctrl.Text = "Shift change request";
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,9098,78,false};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    ");
        @__ctrl.TemplateControl = this;
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,9176,80,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }

    /// <summary>
    /// A whitespace literal nested inside the shift-note cell. Unlike the top-level literals, it is
    /// built without a TemplateControl assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,9379,30,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Static note explaining that the shift list shows only shifts mapped to the attendance group
    /// or to the employee when the named attendance setting is turned on, followed by the
    /// configuration paths. It is plain markup, so changing the wording needs no logic change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                <div class=""NoteHead"">
                                    Note *
                                </div>
                                <div class=""NoteBody"">
                                    In shift list only those shift will display which is mapped with attendance group or with employee
                                    <br />
                                    If Setup ""Consider attendance group shift mapped with employee while shift selection"" at (Path : Time > Configuration > Attendance Settings > Other setting) Is Opted.
                                    <br />
                                    Path : Time > Define > Attendance Group > Assign Shift To Attendance Group.
                                    <br />
                                    Path : Time > Define > Attendance Group > Assign Shift To Employee
                                </div>
                            ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,9448,955,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds pnlNote, stores it in its field, applies any stylesheet-theme skin, and places the
    /// note literal inside it as the panel's only child.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Panel @__BuildControlpnlNote() {
        global::System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Panel();
        this.pnlNote = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "pnlNote";
        global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control11();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,9409,1006,false};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,10415,26,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the single cell of the shift-note row. It spans three columns, aligns its content to
    /// the top, and holds whitespace, pnlNote and whitespace, in that order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.ColSpan = 3;
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: top;");
        global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control10();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlNote();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control12();
        @__parser.AddParsedSubObject(@__ctrl3);
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,9334,1112,false};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Adds the one cell through the row's Cells collection rather than AddParsedSubObject, so
    /// trShiftNote ends up with exactly one cell.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control9();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Builds trShiftNote with its note cell and stores the row in its field so code can later
    /// switch it on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrShiftNote() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.trShiftNote = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "trShiftNote";
        // A row with Visible false is not rendered, so the row, its cell and pnlNote stay out of
        // the page until something sets trShiftNote.Visible to true.
        @__ctrl.Visible = false;
        this.@__BuildControl__control8(@__ctrl.Cells);
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,9256,1217,false};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Whitespace between the title row and the shift-note row, kept so the rendered HTML keeps the
    /// source indentation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
        @__ctrl.TemplateControl = this;
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,10473,22,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }

    /// <summary>
    /// Whitespace between the shift-note row and the trNote row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
        @__ctrl.TemplateControl = this;
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,10815,22,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,10963,30,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// The "Note *" heading text that is placed inside divHead.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                Note *\r\n                            ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11043,70,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Server-side div with class NoteHead that holds the heading literal. Its ID and the divHead
    /// field make it reachable from code, for example to hide or restyle it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivHead() {
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
        this.divHead = @__ctrl;
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteHead");
        @__ctrl.ID = "divHead";
        global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control18();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,10993,126,false};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11119,30,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11199,34,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11293,34,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Creates lblNote with no Text. Whatever it shows must be assigned through the lblNote field,
    /// because the markup gives it nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label @__BuildControllblNote() {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.lblNote = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblNote";
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11327,51,false};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11378,30,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the NoteBody div. Its children are added in order (two whitespace literals, lblNote,
    /// then a trailing literal), so the label renders after the leading whitespace.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivNote() {
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
        this.divNote = @__ctrl;
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NoteBody");
        @__ctrl.ID = "divNote";
        global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control20();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control21();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblNote();
        @__parser.AddParsedSubObject(@__ctrl3);
        global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control22();
        @__parser.AddParsedSubObject(@__ctrl4);
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11149,265,false};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11414,26,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }

    /// <summary>
    /// Builds the single padded cell of trNote, which holds divHead and then divNote separated by
    /// whitespace literals. The note heading therefore always renders above the note body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 0px; padding-top: 5px; padding-bottom: 8px");
        global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control17();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivHead();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control19();
        @__parser.AddParsedSubObject(@__ctrl3);
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControldivNote();
        @__parser.AddParsedSubObject(@__ctrl4);
        global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control23();
        @__parser.AddParsedSubObject(@__ctrl5);
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,10894,551,false};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Adds that one cell to trNote's Cells collection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control15(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control16();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Builds trNote and stores it in its field. Unlike trShiftNote, this row keeps the default
    /// Visible value, so its note shows unless code hides it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNote() {
        global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
        this.trNote = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "trNote";
        this.@__BuildControl__control15(@__ctrl.Cells);
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,10837,635,false};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens the next table row and its cell, which wrap the nested tables built next.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td style=\"padding-left: 0ps" +
                "x\">\r\n                            ");
        @__ctrl.TemplateControl = this;
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11472,112,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11630,34,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens a full-width table with no border or spacing, plus the padded cell that holds the
    /// inner table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">" +
                "\r\n                                        <tr>" +
                "\r\n                                            <td class=\"tdNoLeft padBotm10 padTop10\">" +
                "\r\n                                                ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,11703,283,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Opens the inner full-width table and a left-aligned cell, inside which the menu content
    /// follows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">" +
                "\r\n                                                        <tr>" +
                "\r\n                                                            <td align=\"left\">" +
                "\r\n                                                                ");
        object[] __PageInspector_Parameters = new object[] {@__ctrl,null,12027,324,true};
        this.__PageInspector_SetTraceData(__PageInspector_Parameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the "Add New" menu item with the add.gif icon. Text starts with a space, but Value is
    /// "Add New" without one, so code that matches the clicked item must compare against Value's
    /// exact string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control29() {
        global::System.Web.UI.WebControls.MenuItem @__ctrl1 = new global::System.Web.UI.WebControls.MenuItem();
        @__ctrl1.ImageUrl = "~/Images/add.gif";
        @__ctrl1.Text = " Add New";
        @__ctrl1.ToolTip = "Add New";
        @__ctrl1.Value = "Add New";
        return @__ctrl1;
    }
    
    /// <summary>
    /// Builds the "Delete" menu item with the Del2.png icon. Text and ToolTip are both " Delete"
    /// with a leading space, while Value is "Delete", so a comparison on Text would need the space.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control30() {
        global::System.Web.UI.WebControls.MenuItem @__ctrl1 = new global::System.Web.UI.WebControls.MenuItem();
        @__ctrl1.ImageUrl = "~/Images/Del2.png";
        @__ctrl1.Text = " Delete";
        @__ctrl1.ToolTip = " Delete";
        @__ctrl1.Value = "Delete";
        return @__ctrl1;
    }
    
    /// <summary>
    /// Adds Add New before Delete. The order of the collection is the order in which the items
    /// appear in the menu.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control28(global::System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
        global::System.Web.UI.WebControls.MenuItem @__ctrl1 = this.@__BuildControl__control29();
        @__ctrl.Add(@__ctrl1);
        global::System.Web.UI.WebControls.MenuItem @__ctrl2 = this.@__BuildControl__control30();
        @__ctrl.Add(@__ctrl2);
    }
    
    /// <summary>
    /// Creates a menu item style that only sets the CSS class AddPanelStyle, leaving every other
    /// style property at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control32() {
        global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1 = new global::System.Web.UI.WebControls.MenuItemStyle();
        @__ctrl1.CssClass = "AddPanelStyle";
        return @__ctrl1;
    }
    
    /// <summary>
    /// Adds the single style entry. In a per-level style collection an entry's index is the menu
    /// level it styles, so this entry at index 0 would apply to the top level.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control31(global::System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
        global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1 = this.@__BuildControl__control32();
        @__ctrl.Add(@__ctrl1);
    }
}
}
