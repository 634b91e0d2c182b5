/*
 * Builds part of the server control tree for a leave application page. Each private builder
 * creates one control, sets its fixed properties, links it to this page and returns it. Literal
 * controls carry raw HTML and CSS fragments, while labels, a text box, a script manager and an
 * iframe are stored in page fields so page logic can read and change them. A parent builder
 * collects children by calling builders in order and passing each result to AddParsedSubObject, so
 * the call order is the order of the rendered markup. Many literals open tags that later literals
 * close, so the HTML stays well formed only while the whole sequence is kept intact.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class leave_empleaveapp_aspx : global::EmpLeaveApp {
        
        /// <summary>
        /// Returns a literal holding an inline stylesheet. The :not(:empty) selectors on
        /// leaveDescDisp and leaveSMSMsg style an element only once it has content, so an empty
        /// description or message area shows no coloured band or padding. The VirtualLeave rules
        /// remove the tooltip's background, border, shadow and arrow pseudo-elements, and let the
        /// inner box grow to fit its content. DebuggerNonUserCode makes the debugger step over this
        /// method, as it does for every builder here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // The leaveBalTh and leaveBalTd rules use !important so that their colour, size and
            // padding win over other rules that match the same table cells.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <style type=""text/css"">
        .tday {
            width: 51px; /* border: 0; */ /* font-weight: bold; */
            background-color: #83aad4;
            line-height: 10px;
            height: 22px;
            color: #fff;
            margin-top: 10px;
            border-radius: 60px;
            text-align: center;
            padding-right: 10px;
            border: solid 1px #839db9;
        }

        .leaveNote {
            padding: 7px;
            border: 1px solid #ECECEC;
            background-color: #F8F8F8;
            margin-bottom: 14px;
        }

        .leaveBalTh1 {
            width: 20%;
            color: White;
            font-size: 12px;
        }

        .leaveBalTh {
            width: 14%;
            color: White !important;
            font-size: 12px !important;
            padding-left: 5px !important;
        }

        .leaveBalTd1 {
            padding-left: 8px !important;
        }

        .leaveBalTd {
            text-align: right;
            padding-right: 8px !important;
        }

        .leaveDescDisp:not(:empty) {
            background-color: #b6ccbf;
            padding: 5px;
            color: #fff;
            font-size: 8pt;
            border-radius: 6px 6px 0px 0px;
        }

        .leaveSMSMsg:not(:empty) {
            padding: 20px;
            background-color: #FFF8D6;
        }

        .lblco_Count {
            padding-bottom: 10px;
            font-weight: bold;
        }

        .lblPadd {
            margin: 5px 0;
            padding: 0 6px;
        }

        #trCoadj td {
            padding: 5px;
            word-wrap: break-word;
        }

        /* style for tooltip */
        .VirtualLeave .tooltip {
            background: none;
            border: none;
            /*padding: 1px 3px 1px 1px;*/
            box-shadow: none;
            color: white !important;
            /*border: 1px solid #6d6d6d;*/
        }

            .VirtualLeave .tooltip td {
                color: white !important;
            }

            .VirtualLeave .tooltip:after,
            .VirtualLeave .tooltip:before {
                display: none !important;
            }

        .VirtualLeave .tooltip-inner {
            max-width: fit-content;
        }
    </style>
