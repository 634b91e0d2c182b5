/*
 * Builds part of the server control tree for an administration settings page: a header block of
 * CSS, then a table whose first row holds a "Setting Type" drop-down of fifteen sections, and
 * whose later rows hold status labels and the login page fields. Each build method creates one
 * control, sets its ID, text and style, and stores it in the matching page field where one exists.
 * It then passes the control to __PageInspector_SetTraceData and returns it to its caller. Parents
 * such as __BuildControlHeaderContent and __BuildControlDropDownList1 attach the returned children
 * in a fixed order, and that order is the render order. Several literals open HTML tags that later
 * literals close, so the sequence cannot be shuffled without breaking the table. Compiler warnings
 * 1591 (missing XML documentation on visible members) and 1998 (async member without await) are
 * switched off around these members.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 3 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System.Configuration;
    
    #line default
    #line hidden
    
    #line 4 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 5 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 6 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 7 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 8 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 9 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 10 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 11 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 12 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 13 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 14 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 15 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    
    #line default
    #line hidden
    
    #line 16 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    
    #line 17 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using HrClasses;
    
    #line default
    #line hidden
    
    #line 18 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using QueryStringEncode;
    
    #line default
    #line hidden
    
    #line 19 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System.IO;
    
    #line default
    #line hidden
    
    #line 20 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using System.Net.Mail;
    
    #line default
    #line hidden
    
    #line 21 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
    using AjaxControlToolkit;
    
    #line default
    #line hidden
    
    
    using System.Drawing;
    
    using System.Web.Profile;
    
    using System.Web.SessionState;
    
    using System.Web.UI.HtmlControls;
    
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        
        #pragma warning disable 1998

        /// <summary>
        /// Returns the literal that carries the page's style block, and __BuildControlHeaderContent
        /// adds it last of its five children. The rules size the photo-upload popup and its dimmed
        /// full-screen backdrop, which is fixed at 0,0 and covers 100% by 100%. They also pad and
        /// align the can* form sections, and drive the StdSettings__Links tab bar, where a grid of
        /// --items equal columns holds the links and a one-pixel StdSettings__Line slides under
        /// whichever link is hovered.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            // One local holds the literal while its owner is set and it is traced; the same
            // pattern repeats in every builder below.
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 32 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            // The line's position comes from custom properties: left = 100% / --items * (--index -
            // 1) and width = 100% / --items. With --items: 9, as the nav in
            // __BuildControl__control35 sets, hovering the third link sets --index 3, so the line
            // starts at 22.2% and is 11.1% wide. At rest --index is 0.9, giving -1.1% with opacity
            // 0. Only links 1 to 13 and the last link have a hover rule, so any other link leaves
            // --index at 0.9. The #ctl00_BodyContentPlaceHolder_Menu2 rule matches only an element
            // with exactly that client id.
            @__ctrl = new System.Web.UI.LiteralControl(@"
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

        /* Header Links Style */
        .StdSettings__Links {
            /* background-color: #eeeeee; */
            color: white;
            /* border-bottom: 1px solid #0003; */
            font-size: 2em;
            font-weight: 300;
        }

            .StdSettings__Links > a {
                padding: 6px;
                font-size: 15px;
                text-align: center;
                text-decoration: none;
                color: #404040;
                font-weight: normal;
                display: inline-block;
                background: #e8e8e8;
                margin-top: 7px;
                white-space: nowrap;
                border: 1px solid #bbbbbb;
            }

                .StdSettings__Links > a:hover {
                    background: #525252;
                    color: #f1f1f1 !important;
                }

            .StdSettings__Links > .StdSettings__Line {
                background: #777777;
                height: 1px;
                pointer-events: none;
            }


        .StdSettings__Header {
            position: absolute;
            top: 122px;
            right: 20px;
            width: 1104px;
            padding: 14px 0;
        }

        .StdSettings__Links {
            display: grid;
            grid-template-columns: repeat(var(--items), 1fr);
            position: relative;
        }

            .StdSettings__Links > .StdSettings__Line {
                opacity: 0;
                transition: all .5s;
                position: absolute;
                bottom: 0;
                left: var(--left, calc(100% / var(--items) * (var(--index) - 1)));
                width: var(--width, calc(100% / var(--items)));
                --index: 0.9;
            }

            .StdSettings__Links > a:hover ~ .StdSettings__Line {
                opacity: 1;
            }

            .StdSettings__Links > a:nth-of-type(1):hover ~ .StdSettings__Line {
                --index: 1;
            }

            .StdSettings__Links > a:nth-of-type(2):hover ~ .StdSettings__Line {
                --index: 2;
            }

            .StdSettings__Links > a:nth-of-type(3):hover ~ .StdSettings__Line {
                --index: 3;
            }

            .StdSettings__Links > a:nth-of-type(4):hover ~ .StdSettings__Line {
                --index: 4;
            }

            .StdSettings__Links > a:nth-of-type(5):hover ~ .StdSettings__Line {
                --index: 5;
            }

            .StdSettings__Links > a:nth-of-type(6):hover ~ .StdSettings__Line {
                --index: 6;
            }

            .StdSettings__Links > a:nth-of-type(7):hover ~ .StdSettings__Line {
                --index: 7;
            }

            .StdSettings__Links > a:nth-of-type(8):hover ~ .StdSettings__Line {
                --index: 8;
            }

            .StdSettings__Links > a:nth-of-type(9):hover ~ .StdSettings__Line {
                --index: 9;
            }

            .StdSettings__Links > a:nth-of-type(10):hover ~ .StdSettings__Line {
                --index: 10;
            }

            .StdSettings__Links > a:nth-of-type(11):hover ~ .StdSettings__Line {
                --index: 11;
            }

            .StdSettings__Links > a:nth-of-type(12):hover ~ .StdSettings__Line {
                --index: 12;
            }

            .StdSettings__Links > a:nth-of-type(13):hover ~ .StdSettings__Line {
                --index: 13;
            }

            .StdSettings__Links > a:last-of-type:hover ~ .StdSettings__Line {
                --index: var(--items);
            }
    </style>
