/*
 * Builds the server control tree of a questionnaire modal: a style and script block, a script
 * manager proxy, and an update panel. The panel's template lays out a header, a data list of
 * questions with radio-button answers and per-question scores, hidden fields, messages and
 * buttons. FrameworkInitialize runs __BuildControlTree. Each builder creates, configures and
 * returns one control, and its caller adds that control to the parent in render order. The update
 * panel and data list hold template builders that call __BuildControl__control4 and
 * __BuildControl__control13 whenever those templates are instantiated. Every builder also passes
 * its control to __PageInspector_SetTraceData, which acts only when an optional tracing helper was
 * found.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Markup class of the QList user control. It derives from UserControls_QList, whose members
    /// receive the controls that the builders assign to fields such as lblQtitle and btnSave.
    /// Handlers like btnSave_Click and rdoAns_DataBound, which are wired to control events here,
    /// are reached through this and are not defined in this class.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class usercontrols_qlist_ascx : global::UserControls_QList {
        
        /// <summary>
        /// Shared by all instances. The constructor sets it to true the first time any instance is
        /// created, and it then stays true for the life of the application domain.
        /// </summary>
        private static bool @__initialized;
        
        [DebuggerNonUserCode()]
        public usercontrols_qlist_ascx() {
            // Records where the control lives in the application. The framework derives the
            // template source directory from this value, so relative paths resolved against this
            // control start from the UserControls folder.
            this.AppRelativeVirtualPath = "~/UserControls/QList.ascx";
            // Only the first construction finds the flag false, and every later instance skips the
            // assignment.
            if ((global::ASP.usercontrols_qlist_ascx.@__initialized == false)) {
                global::ASP.usercontrols_qlist_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the first child of the control, a literal holding the style rules and page
        /// scripts. It sits outside UpdatePanel1, so it is rendered with the full page and is not
        /// re-sent when the panel refreshes. The jQuery handlers delegated from body therefore keep
        /// working for the buttons and radios that partial updates replace. Some scripts reach
        /// elements by fixed client ids such as
        /// ctl00_BodyContentPlaceHolder_QList1_lblTotalRatingValue, which match only while this
        /// control is hosted as QList1 in BodyContentPlaceHolder.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            // showTextBox first copies the text of the top total-rating label into the page-level
            // hidden field hdnTotalRating. It then walks the radios named opt, and for the checked
            // one it makes element txt visible when the radio's value is "0" and hides it
            // otherwise. Because rdoAns uses Ans_id as its value field, an option whose Ans_id is
            // 0 is the one that reveals the box. HideMdelPopup hides Panel3 and its modal
            // background, both with ids prefixed by parntId, plus every .modalPopup and
            // .modalBackground, and it clears hdnTotalRating.
            System.Web.UI.LiteralControl @__ctrl;
            // The ready handler binds two delegated listeners. A click on any .cbtnSave shows the
            // .cLoader elements and greys and disables every .cbtnSave so it cannot be clicked
            // again. It then posts back under btnSave's unique name. A radio click, when
            // hdnShowratingInterviewQAS holds Y, cuts the radio id back to its list id: for
            // x_ctl01_rdoAns_3, indexOf("rdoAns_") plus 6 keeps x_ctl01_rdoAns. It writes the
            // option's data-rating, or 0 when that attribute is absent, into the row's spnRating
            // and txtRating. It then re-sums every .txtRating, so rows of 2, 0 and 3 total 5.
            @__ctrl = new System.Web.UI.LiteralControl(@"
<style type=""text/css"">
    .QASHeader {
        margin-bottom: 5px !important;
        /*border-bottom: 1px solid #B6B6B6;*/
        font-size: 15px !important;
    }

    .QASContent {
        height: 305px;
    }

    .modalPopup {
        background-color: #ffffff !important;
        border-left: 0px !important;
        border-right: 0px !important;
        border-bottom: 0px !important;
        padding: 0px !important;
        box-shadow: -1px 1px 12px -2px rgba(0,0,0,0.75);
        height: 0px !important;
        width: 0px !important;
    }

    .cLoader {
        display: none;
        background-color: transparent;
        font-size: 14px;
    }

    .qas-container .modal-header {
        /*background-color: #878787;*/
    }

    .qas-container .modal-body {
        padding: 9px;
    }

    .qas-container .modal-footer {
        padding-top: 4px;
        background-color: white;
    }

    .qas-container .question {
        font-weight: bold;
        font-size: 15px;
    }

    .qas-container .qasOptions {
        margin-top: 10px;
    }

    .qas-container .que-parent {
        width: 400px;
    }

    .qas-container .ratingVal {
        font-size: 16px;
        font-weight: bold;
    }

    .qas-container .totalRatingCap {
        font-size: 16px;
    }

    .qas-container .totalRatingVal {
        font-size: 20px;
        font-weight: bold;
    }

    .qas-container .alert {
        margin-bottom: 10px;
    }

    .qas-container .modal-body {
        background-color: white;
    }

    .qas-container .modal-title {
        padding-left: 10px;
    }

    .qas-container .modal-header {
        padding: 12px 0 0 0;
    }

    .qas-container .note {
        background: #e8e8e8;
        color: #606060;
        font-size: 14px;
        padding: 7px;
        padding-left: 10px;
        margin-top: 17px
    }

    .qas-container .qasNo {
        width: 5px;
    }

    .qas-container .qasVis {
        width: 10px;
    }

    .qas-container .qasRating {
        width: 50px;
    }

    .qas-container .totalRatingContainer {
        height: 30px;
    }

    .spnBotRating {
        float: right;
        padding-right: 10px;
    }