");
            // Linking the literal to this page gives it the same template context as content
            // written in the markup; every builder here sets this before returning.
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 80682, 2368, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given container with six literal fragments. AddParsedSubObject appends each
        /// child in call order, and the stylesheet literal is added last. Reordering or dropping a
        /// call changes where that markup appears in the output, or removes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            // AddParsedSubObject is reached through the IParserAccessor interface, so the
            // container is cast once and reused for all six calls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl6);
        }
        
        /// <summary>
        /// Opens a full-width column and an inner SpineTD div. Both stay open until the literal
        /// from __BuildControl__control11 closes them, and the header labels sit between the two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div class=""col-lg-12"">
        <div class='SpineTD'>
            ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83274, 74, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first header label and stores it in lblHeader. With Visible set to false the
        /// server writes nothing for it, not even a hidden tag, until Visible is set back to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The style sheet theme skin is applied before ID and Text are set, so the values
            // assigned here win over any matching skin values.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Leave Application";
            @__ctrl.Visible = false;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83348, 94, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only a line break and indentation between the two header labels. It shapes the
        /// HTML source but has no effect on the visual layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83442, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second header label with the same text as lblHeader but visible by default, so on a
        /// normal render this is the heading the user sees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblHeader1";
            @__ctrl.Text = "Leave Application";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83456, 79, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83535, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the SpineTD div and the column opened by __BuildControl__control8, then opens a
        /// new full-width column for the script manager and the message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </div>
    </div>
    <div class=""col-lg-12"">
        ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83650, 67, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in ScriptManager1. ASP.NET AJAX allows
        /// only one ScriptManager per page and needs it before any UpdatePanel or similar control
        /// renders, so no other part of the page may add a second one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83717, 84, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a plain div that wraps the error and status labels; __BuildControl__control14
        /// closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <div>
            ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83801, 29, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label with no initial text. A Label whose Text is empty still renders an empty
        /// span, so it takes up no visible space until a message is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblErrMsg";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83830, 53, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83883, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status label stored in lblMsg, styled with a fixed text colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMsg";
            // Red 0, green 102 and blue 153 become hex 00, 66 and 99. The three-argument FromArgb
            // sets alpha to 255, so the result is opaque #006699.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83897, 60, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message wrapper and opens a second div that holds the leave note label and
        /// its iframe.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </div>
        <div>
            ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 83957, 45, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 84232, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Note label with no text, styled by the note-header class. Text and visibility are left
        /// to page logic.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLeaveNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeaveNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblLeaveNote";
            @__ctrl.CssClass = "note-header";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 84246, 79, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 84325, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a server-side iframe and stores it in lvnote. No src is set here, so it loads
        /// nothing on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlIframe __BuildControllvnote() {
            System.Web.UI.HtmlControls.HtmlIframe @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlIframe();
            this.lvnote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lvnote";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: none; width: 100%;height:0px;");
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 84339, 90, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note div and the column, then opens a padded div. Its clear: both starts the
        /// block below any floated columns above it, and the 15px left margin lines it up with the
        /// content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </div>
    </div>
    <div class=""padTop10 padBotm10"" style=""clear: both; margin-left: 15px;"">
        ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 84429, 116, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the padded div and opens a col-lg-7 column. That column holds a fixed 550px outer
        /// table with a 10px light grey border and a nested table. The table rows are finished by
        /// the labels and literals that follow, so they must keep this order to produce valid table
        /// markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </div>
    <div class=""col-lg-7"">

        <table border=""0"" cellpadding=""0"" cellspacing=""0"" width=""550px"" class=""SpineTabBody"" style=""border: 10px solid #eee"">
            <tr>
                <td style=""padding-top: 10px;"" class=""tdNoLeft"">
                    <table>
                        <tr>
                            <td class=""padBotm10"">
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 84934, 398, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the application id, placed in the first cell of the nested table's
        /// first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAppID_Disp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAppID_Disp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblAppID_Disp";
            @__ctrl.Text = "App. Id ";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85332, 73, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                            <td colspan=""3"" class=""padBotm10"">
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85405, 133, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the application id value and starts out empty. It is bolded through an inline
        /// style, and its lblPadd class adds a 5px top and bottom margin and 6px side padding from
        /// the page stylesheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAppID() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAppID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblAppID";
            @__ctrl.CssClass = "lblPadd";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-weight: bold;");
            @__ctrl.Text = "";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85538, 106, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the application id row and opens the employee row, whose first cell holds the
        /// caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td class=""padBotm10"">
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85644, 182, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee caption, hidden on the server by default. FontUnit.Large renders as
        /// font-size:large once the label is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpToplabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpToplabel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblEmpToplabel";
            @__ctrl.Visible = false;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.Text = "Employee";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85826, 108, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens a three-column cell for the employee details.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                            <td colspan=""3"" class=""padBotm10"">
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 85934, 133, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee details label. Like its caption, it is hidden on the server and uses a large
        /// font, with lblPadd spacing added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployeDetails() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployeDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblEmployeDetails";
            @__ctrl.Visible = false;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.CssClass = "lblPadd";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86067, 151, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the employee row and opens the application date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86218, 164, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Application date caption. Setting Font.Bold to false explicitly makes the label render a
        /// normal font weight, rather than leaving the weight unset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLabelApply() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLabelApply = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblLabelApply";
            @__ctrl.Text = "App.  Date";
            @__ctrl.Font.Bold = false;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86382, 93, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86475, 103, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Application date label. Its Text starts as the fixed string "010" and is rendered
        /// unchanged unless page logic replaces it before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAppDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAppDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblAppDate";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "010";
            @__ctrl.CssClass = "lblPadd";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86578, 102, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a two-column cell indented 35px that holds the transaction caption, transaction id
        /// and period labels side by side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                            <td colspan=""2"" style=""padding-left: 35px;"">
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86680, 143, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Transaction caption, hidden in two ways. Visible=false takes priority, so the server
        /// writes no tag at all, and the display:none style only matters if Visible is later set to
        /// true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTransLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTransLabel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblTransLabel";
            @__ctrl.Text = " App. ID : ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            @__ctrl.Visible = false;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86823, 115, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86938, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Transaction id label. It is hidden only by the display:none style, so unlike its caption
        /// its span and text are still sent to the browser. Client script can read it, and it can
        /// be seen in the page source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTransID() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTransID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblTransID";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "010";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 86972, 106, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87078, 34, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Period label with no text or styling beyond any theme skin. It shares the indented cell
        /// with the two transaction labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPeriod() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblPeriod";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87112, 43, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the application date row and opens the from-date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87155, 164, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// From-date caption. The asterisk in its text is plain label content; this builder
        /// attaches no validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label3";
            @__ctrl.Text = " From Date *";
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87319, 70, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                ");
            @__ctrl.TemplateControl = this;
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87389, 103, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the from-date input and stores it in txtFromDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtFromDate";
            // MaxLength is rendered as the maxlength attribute, so the browser stops input after 9
            // characters. The server does not enforce this length on posted values.
            @__ctrl.MaxLength = 9;
            System.Web.UI.WebControls.TextBox __ctrl1 = @__ctrl;
            // An 85-pixel Unit renders as width:85px in the input's style attribute.
            System.Web.UI.WebControls.Unit __value = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl1.Width = __value;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-bottom: -9px;");
            ((leave_empleaveapp_aspx)(this)).__PageInspector_SetTraceData(((object)(@__ctrl)), null, 87492, 115, false);
            return @__ctrl;
        }
    }
}