");
            // Setting TemplateControl makes this page the literal's owning template. Every control
            // built before __BuildControl__control30 sets it; from that builder on, none of the
            // builders in this file do.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 190 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            // The control, a null, two integers and a flag are handed to
            // __PageInspector_SetTraceData before the control is returned. Throughout this file
            // every LiteralControl passes true as the last element and every other control type
            // passes false.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(71288)), 
                        ((int)(5702)), 
                        true});
            
            #line default
            #line hidden
            // The literal is returned rather than attached, so where it lands in the tree is
            // decided entirely by the caller's AddParsedSubObject order.
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Fills the container it is given with the header content: the literals from
        /// __BuildControl__control2 through __BuildControl__control6, added one after another.
        /// AddParsedSubObject appends each child to the end of the container's children, so the
        /// call order here is exactly the order in which they render, with the style block last.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control p__ctrl) {
            	// Every System.Web.UI.Control implements IParserAccessor, so this cast succeeds
            	// for any control passed in. A null argument casts to null and then fails with a
            	// NullReferenceException at the first AddParsedSubObject call.
            	System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(p__ctrl));
            // One local is reused for all five children; each one is attached before the next
            // builder overwrites the variable, so none is dropped.
            System.Web.UI.LiteralControl __ctrl;
            // Each builder returns a new LiteralControl, so calling this method twice on the same
            // container would append a second copy of every header child.
            __ctrl = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl);
            __ctrl = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl);
            // The style literal is attached only after the four literals before it, so its rules
            // come later in the document than whatever those emit.
            __ctrl = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl);
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Returns a literal holding only a newline and four spaces, the text that sits between two
        /// tags in the markup. __BuildControl__control8 and __BuildControl__control9 build the same
        /// whitespace again as separate objects.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 191 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            // The verbatim string contains a line break followed by indentation and nothing else.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 193 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(77160)), 
                        ((int)(6)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Another whitespace-only literal, built as its own object because a control can have only
        /// one parent, so the literal from __BuildControl__control7 cannot be reused here.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 196 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 198 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(77236)), 
                        ((int)(6)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Third whitespace-only literal, identical in content to the two before it; it is the last
        /// child built before the ScriptManager.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 201 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 203 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(77335)), 
                        ((int)(6)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Creates the ScriptManager that ASP.NET AJAX controls, including AjaxControlToolkit
        /// extenders, require exactly once on a page. Unlike the labels and the drop-down, it has
        /// no ApplyStyleSheetSkin call, and apart from the ID it keeps all its default settings.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            
            #line 204 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line default
            #line hidden
            
            #line 204 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        // The field is assigned before anything else, so page code that reads
                        // ScriptManager1 gets this exact instance once the tree is built.
                        ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 204 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                     // The ID is what FindControl looks up and what the client id
                                     // is derived from, so renaming it breaks any lookup by
                                     // "ScriptManager1".
                                     @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            
            #line 204 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                        
            
            #line default
            #line hidden
            
            #line 206 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            // As a non-literal control it passes false as the last trace element.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(77341)), 
                        ((int)(80)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Opens the outer table (class settings, full width, no cell spacing or padding), its
        /// first row and first cell, then writes a non-breaking space. The cell stays open across
        /// Label6, the drop-down and lblDate until the &lt;/td&gt;&lt;/tr&gt; at the start of
        /// __BuildControl__control29 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 206 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table cellspacing=""0"" cellpadding=""0"" class=""settings"" style=""width: 100%"">
        <tr>
            <td>&nbsp;");
            // The literal must stay attached before the label and drop-down, or those controls
            // would render outside the table cell.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 211 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(77421)), 
                        ((int)(120)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Builds the "Setting Type :" caption label that stands before the drop-down in the first
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 211 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 211 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                    Label6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 211 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                           // ApplyStyleSheetSkin applies the page's style sheet theme skin for
                           // Label. Because it runs before ID and Text are set, values assigned
                           // afterwards override anything the skin sets for the same properties.
                           @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 211 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                        @__ctrl.ID = "Label6";
            
            #line default
            #line hidden
            
            #line 211 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                    // Fixed caption text; the same pattern of skin
                                                                                    // first, then ID, then properties, repeats in every
                                                                                    // label and text box below.
                                                                                    @__ctrl.Text = "Setting Type :";
            
            #line default
            #line hidden
            
            #line 211 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                    ;
            
            #line default
            #line hidden
            
            #line 222 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(77541)), 
                        ((int)(72)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Returns a literal with a single non-breaking space, keeping a gap between the caption
        /// and the drop-down that HTML whitespace collapsing would otherwise shrink.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 222 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl("&nbsp;");
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 224 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(77613)), 
                        ((int)(6)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// First of the fifteen drop-down items built by __BuildControl__control13 through
        /// __BuildControl__control27. Only Text is set, and a ListItem whose Value was never
        /// assigned returns its Text as Value, so SelectedValue for this entry is "Standard
        /// Settings". Editing any of these captions therefore changes the value seen on postback.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control13() {
            
            #line 227 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Standard Settings"};
            
            #line default
            #line hidden
            
            #line 230 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 1 in the list; its value equals its caption, "Other Web Settings".
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control14() {
            
            #line 231 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Other Web Settings"};
            
            #line default
            #line hidden
            
            #line 234 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 2; value and caption are both "SMTP Settings", so code comparing SelectedValue
        /// must match this spelling and case.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control15() {
            
            #line 235 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "SMTP Settings"};
            
            #line default
            #line hidden
            
            #line 238 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 3; the value is the whole caption including spaces and the word "and".
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            
            #line 239 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Tax Projection and Payslip Settings"};
            
            #line default
            #line hidden
            
            #line 242 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 4, value "Password Policy Settings".
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            
            #line 243 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Password Policy Settings"};
            
            #line default
            #line hidden
            
            #line 246 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 5; the slash is part of the caption and therefore of the value.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            
            #line 247 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Reminder Email to Employee/HR"};
            
            #line default
            #line hidden
            
            #line 250 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 6, value "Authentication Settings".
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            
            #line 251 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Authentication Settings"};
            
            #line default
            #line hidden
            
            #line 254 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 7, value "Dashboard Settings".
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control20() {
            
            #line 255 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Dashboard Settings"};
            
            #line default
            #line hidden
            
            #line 258 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 8, value "Configuration File".
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control21() {
            
            #line 259 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Configuration File"};
            
            #line default
            #line hidden
            
            #line 262 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 9; the value keeps the upper-case "MISC" exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control22() {
            
            #line 263 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "MISC Utilities"};
            
            #line default
            #line hidden
            
            #line 266 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 10, value "Covid Care".
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control23() {
            
            #line 267 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Covid Care"};
            
            #line default
            #line hidden
            
            #line 270 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 11; the hyphen in "Mobile-HR" is part of the value.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            
            #line 271 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Mobile-HR"};
            
            #line default
            #line hidden
            
            #line 274 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 12, value "User Template Management".
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            
            #line 275 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "User Template Management"};
            
            #line default
            #line hidden
            
            #line 278 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 13, value "Download Error Log".
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            
            #line 279 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "Download Error Log"};
            
            #line default
            #line hidden
            
            #line 282 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Index 14, the last item; value "License Info".
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control27() {
            
            #line 283 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Text = "License Info"};
            
            #line default
            #line hidden
            
            #line 286 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Appends the fifteen items to the collection it receives, in display order. Each item's
        /// position is its SelectedIndex, so inserting an entry in the middle shifts the index of
        /// every entry after it. The collection is not cleared first, so calling this twice on the
        /// same list would show every item twice.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.WebControls.ListItemCollection p__ctrl) {
            
            #line 226 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                // One local carries each item from its builder to Add; every builder returns a new
                // ListItem, so no item is shared.
                System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line default
            #line hidden
            
            #line 227 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                // On a fresh list this item lands at index 0. DropDownList reports index 0 as
                // selected when items exist and nothing was chosen, so this is the entry shown on
                // first load.
                @__ctrl = this.__BuildControl__control13();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 231 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                // Lands at index 1; every Add below puts its item one position further down.
                @__ctrl = this.__BuildControl__control14();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 235 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control15();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 239 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control16();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 243 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control17();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 247 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control18();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 251 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control19();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 255 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control20();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 259 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control21();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 263 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control22();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 267 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control23();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 271 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control24();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 275 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control25();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 279 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                @__ctrl = this.__BuildControl__control26();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 283 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
             
                // The fifteenth and last Add, so "License Info" sits at index 14 and Items.Count
                // becomes 15 for an initially empty list.
                @__ctrl = this.__BuildControl__control27();
                p__ctrl.Add(@__ctrl);

            
            #line default
            #line hidden
            
            #line 287 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            }

            /// <summary>
            /// Builds the Setting Type drop-down. It stores the list in DropDownList1, skins it,
            /// gives it its ID, turns on AutoPostBack, fills Items through
            /// __BuildControl__control12 and subscribes DropDownList1_SelectedIndexChanged. When
            /// the user picks a different entry, the form posts back at once and the event fires
            /// during that postback, because the selection now differs from the previous one.
            /// </summary>
            [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownList1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 222 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 222 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                           // Assigning the field this early matters. The AutoPostBack line below
                           // goes through DropDownList1 rather than @__ctrl, and it would throw a
                           // NullReferenceException if it ran before this assignment.
                           DropDownList1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 222 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                            // The skin is applied before AutoPostBack and the items, so the
                            // settings written below take precedence over the skin.
                            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 222 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                @__ctrl.ID = "DropDownList1";
            
            #line default
            #line hidden
            
            #line 222 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                 ;
            
            #line default
            #line hidden
            
            #line 222 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                    // AutoPostBack makes the rendered select submit the
                                                                                                    // form when its value changes. Without it, a new
                                                                                                    // choice would only reach the server with the next
                                                                                                    // postback started by some other control, and the
                                                                                                    // handler would run late.
                                                                                                    DropDownList1.AutoPostBack = true;

            
            #line default
            #line hidden
            
            #line 222 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                    // The items are added before the handler is subscribed. Adding
                                    // them does not count as a user selection, so building the
                                    // list never raises SelectedIndexChanged.
                                    this.__BuildControl__control12(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 222 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                      
            
            #line default
            #line hidden
            
            #line 288 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                              // Each call to this builder creates a new list with
                                                              // one subscription, so the handler runs once per
                                                              // change rather than once per build.
                                                              @__ctrl.SelectedIndexChanged += new System.EventHandler(DropDownList1_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 288 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                   ;
            
            #line default
            #line hidden
            
            #line 289 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            // A non-literal control, so the trace flag is false.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(77619)), 
                        ((int)(1309)), 
                        false});
            // The list returns fully populated; its parent only decides where it sits in the first
            // cell.
            return @__ctrl;
        }

        #pragma warning restore 1998

        /// <summary>
        /// Returns a newline and a non-breaking space placed between the drop-down and the date
        /// label, so the two never touch.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 290 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                &nbsp;");
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 292 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(78928)), 
                        ((int)(24)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Builds lblDate with no Text, so it renders an empty span until page code assigns
        /// lblDate.Text.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 291 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 291 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                           // Page code reaches the label only through this field; it sits in the
                           // same first cell as the drop-down.
                           lblDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 291 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 291 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                              @__ctrl.ID = "lblDate";
            
            #line default
            #line hidden
            
            #line 291 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                   ;
            
            #line default
            #line hidden
            
            #line 291 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                 
            
            #line default
            #line hidden
            
            #line 293 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(78952)), 
                        ((int)(51)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Adds two line breaks after the date, closes the cell and row opened by
        /// __BuildControl__control10, and opens the second row and its cell. Those stay open while
        /// the settings body that follows is built inside them.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 293 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            // The markup is split across several literals; removing this one would leave the first
            // row unclosed and nest the settings body inside it.
            @__ctrl = new System.Web.UI.LiteralControl(@"<br />
                <br />
            </td>
        </tr>
        <tr>
            <td>
                ");
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 302 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(79003)), 
                        ((int)(114)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Returns whitespace only, like __BuildControl__control7. From this builder onward, none
        /// of the builders in this file set TemplateControl on what they build.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 303 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            
            #line default
            #line hidden
            
            #line 305 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(79163)), 
                        ((int)(22)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Opens the inner SpineTabBody table, its first row and the SpineTD cell that holds
        /// Label5; the &lt;/td&gt;&lt;/tr&gt; in __BuildControl__control32 closes that cell and
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 305 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        <table cellspacing=""0"" cellpadding=""0"" class=""SpineTabBody"">
                            <tr>
                                <td class=""SpineTD"">
                                    ");
            
            #line default
            #line hidden
            
            #line 311 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(79221)), 
                        ((int)(212)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Caption label "Standard Settings", matching the text of the drop-down's first item. The
        /// text is fixed here, so it does not follow the drop-down unless page code sets
        /// Label5.Text.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 311 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 311 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                    // Stored before skinning, so the field is set even if a later property
                    // assignment throws.
                    Label5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 311 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                           @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 311 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                        @__ctrl.ID = "Label5";
            
            #line default
            #line hidden
            
            #line 311 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                    @__ctrl.Text = "Standard Settings";
            
            #line default
            #line hidden
            
            #line 311 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                               ;
            
            #line default
            #line hidden
            
            #line 320 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(79433)), 
                        ((int)(75)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Closes the title cell and row, then opens a 40-pixel-high row whose padTop10 padBotm10
        /// cell holds the two message labels.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 320 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr>
                                <td style=""height: 40px;"" class=""padTop10 padBotm10"">
                                    ");
            
            #line default
            #line hidden
            
            #line 327 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(79508)), 
                        ((int)(233)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Builds lblMsg, the status message label, with no starting text; it stays an empty span
        /// until page code writes to it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 327 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 327 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                   lblMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 327 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                          @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 327 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                       @__ctrl.ID = "lblMsg";
            
            #line default
            #line hidden
            
            #line 327 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                      ;
            
            #line default
            #line hidden
            
            #line 327 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                     // Color.FromArgb with three arguments means red 93,
                                                                                                     // green 123, blue 157 at full opacity, which renders
                                                                                                     // as #5D7B9D. Because it is set after
                                                                                                     // ApplyStyleSheetSkin, it overrides any skin colour.
                                                                                                     @__ctrl.ForeColor = System.Drawing.Color.FromArgb(93, 123, 157);
            
            #line default
            #line hidden
            
            #line 327 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                            ;
            
            #line default
            #line hidden
            
            #line 337 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(79741)), 
                        ((int)(70)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Whitespace between lblMsg and lblErrMsg. Both labels share one cell, so when both hold
        /// text they appear on the same line, separated by a space.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 337 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            
            #line default
            #line hidden
            
            #line 339 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(79811)), 
                        ((int)(38)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Builds lblErrMsg, the red error label placed right after lblMsg in the same cell. It has
        /// no text initially.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 339 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 339 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                     lblErrMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 339 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 339 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                           @__ctrl.ID = "lblErrMsg";
            
            #line default
            #line hidden
            
            #line 339 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                           ;
            
            #line default
            #line hidden
            
            #line 339 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                          // Color.Red is set after the skin is applied, so a
                                                                                                          // skin cannot change this label's colour.
                                                                                                          @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 339 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                      ;
            
            #line default
            #line hidden
            
            #line 349 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(79849)), 
                        ((int)(69)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Closes the message cell and its row, leaving the SpineTabBody table open for the rows
        /// that follow.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 349 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            ");
            
            #line default
            #line hidden
            
            #line 354 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(79918)), 
                        ((int)(104)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Emits a table row hidden with display:none, holding the StdSettings__Header div and a
        /// StdSettings__Links nav with nine in-page links. The inline --items: 9 equals the link
        /// count, so the grid gets nine equal columns. Adding or removing a link without changing
        /// --items puts the columns and the hover line width (100% / --items) out of step with the
        /// links. Each href is an element id; #LoginPageSettings matches the cell opened in
        /// __BuildControl__control36.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 355 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            // Because the row is hidden, the nav takes no space on the page, yet its anchors and
            // their href targets are still present in the HTML.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <tr style=""display: none"">
                                <td style=""padding-bottom: 35px"">
                                    <div id="""" class=""StdSettings__Header"">
                                        <nav class=""StdSettings__Links"" style=""--items: 9;"">
                                            <a title=""Login Page Settings"" href=""#LoginPageSettings"">Login Page</a>
                                            <a title=""Home Page Settings"" href=""#HomePageSettings"">Home Page</a>
                                            <a title=""Notifications Settings"" href=""#NotificationsSettings"">Notifications</a>
                                            <a title=""Self Service Settings"" href=""#SelfService"">Self Service</a>
                                            <a title=""Workflow Application Settings"" href=""#WorkflowApplication"">Workflow Application</a>
                                            <a title=""Process Mode Settings"" href=""#ProcessMode"">Process Mode</a>
                                            <a title=""Dashboard Lite Settings"" href=""#DashboardLite"">Dashboard Lite</a>
                                            <a title=""Dashboard Quick Link Settings"" href=""#DashboardQuickLink"">Dashboard Quick Link </a>
                                            <a title=""Modulewise Utility"" href=""#ModulewiseUtility"">Modulewise Utility</a>
                                            ");
            
            #line default
            #line hidden
            
            #line 366 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(80279)), 
                        ((int)(1451)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Closes the nav, its header div and the hidden row, then opens the settings row, a
        /// full-width table, and a two-column SpineTDLight cell. That cell's id, LoginPageSettings,
        /// is the target of the first nav link. In the cell style, padding: 0 comes after
        /// padding-left: 0px, so the shorthand applies, and both give zero anyway.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 366 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </nav>
                                    </div>
                                </td>
                            </tr>
                            <tr>
                                <td style=""padding-left: 0px; padding: 0"">


                                    <table width=""100%"">
                                        <tr>
                                            <td class=""SpineTDLight"" colspan=""2"" id=""LoginPageSettings"">
                                                ");
            
            #line default
            #line hidden
            
            #line 374 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(81777)), 
                        ((int)(540)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Builds the section heading "Login Page Settings :" in white text inside the
        /// LoginPageSettings cell.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 374 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 374 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                    Label4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 374 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                           @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 374 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                        @__ctrl.ID = "Label4";
            
            #line default
            #line hidden
            
            #line 374 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                    // ForeColor is set after the skin, so the heading
                                                                                    // stays white whatever the theme's label skin says.
                                                                                    @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 374 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                           ;
            
            #line default
            #line hidden
            
            #line 374 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                            @__ctrl.Text = "Login Page Settings :";
            
            #line default
            #line hidden
            
            #line 374 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                      ;
            
            #line default
            #line hidden
            
            #line 383 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(82317)), 
                        ((int)(97)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Closes the heading cell and row, adds a 10-pixel spacer row spanning both columns, and
        /// opens the style9 cell that holds the Login Title caption.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 383 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style=""height: 10px;"" colspan=""2""></td>
                                        </tr>
                                        <tr>
                                            <td class=""style9"">
                                                ");
            
            #line default
            #line hidden
            
            #line 394 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(82414)), 
                        ((int)(441)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Builds the "Login Title" caption shown to the left of txtLoginTitle.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel14() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 394 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 394 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                    Label14 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 394 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                           @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 394 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                        @__ctrl.ID = "Label14";
            
            #line default
            #line hidden
            
            #line 394 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                    @__ctrl.Text = "Login Title";
            
            #line default
            #line hidden
            
            #line 394 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                            ;
            
            #line default
            #line hidden
            
            #line 410 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(82855)), 
                        ((int)(70)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Moves from the caption cell to the input cell of the same row; both text boxes below
        /// render inside this cell.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 410 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(82925)), 
                        ((int)(151)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Builds the text box for the login title, with class input1, a width of 300 pixels and
        /// MaxLength 255. Page code reads and writes it through the txtLoginTitle field.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLoginTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        txtLoginTitle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                           @__ctrl.ID = "txtLoginTitle";
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                               ;
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                      @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                           ;
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                            // MaxLength only renders the maxlength attribute
                                                                                                                                            // that the browser enforces while typing; the
                                                                                                                                            // TextBox itself does not shorten a longer value
                                                                                                                                            // that arrives in a post.
                                                                                                                                            @__ctrl.MaxLength = 255;
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                   ;
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                    // A Unit of 300 with UnitType.Pixel renders as
                                                                                                                                                                    // width:300px in the style attribute.
                                                                                                                                                                    @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                                                                              ;
            
            #line default
            #line hidden
            
            #line 414 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                                                                               
            
            #line default
            #line hidden
            
            #line 416 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(83076)), 
                        ((int)(162)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Whitespace between the two text boxes that share the input cell.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 416 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(83238)), 
                        ((int)(50)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Builds txtWelcome with the same class, length limit and width as txtLoginTitle. It
        /// differs only in being invisible, and it sits in the same cell right after the title box.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWelcome() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        txtWelcome = @__ctrl;
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                            @__ctrl.ID = "txtWelcome";
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                ;
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                        @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                             ;
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                              @__ctrl.MaxLength = 255;
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                     ;
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                      // With Visible false the control renders no HTML at
                                                                                                                                                                      // all, so the browser neither shows nor posts it. It
                                                                                                                                                                      // stays in the control tree, and page code can still
                                                                                                                                                                      // read or set txtWelcome.Text, or switch Visible to
                                                                                                                                                                      // true to show it.
                                                                                                                                                                      @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                                             ;
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                                              @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                                                                                                        ;
            
            #line default
            #line hidden
            
            #line 418 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                                                                                                                                         
            
            #line default
            #line hidden
            
            #line 420 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(83288)), 
                        ((int)(175)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Closes the input cell and row, then opens a row spanning both columns that contains a
        /// nested table. The first cell of that table holds Label16.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 420 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan=""2"">
                                                <table>
                                                    <tr>
                                                        <td>
                                                            ");
            
            #line default
            #line hidden
            
            #line 446 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(83463)), 
                        ((int)(445)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Builds the bold caption "User Define Link Page" at the start of the nested table.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel16() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 446 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 446 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                    Label16 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 446 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                           @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 446 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                        @__ctrl.ID = "Label16";
            
            #line default
            #line hidden
            
            #line 446 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                    // Font.Bold is a style property, so setting it after
                                                                                    // ApplyStyleSheetSkin overrides any weight the skin
                                                                                    // gives labels.
                                                                                    @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 446 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                        ;
            
            #line default
            #line hidden
            
            #line 446 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                         @__ctrl.Text = "User Define Link Page";
            
            #line default
            #line hidden
            
            #line 446 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                                                                                                                                        ;
            
            #line default
            #line hidden
            
            #line 454 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(83908)), 
                        ((int)(97)), 
                        false});
            return @__ctrl;
        }
        
        #pragma warning restore 1998

        /// <summary>
        /// Whitespace after the User Define Link Page caption, inside the same nested cell.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 454 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
 
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            
            #line default
            #line hidden
            
            #line 456 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        ((int)(84005)), 
                        ((int)(62)), 
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning disable 1998

        /// <summary>
        /// Builds a list item with caption "Manual Path" and an explicit Value of "1". Unlike the
        /// Setting Type items, its SelectedValue is "1" rather than the caption, so renaming the
        /// caption does not change what the server reads back.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control43() {
            
            #line 458 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"
                        return new System.Web.UI.WebControls.ListItem() {
                Value = "1", 
                Text = "Manual Path"};
            
            #line default
            #line hidden
            
            #line 461 "J:\telrinor_json\telrinor\Spine_Web\adm\stdsetting.aspx"

        }
        
        #pragma warning restore 1998
    }
}