</style>
<script type=""text/javascript"">
    function showTextBox(opt, txt) {

        // get updated value to copy in score 
        var ratingVal = $('#ctl00_BodyContentPlaceHolder_QList1_lblTotalRatingValue').text()
        $('#ctl00_BodyContentPlaceHolder_hdnTotalRating').val(ratingVal);

        var i;
        for (i = 0; i < document.getElementsByName(opt).length; i++) {
            if (document.getElementsByName(opt).item(i).checked) {//Added by alex for BUG ID 1000

                // PMS bug id : 1386
                // changed by sam k. on 15-Jan-2019 removed - && document.getElementById('ctl00_BodyContentPlaceHolder_QList1_DataList1_ctl00_txtOther').value.trim() == """")
                if (document.getElementsByName(opt).item(i).value == ""0"") // && document.getElementById('ctl00_BodyContentPlaceHolder_QList1_DataList1_ctl00_txtOther').value.trim() == """")                
                //if (document.getElementById('ctl00_BodyContentPlaceHolder_QList1_DataList1_ctl04_txtOther').value.trim() == ""ctl00_BodyContentPlaceHolder_QList1_DataList1_ctl00_txtOther"") 
                {
                    document.getElementById(txt).style.visibility = 'visible';
                }
                else {
                    document.getElementById(txt).style.visibility = 'hidden';
                }
            }
        }


    }

    function checkFormSubmit(opt, lblErr) {
        try {
            var i;
            var tableId;
            var valChecked = false;
            var labelId;

            for (i = 0; i < document.getElementsByTagName(""table"").length; i++) {


                if (document.getElementsByTagName(""table"").item(i).id.substring(0, 17) == ""QList1_DataList1_"") {

                    QList1_DataList1_ctl02_lblInd

                    tableId = new String();
                    tableId = document.getElementsByTagName(""table"").item(i).id;
                    tableId = tableId.repalce(""_"", ""$"");

                    for (i = 0; i < document.getElementsByName(tableId).length; i++) {
                        if (document.getElementsByName(tableId).item(i).checked) {
                            valChecked = true;
                            break;
                        }

                    }

                    if (valChecked == false) {

                    }
                }
                else {
                    document.getElementById(lblErr).style.visibility = 'visible';
                    return false;
                }
            }



        } catch (e) {
            console.log(e);
        }
    }

    //---- Added By Robin 09-Jan-2020 (Tsk-Id 1329)  
    $(document).ready(function () {

        $('body').on(""click"", '.cbtnSave', function () {
            $('.cLoader').show();
            $('.cbtnSave').css('background', '#808080');
            $('.cbtnSave').prop('disabled', true);

            __doPostBack('ctl00$BodyContentPlaceHolder$QList1$btnSave', '');
        });

        $('body').on('click', '[type=radio]', function () {

            if ($('#' + parntId + 'hdnShowratingInterviewQAS').val() == 'Y') {

                var strId = $(this).attr('id');

                var pId = strId.slice(0, strId.indexOf(""rdoAns_"") + 6);

                var attr = $(this).parent().attr('data-rating');

                // check if rating exists in case of no options defined.
                if (typeof attr !== 'undefined' && attr !== false) {
                    $('#' + pId).parent().parent().parent().find('.spnRating').html('Score : <span class=""ratingVal"">' + $(this).parent().attr('data-rating') + '</span>');
                    $('#' + pId).parent().parent().parent().find('.txtRating').val($(this).parent().attr('data-rating'));
                } else {
                    $('#' + pId).parent().parent().parent().find('.spnRating').html('Score : <span class=""ratingVal"">0</span>');
                    $('#' + pId).parent().parent().parent().find('.txtRating').val('0');
                }

                var rating = 0;
                for (var i = 0; i < $('.txtRating').length; i++) {

                    rating = rating + parseInt($($('.txtRating')[i]).val());
                    $('#' + parntId + 'QList1_lblTotalRatingTop').text(""Total Rating : "");
                    $('#' + parntId + 'QList1_lblTotalRatingValue').text(rating);
                    $('#' + parntId + 'QList1_lblTotRatingBottom').text(rating);
                    $('#' + parntId + 'QList1_Label1').text(rating);

                }
            }

        });

    });

    function HideMdelPopup() {
        //$("".modal"").hide();
        $(""#"" + parntId + ""Panel3"").hide();
        $(""#"" + parntId + ""LinkButton1_ModalPopupExtender_backgroundElement"").hide();
        $('#ctl00_BodyContentPlaceHolder_hdnTotalRating').val('');
        //for confirmation Module
        $("".modalPopup"").hide()
        $("".modalBackground"").hide()
    }

</script>

");
            // Builds the trace argument list. Slot 0 is the control, slot 1 stays null, and slots
            // 2 and 3 hold fixed integers. Slot 4 is true for each literal built in this class and
            // false for the other controls. Every builder below repeats this five-slot shape.
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 106;
            @__parameters[3] = 7340;
            @__parameters[4] = true;
            // Hands the list to the optional trace helper. When that helper was not found the call
            // returns without doing anything, so the control comes back unchanged either way.
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on the Page Inspector trace helpers type and returns
        /// it. It returns null when that type cannot be loaded into the process.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Passing false for throwOnError makes GetType return null instead of throwing when
            // the assembly-qualified name cannot be resolved. The second false keeps the name
            // match case-sensitive.
            System.Type helpersType = Type.GetType(@"Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Return null if Microsoft.VisualStudio.Web.PageInspector.Tracing is not loaded.
            if ((helpersType != null)) {
                // GetMethod searches public members and returns null when no method has the given
                // name, so a type that resolves can still yield null.
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Gateway for every trace call in this class. Each builder calls it once with its
        /// five-slot list.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            // The cached MethodInfo is null whenever the helper was unavailable at type
            // initialization, and in that case nothing is traced.
            if ((global::ASP.usercontrols_qlist_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // A null target invokes the method as static, and Invoke passes the elements of
                // the array as the method's arguments.
                global::ASP.usercontrols_qlist_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates ScriptManagerProxy1, which lets this user control take part in the ScriptManager
        /// of the hosting page. The partial updates of UpdatePanel1 depend on that page-level
        /// ScriptManager.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.ScriptManagerProxy @__BuildControlScriptManagerProxy1() {
            System.Web.UI.ScriptManagerProxy @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManagerProxy();
            // Assigned to the inherited field so base-class code can reach the proxy directly.
            this.ScriptManagerProxy1 = @__ctrl;
            @__ctrl.ID = "ScriptManagerProxy1";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7446;
            @__parameters[3] = 91;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the proxy and the update panel. It only carries the markup's
        /// spacing into the output.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

");
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7537;
            @__parameters[3] = 4;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup of the modal, emitted first inside the panel's content template. It holds
        /// the qas-container wrapper, the 800 by 550 pixel modal box, and the start of the header
        /// where lblQtitle comes next.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <div class=""qas-container"">
            <!-- The Modal -->
            <div class=""modal"" id=""myModal"" style=""display: block; height: 550px; width: 800px; overflow: hidden; left: 45%;"">
                <div class=""modal-dialog"" style=""width: 800px; height: 550px; margin: 0px;"">
                    <div class=""modal-content"">

                        <!-- Modal Header -->
                        <div class=""modal-header themeColor"">
                            ");
            // Controls built for the templates point TemplateControl at this user control. They
            // then resolve URLs and template-relative lookups against it, not against the
            // container the template is instantiated into.
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7614;
            @__parameters[3] = 482;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the modal title label. The panel's content template is instantiated only once, so
        /// its controls can be held in single fields like lblQtitle. The per-question controls of
        /// DataList1 cannot be held that way.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblQtitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblQtitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The page's style sheet skin is applied before CssClass and ID are set, so any value
            // given explicitly afterwards overrides the skin's value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "modal-title";
            @__ctrl.ID = "lblQtitle";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8096;
            @__parameters[3] = 76;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the grey note box under the title, which lblRemark renders inside.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div class=""note"">
                              ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8172;
            @__parameters[3] = 80;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal placed just before lblRemark inside the note box.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8380;
            @__parameters[3] = 34;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the instruction label shown in the note box.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRemark = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRemark";
            // Default instruction text. Server code can replace it through the lblRemark field any
            // time before render.
            @__ctrl.Text = "Fill the answers to complete the process. Choose the most important option. (Select only one)";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8414;
            @__parameters[3] = 154;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header and note, then opens the modal body and a rating container styled
        /// display:none. The top total-rating labels inside it stay invisible, even after the radio
        /// script writes the running total into them.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>
                        </div>

                        <!-- Modal body -->
                        <div class=""modal-body"">
                            <div style=""display: none;"" class=""text-center padBotm10 totalRatingContainer"">
                                ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8568;
            @__parameters[3] = 308;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the top total. The radio script sets its text to "Total Rating : " each time
        /// a score changes.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotalRatingTop() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotalRatingTop = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "totalRatingCap";
            @__ctrl.ID = "lblTotalRatingTop";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8876;
            @__parameters[3] = 87;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8963;
            @__parameters[3] = 34;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the running total at the top. The radio script rewrites it with each new sum, and
        /// showTextBox reads it to fill the page's hdnTotalRating field.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotalRatingValue() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotalRatingValue = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "totalRatingVal";
            // Renaming this ID breaks the script lookups. They address the element both as
            // ctl00_BodyContentPlaceHolder_QList1_lblTotalRatingValue and as parntId followed by
            // QList1_lblTotalRatingValue.
            @__ctrl.ID = "lblTotalRatingValue";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 8997;
            @__parameters[3] = 89;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden rating container and leaves spacing before the question area.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>

                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9086;
            @__parameters[3] = 68;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing literal between the rating container and the question area.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9221;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the QASContent div, whose style rule fixes its height at 305 pixels. DataList1
        /// renders inside it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                            <div class=""QASContent"">
                                ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9353;
            @__parameters[3] = 90;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First markup of every question item: a full-width table whose first row starts with the
        /// narrow qasNo cell that holds lblItemCount.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <table class=""tableFullWidth"">
                                            <tr>
                                                <td class=""tdNoRight qasNo"">
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9742;
            @__parameters[3] = 254;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Number label of a question. Item-template controls are not kept in fields, because each
        /// DataList item gets its own instance. Server code finds them by ID within an item, where
        /// the ID is unique because each item is its own naming container.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control15() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItemCount";
            @__ctrl.CssClass = "question";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9996;
            @__parameters[3] = 76;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the number cell and opens the question cell, whose que-parent rule sets its width
        /// to 400 pixels.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""que-parent tdNoLeft"">
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10072;
            @__parameters[3] = 191;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Question text label. Its text comes from the Question field of the bound row when the
        /// item is data-bound.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblQue";
            @__ctrl.CssClass = "question";
            // The handler runs during the item's DataBind, which DataList1 performs as it creates
            // each item from the rows of SqlDataSource2.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10263;
            @__parameters[3] = 101;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Fills lblQue for one item. Page.GetDataItem returns the data item on top of the page's
        /// binding context, which is the current row while this item binds.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            object dataItem = this.Page.GetDataItem();
            // A null row leaves the label text as it was.
            if ((dataItem != null)) {
                // DataBinder.Eval reads the Question property or column of the row by reflection.
                // Convert.ToString turns null or DBNull into an empty string and formats other
                // values with the current culture.
                target.Text = System.Convert.ToString(DataBinder.Eval(dataItem, "Question"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10364;
            @__parameters[3] = 54;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Question id kept for the server only. Visible false stops it rendering, but the Text set
        /// during binding is saved in view state, so server code can still read it on postback.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblQueId";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10418;
            @__parameters[3] = 97;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Fills lblQueId from the Que_id field of the row being bound, the same way lblQue is
        /// filled.
        /// </summary>
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            object dataItem = this.Page.GetDataItem();
            if ((dataItem != null)) {
                // Example: a Que_id of 42 becomes the text "42", and a null id gives an empty
                // string.
                target.Text = System.Convert.ToString(DataBinder.Eval(dataItem, "Que_id"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10515;
            @__parameters[3] = 54;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden label holding whether the question must be answered. Like lblQueId, it is not
        /// rendered but keeps its bound text for server code.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control21() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblComp";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10569;
            @__parameters[3] = 102;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Fills lblComp from the IsCompulsory field of the row being bound.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            object dataItem = this.Page.GetDataItem();
            if ((dataItem != null)) {
                // A boolean true becomes the text "True" and false becomes "False", whatever the
                // culture. Any server-side comparison against this text has to use those exact
                // forms.
                target.Text = System.Convert.ToString(DataBinder.Eval(dataItem, "IsCompulsory"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10671;
            @__parameters[3] = 54;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden label holding the row's Ans_id, bound the same way as the other hidden id labels.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAnsId";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10725;
            @__parameters[3] = 97;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Fills lblAnsId from the Ans_id field of the row being bound.
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            object dataItem = this.Page.GetDataItem();
            if ((dataItem != null)) {
                // The current culture matters only for values that are not integers. An Ans_id of
                // 7 becomes "7" in every culture, while a decimal 2.5 becomes "2,5" under a
                // culture that uses a decimal comma.
                target.Text = System.Convert.ToString(DataBinder.Eval(dataItem, "Ans_id"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 10822;
            @__parameters[3] = 54;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the question cell and opens the narrow qasVis cell that holds the required-answer
        /// marker.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""qasVis"">
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11039;
            @__parameters[3] = 178;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The asterisk literal that becomes lblInd's only child.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("*");
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11353;
            @__parameters[3] = 1;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red marker for a question that still needs an answer. It starts with Visible false and
        /// renders nothing until server code sets Visible to true, and its tooltip then states what
        /// is missing.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInd";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ToolTip = "Please select at least one option.";
            // The asterisk is attached as a child instead of being put in Text. A Label that has
            // child controls renders those children, so the marker shows the asterisk.
            System.Web.UI.LiteralControl @__parsedTemplateContent = this.@__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedTemplateContent);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11217;
            @__parameters[3] = 149;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the marker cell and opens the right-aligned qasRating cell that holds the image
        /// and the score.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td class=""text-right qasRating"">
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11366;
            @__parameters[3] = 192;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image shown in the rating cell of every item. The ~ path is resolved against the
        /// application root when the image renders.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControl__control29() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image2";
            @__ctrl.ImageUrl = "~/Images/mend.jpg";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11558;
            @__parameters[3] = 69;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11627;
            @__parameters[3] = 54;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-question score box that the radio script writes and sums. It posts back with the
        /// form like any other text box.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control31() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRating";
            // The script selects these boxes by the txtRating class, both to store a row's score
            // and to total all rows. Renaming the class stops the sum.
            @__ctrl.CssClass = "txtRating";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            // Starting at 0 makes unanswered rows add 0 to the script's sum. An empty box would
            // make parseInt return NaN, and the whole total would become NaN.
            @__ctrl.Text = "0";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11681;
            @__parameters[3] = 110;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11791;
            @__parameters[3] = 54;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible score of the row. The radio script replaces its inner HTML with "Score : "
        /// followed by a ratingVal span holding the chosen option's data-rating.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control33() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "spnRating";
            @__ctrl.CssClass = "spnRating";
            @__ctrl.Text = "Score : 0";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11845;
            @__parameters[3] = 91;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first row and opens a second row spanning all four cells, which holds the
        /// answer options.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td colspan=""4"" class=""tdNoLeft"">
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 11936;
            @__parameters[3] = 293;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option list of one question, bound to the answers of that question. Its selection and
        /// bound options are handled by rdoAns_DataBound and rdoAns_SelectedIndexChanged.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControl__control35() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each radio renders with an id made of this list's client id, an underscore and its
            // index. That is why the radio script can cut a radio id back to the list id ending at
            // "rdoAns".
            @__ctrl.ID = "rdoAns";
            @__ctrl.CssClass = "qasOptions";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 2;
            // Two columns in the default vertical order. Five options put items 0 to 2 in the
            // first column and items 3 and 4 in the second.
            @__ctrl.RepeatColumns = 2;
            // Resolved by ID within the same DataList item, so each question's list binds to that
            // item's own SqlDataSource1.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // Option labels come from PossibleAns and option values from Ans_id, so the posted
            // value of a selection is the chosen answer's id.
            @__ctrl.DataTextField = "PossibleAns";
            @__ctrl.DataValueField = "Ans_id";
            // Raised once the list has bound its options. That happens while the item itself is
            // data-bound, so it comes before DataList1 raises ItemDataBound for that item.
            @__ctrl.DataBound += new System.EventHandler(this.rdoAns_DataBound);
            // AutoPostBack is not set here, so a changed selection raises this event during the
            // next postback and not at the moment of the click.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoAns_SelectedIndexChanged);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 12229;
            @__parameters[3] = 476;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the options row and opens a third full-width row for the free-text answer box.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td colspan=""4"">
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 12705;
            @__parameters[3] = 276;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text answer box of the question. It is prefilled from the row's OtherValue when the
        /// item binds.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control37() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOther";
            // Rendered as a maxlength of 255, so the browser stops typing at 255 characters. The
            // width is fixed at 300 pixels.
            @__ctrl.MaxLength = 255;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control37);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 12981;
            @__parameters[3] = 176;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }

        /// <summary>
        /// Fills txtOther from the OtherValue field of the row being bound, by the same GetDataItem
        /// and Eval path the label handlers use. A null or DBNull field sets the box to an empty
        /// string.
        /// </summary>
        public void __DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            object dataItem = this.Page.GetDataItem();
            if ((dataItem != null)) {
                target.Text = System.Convert.ToString(DataBinder.Eval(dataItem, "OtherValue"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Closes the free-text row and opens a fourth row for the per-question error label.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td colspan=""4"">
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13157;
            @__parameters[3] = 276;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red per-question error label. It renders empty until server code or script gives it
        /// text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control39() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErr";
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13433;
            @__parameters[3] = 87;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13520;
            @__parameters[3] = 54;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for one question's options. It sits inside the item template, so every item
        /// owns a separate instance, which that item's rdoAns finds by ID.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControl__control41() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13574;
            @__parameters[3] = 74;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the per-question table, ending the item's markup.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13648;
            @__parameters[3] = 194;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            // Adding through IParserAccessor appends each new control to the item's Controls
            // collection, so the call order below is also the output order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            // lblInd already carries its asterisk child when it is added here.
            @__ctrl13 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Image @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.TextBox @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.RadioButtonList @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.TextBox @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl26);
            // SqlDataSource1 comes after rdoAns in the item. This works because rdoAns looks its
            // source up by ID when it binds, not when it is created.
            System.Web.UI.WebControls.SqlDataSource @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl28);
        }
        
        /// <summary>
        /// Builds the single question list. It is kept in the DataList1 field, and its items and
        /// their child controls are reached through it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DataList @__BuildControlDataList1() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.DataList1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The CompiledTemplateBuilder wraps a delegate to __BuildControl__control13. The
            // DataList instantiates it into each item it creates, both when binding rows and when
            // rebuilding items from view state on postback.
            System.Web.UI.CompiledTemplateBuilder @__ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ItemTemplate = @__ctrl1;
            @__ctrl.ID = "DataList1";
            // SqlDataSource2 is added after the list, in the same container. It is located by ID
            // at binding time, so that order does not matter.
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.CssClass = "tableFullWidth table-hover";
            // ItemDataBound fires after an item and all its children have been bound. By then
            // lblQue, the hidden id labels, txtOther and rdoAns are already filled.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.DataList1_ItemDataBound);
            // Wired to the list's SelectedIndexChanged, which the DataList raises when an item
            // issues a Select command.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DataList1_SelectedIndexChanged);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 9443;
            @__parameters[3] = 4463;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a div after the list that holds SqlDataSource2 and the hidden fields.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div>
                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13906;
            @__parameters[3] = 77;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row source for DataList1. Its rows supply Question, Que_id, IsCompulsory, Ans_id and
        /// OtherValue to the item bindings.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource2";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 13983;
            @__parameters[3] = 74;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14057;
            @__parameters[3] = 38;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden fields render as hidden inputs. Their values post back with the form and persist
        /// between requests, so values like this question sheet id survive postbacks without being
        /// shown.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnQsheetId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnQsheetId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnQsheetId";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14095;
            @__parameters[3] = 51;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14146;
            @__parameters[3] = 38;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Another hidden value that travels with each postback, alongside hdnQsheetId.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpCode";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14184;
            @__parameters[3] = 50;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14234;
            @__parameters[3] = 38;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden value kept across postbacks like the other hidden fields.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnApp_id() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnApp_id = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnApp_id";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14272;
            @__parameters[3] = 49;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14321;
            @__parameters[3] = 38;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden value kept across postbacks like the other hidden fields.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnUniId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUniId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUniId";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14359;
            @__parameters[3] = 48;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14407;
            @__parameters[3] = 38;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The radio script reads this field through parntId plus its ID. It recalculates scores
        /// only when the value is exactly Y, and any other value, including empty, leaves the
        /// scores alone.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnShowratingInterviewQAS() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnShowratingInterviewQAS = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowratingInterviewQAS";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14445;
            @__parameters[3] = 65;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14510;
            @__parameters[3] = 38;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden value posted back with the form, like the other hidden fields in this div.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnRemoveQASOptionalQuestion() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRemoveQASOptionalQuestion = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnRemoveQASOptionalQuestion";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14548;
            @__parameters[3] = 68;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14616;
            @__parameters[3] = 38;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds "0" on first render. After that, whatever value is posted, whether set by server
        /// code or by script, is what the next request sees.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsPreApp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIsPreApp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsPreApp";
            @__ctrl.Value = "0";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14654;
            @__parameters[3] = 61;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field div and the QASContent area.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </div>
                            </div>
                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14715;
            @__parameters[3] = 106;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the modal body and opens the footer that holds the messages, buttons, loader and
        /// bottom rating.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </div>

                        <!-- Modal footer -->
                        <div class=""modal-footer"">
                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 14889;
            @__parameters[3] = 163;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Informational footer message, empty until server code sets its text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg1";
            // With three arguments FromArgb sets full opacity, so the text renders in the colour
            // #006699.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15052;
            @__parameters[3] = 71;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15123;
            @__parameters[3] = 32;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Please choose the most important option. (Select only one)");
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15342;
            @__parameters[3] = 58;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grey instruction label in the footer. It is hidden by default and carries its text as a
        /// child literal.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg0() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg0 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg0";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            // Setting Bold and Italic to false explicitly makes the label render font-weight
            // normal and font-style normal, overriding any inherited bold or italic.
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.Gray;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Names = new string[] {
                    "Verdana"};
            // 8-point Verdana, which together with the grey colour keeps this note visually
            // secondary.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            // The instruction text is attached as a child literal, so it renders in place of the
            // label's Text.
            System.Web.UI.LiteralControl @__parsedTemplateContent = this.@__BuildControl__control54();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedTemplateContent);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15155;
            @__parameters[3] = 257;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15412;
            @__parameters[3] = 32;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reminder message, hidden by raw style, with its default wording ready for when it is
        /// shown.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            @__ctrl.Text = "Please fill the answers to complete the process.";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15444;
            @__parameters[3] = 129;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15573;
            @__parameters[3] = 32;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red footer error message, empty until server code sets it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15605;
            @__parameters[3] = 69;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15674;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second red footer error message, which also carries the spnErrMsg class.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg0() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg0 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg0";
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15704;
            @__parameters[3] = 91;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"



                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15795;
            @__parameters[3] = 36;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button that is kept hidden but remains the postback target of the save script.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The save script posts back to ctl00$BodyContentPlaceHolder$QList1$btnSave, so this
            // ID and the hosting names have to stay in step with that string.
            @__ctrl.ID = "btnSave";
            // The hidden class keeps the button out of sight, while cbtnSave still brings clicks
            // on it under the delegated save script.
            @__ctrl.CssClass = "cbtnSave hidden";
            // Runs checkFormSubmit before posting. A false return cancels the submit and any other
            // result lets it go ahead. Before returning false the function makes the element named
            // by lblErr visible, and it logs any exception to the console.
            @__ctrl.OnClientClick = "return checkFormSubmit(rdoAns,lblInd)";
            @__ctrl.Text = "Save";
            // Both save buttons share btnSave_Click. A postback naming this button's unique id
            // also raises this Click, so the handler runs for script-driven saves too.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15831;
            @__parameters[3] = 159;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 15990;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side cancel button, hidden by its class. The visible cancel is the plain HTML
        /// button in __BuildControl__control62.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CssClass = "hidden";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16020;
            @__parameters[3] = 102;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16122;
            @__parameters[3] = 32;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The visible save button. A click runs its own OnClientClick and, through the cbtnSave
        /// class, the delegated script that disables the save buttons and shows the loader.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave0() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave0 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave0";
            @__ctrl.CssClass = "cbtnSave btn btn-info";
            // Same client check as btnSave, called here without arguments.
            @__ctrl.OnClientClick = "return checkFormSubmit()";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16154;
            @__parameters[3] = 153;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16307;
            @__parameters[3] = 30;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain HTML cancel button. It never posts back: HideMdelPopup hides the modal panels and
        /// backgrounds on the client and clears hdnTotalRating.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <input type=""button"" id=""btnCancel2"" class=""btn btn-info"" value=""Cancel"" onclick=""HideMdelPopup();"" />

                            ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16431;
            @__parameters[3] = 164;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loader image. The cLoader style rule keeps it hidden until the save script shows every
        /// .cLoader element.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControlImage1() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            @__ctrl.CssClass = "cLoader";
            @__ctrl.ImageUrl = "~/Images/ajax-loader.gif";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16595;
            @__parameters[3] = 95;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the text loader that appears together with Image1, then opens the right-floated
        /// span for the bottom rating.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <span class=""cLoader"">Please wait...........</span>

                            <span class=""spnBotRating"">
                                ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16690;
            @__parameters[3] = 174;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the bottom total rating.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblRatingBottom() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRatingBottom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "totalRatingCap";
            @__ctrl.ID = "lblRatingBottom";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16864;
            @__parameters[3] = 85;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16949;
            @__parameters[3] = 34;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom total. The radio script writes each new sum here as well as into the top total.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotRatingBottom() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotRatingBottom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "totalRatingVal";
            @__ctrl.ID = "lblTotRatingBottom";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 16983;
            @__parameters[3] = 88;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the rating span, footer, modal content, dialog, modal box and qas-container
        /// wrapper opened in __BuildControl__control5.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </span>
                        </div>

                    </div>
                </div>
            </div>

        </div>
    ");
            @__ctrl.TemplateControl = this;
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 17071;
            @__parameters[3] = 167;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1. It builds the whole modal, header, question list,
        /// hidden fields and footer, and adds each piece to the panel's template container in
        /// render order. Unlike the item template it is instantiated once, which is why its
        /// controls can be assigned to single fields.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblQtitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblRemark();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblTotalRatingTop();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblTotalRatingValue();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl12);
            // The question list sits between the QASContent opening and the div holding
            // SqlDataSource2 and the hidden fields.
            System.Web.UI.WebControls.DataList @__ctrl13;
            @__ctrl13 = this.@__BuildControlDataList1();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.SqlDataSource @__ctrl15;
            @__ctrl15 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.HiddenField @__ctrl17;
            @__ctrl17 = this.@__BuildControlhdnQsheetId();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.HiddenField @__ctrl19;
            @__ctrl19 = this.@__BuildControlhdnEmpCode();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21;
            @__ctrl21 = this.@__BuildControlhdnApp_id();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.HiddenField @__ctrl23;
            @__ctrl23 = this.@__BuildControlhdnUniId();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.@__BuildControlhdnShowratingInterviewQAS();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.@__BuildControlhdnRemoveQASOptionalQuestion();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HiddenField @__ctrl29;
            @__ctrl29 = this.@__BuildControlhdnIsPreApp();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.Label @__ctrl32;
            @__ctrl32 = this.@__BuildControllblMsg1();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.@__BuildControllblMsg0();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.Label @__ctrl36;
            @__ctrl36 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.Label @__ctrl38;
            @__ctrl38 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.Label @__ctrl40;
            @__ctrl40 = this.@__BuildControllblErrMsg0();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.Button @__ctrl42;
            @__ctrl42 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.Button @__ctrl44;
            @__ctrl44 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.Button @__ctrl46;
            @__ctrl46 = this.@__BuildControlbtnSave0();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.Image @__ctrl49;
            @__ctrl49 = this.@__BuildControlImage1();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Label @__ctrl51;
            @__ctrl51 = this.@__BuildControllblRatingBottom();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.Label @__ctrl53;
            @__ctrl53 = this.@__BuildControllblTotRatingBottom();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl54);
        }
        
        /// <summary>
        /// Wraps the modal so that postbacks from controls inside it, such as the save buttons, can
        /// refresh only this region when the page's ScriptManager allows partial rendering.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The template is stored, not run here. The panel calls __BuildControl__control4 when
            // it instantiates its content.
            System.Web.UI.CompiledTemplateBuilder @__ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ContentTemplate = @__ctrl1;
            @__ctrl.ID = "UpdatePanel1";
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 7541;
            @__parameters[3] = 9735;
            @__parameters[4] = false;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal after the update panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

");
            global::System.Object[] @__parameters = new global::System.Object[5];
            @__parameters[0] = @__ctrl;
            @__parameters[2] = 17276;
            @__parameters[3] = 4;
            @__parameters[4] = true;
            __PageInspector_SetTraceData(@__parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five top-level children in order: the style and script literal,
        /// ScriptManagerProxy1, spacing, UpdatePanel1 and trailing spacing. Because the script
        /// literal comes before the panel, its functions are defined before the modal markup is
        /// parsed.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(usercontrols_qlist_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManagerProxy @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManagerProxy1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Builds the control tree during the framework's initialization. base.FrameworkInitialize
        /// runs first, then the tree is built, so every child exists before view state and posted
        /// values are applied to it.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved from the type's static initialization, before any builder reads it. It stays
        /// null when the tracing helper is absent, and each trace call then does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
