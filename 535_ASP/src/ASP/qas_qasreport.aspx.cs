/*
 * Builds part of a question-sheet report's filter form as a tree of server controls: a read-only
 * sheet box with a search button, a read-only question box with its own search button, a row of
 * application date filters, and resignation date cells. Each leaf builder creates one control,
 * stores it in the matching page field, applies the theme skin, then sets its ID and properties.
 * Container builders call leaf builders and append the results in render order. Literal controls
 * carry the raw HTML between server controls, so a tag opened in one literal is closed in a later
 * one and the sequence must stay intact. Each date box is paired with a calendar extender that
 * targets it by server ID and opens from a plain HTML image input by client id.
 */
namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web;
    using System.Diagnostics;
    
    
    public partial class qas_qasreport_aspx : global::QASReport, IHttpHandler
    {
        
        /// <summary>
        /// Creates the sheet text box and stores it in the txtQSheet field, so the page's code can
        /// reach the control through that field once the tree is built. The DebuggerNonUserCode
        /// attribute, used on every builder here, makes the debugger step over these methods when
        /// only user code is debugged.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtQSheet()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtQSheet = @__ctrl;
            // Applying the skin before the assignments below lets the width and ReadOnly set here
            // override anything a stylesheet theme supplies for a TextBox.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtQSheet";
            // 327 pixels, the same width given to txtQuestion, so the two read-only boxes line up
            // in their columns.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(327D, System.Web.UI.WebControls.UnitType.Pixel);
            // ASP.NET does not load a posted value into a ReadOnly TextBox, so text the browser
            // shows here is not read back into Text on postback; server-side Text holds only what
            // the page itself sets.
            @__ctrl.ReadOnly = true;
            // Passes the new control, a null, two fixed integers and a flag to
            // __PageInspector_SetTraceData before returning it; in this file the flag is false for
            // server controls and table cells and true for every literal fragment.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        47957,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes one table cell and opens the next; the literal is sent to the
        /// browser verbatim, indentation and line breaks included.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control129()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n         " +
                    "                                   ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        48044,
                        139,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an image button whose browser-side click calls openSearchWithCond with six quoted
        /// strings. Because they are plain strings, any control id among them is not updated if
        /// that control is renamed, so the string has to change with it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImage2()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.Image2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image2";
            // The handler begins with return, so the browser cancels the button's form submission
            // when openSearchWithCond returns false and posts back otherwise.
            @__ctrl.OnClientClick = "return openSearchWithCond(\'hdnQsheet\',\'txtHFld\',\'QuestionSheet\',\'hdnFilterCond\',\'drpRepor" +
                "tType\',\'drpQueTyp\');";
            // The leading ~ is resolved against the application root when the button renders, so
            // the image path does not depend on the folder the page sits in.
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        48183,
                        250,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a cell and its row, then opens a row with id r3. That row is plain HTML, not a
        /// server control, so only client script or CSS can reach it, through that id.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control130()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n         " +
                    "                           \r\n                                    <tr id=\"r3\">\r\n " +
                    "                                       ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        48433,
                        220,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a single table cell. The whitespace inside the literal is sent as is and has no
        /// effect on layout beyond what HTML whitespace rules allow.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control131()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td>\r\n                                         " +
                    "   ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        48685,
                        92,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the question caption label and stores it in lblQuestion, so server code can
        /// change the caption through that field.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblQuestion()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblQuestion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblQuestion";
            @__ctrl.Text = "Question";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        48777,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same markup as __BuildControl__control129. Each call creates a new LiteralControl
        /// because one control instance can occupy only one place in the control tree.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control132()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n         " +
                    "                                   ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        48848,
                        139,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the question box stored in txtQuestion. Like txtQSheet it is 327 pixels wide and
        /// read-only, so its Text is not taken from the posted form.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtQuestion()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtQuestion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtQuestion";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(327D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        48987,
                        89,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Another copy of the close-cell, open-cell markup, again built as its own LiteralControl.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control133()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n         " +
                    "                                   ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        49076,
                        139,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the question search button. Its handler and Image2's both pass 'hdnQsheet' and
        /// 'txtHFld', so the two searches share those names, and renaming either element affects
        /// both strings.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgQuestion()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgQuestion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgQuestion";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            // Here ImageUrl is set before OnClientClick, while Image2 sets them the other way
            // round; the order of these two property assignments does not change the rendered
            // button.
            @__ctrl.OnClientClick = "return openQuestionSearch(\'hdnQue\',\'txtHFld\',\'Question\',\'hdnModule\',\'hdnQsheet\');";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        49215,
                        178,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the question row, then opens a row with one cell spanning three columns and
        /// starts a nested full-width table with zero padding and spacing. The closing tags for
        /// that cell, row and table are not in this fragment, so a later fragment has to supply
        /// them or the page's table markup is left unbalanced.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control134()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n " +
                    "                                   \r\n                                    \r\n      " +
                    "                              \r\n                                     \r\n        " +
                    "                            \r\n                                    <tr>\r\n        " +
                    "                                <td colspan=\"3\" >\r\n\r\n                              " +
                    "                  <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n  " +
                    "                                              ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        49393,
                        532,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only; __BuildControl__control136 adds it as the first child of its cell,
        /// ahead of lblFrom.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control137()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        " +
                    "                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50036,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the application from-date caption and stores it in lblFrom.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblFrom()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFrom";
            // The leading space is part of the Text and is rendered inside the label's span.
            @__ctrl.Text = " Application From Date";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50094,
                        81,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows lblFrom inside the same cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control138()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50175,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the trappdate row: a td with class LabelWidth holding
        /// whitespace, lblFrom and more whitespace. The class is set through IAttributeAccessor, so
        /// it is rendered as a plain attribute on the td.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control136()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            // Children are built and added one at a time through IParserAccessor; the cell renders
            // them in the order added, so this sequence is the on-screen order.
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control137();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblFrom();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control138();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50013,
                        221,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before txtAppFromDt in the second cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control140()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50319,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the application from-date box stored in txtAppFromDt.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAppFromDt()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAppFromDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAppFromDt";
            @__ctrl.CssClass = "inputDate";
            // MaxLength 9 matches the extender's dd-MMM-yy format, which is 2 + 1 + 3 + 1 + 2 = 9
            // characters, so a picked date fits exactly and typed text is capped at that length by
            // the browser.
            @__ctrl.MaxLength = 9;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50377,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the calendar extender for txtAppFromDt. It is a separate control in the tree and
        /// attaches to its text box by ID rather than by nesting.
        /// </summary>
        [DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtAppFromDt_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtAppFromDt_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAppFromDt_CalendarExtender";
            // TargetControlID below is the server ID of the box, so renaming txtAppFromDt requires
            // changing that string too.
            @__ctrl.Enabled = true;
            // dd-MMM-yy writes a two-digit day, an abbreviated month name and a two-digit year
            // into the box, so server code that parses the text must expect that shape, including
            // the two-digit year.
            @__ctrl.Format = "dd-MMM-yy";
            // AppFrom is not a server control; it is the id of the image input written as raw
            // markup by __BuildControl__control141, so the two strings must match for that icon to
            // act as the popup button.
            @__ctrl.PopupButtonID = "AppFrom";
            @__ctrl.TargetControlID = "txtAppFromDt";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50472,
                        364,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes the calendar icon as a plain input of type image with id AppFrom. Being raw
        /// markup, it has no server-side field, view state or events.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control141()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            <input id=\"AppFrom\" src=\"../Images/dates.gif\" style=\"border: 0; height" +
                    ": 15px; width: 18px\"\r\n                                                            ty" +
                    "pe=\"image\" />\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50836,
                        279,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of trappdate, padded 35 pixels on the left, holding whitespace,
        /// txtAppFromDt, its extender and the AppFrom icon.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control139()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35px");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control140();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltxtAppFromDt();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The extender is added between the box and the icon; it only has to be somewhere in
            // the tree where its TargetControlID can be found.
            AjaxControlToolkit.CalendarExtender @__ctrl3 = this.__BuildControltxtAppFromDt_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50288,
                        832,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that opens the third cell, ahead of lblTo.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control143()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51197,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the application to-date caption and stores it in lblTo.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTo()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTo";
            // Label writes its Text without HTML-encoding it, so the tag reaches the browser as
            // markup, which browsers treat as a line break, putting the caption on two lines.
            @__ctrl.Text = "Application </br> To Date";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51255,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows lblTo in its cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control144()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51337,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third cell of trappdate with the same LabelWidth class and the same
        /// whitespace-label-whitespace layout as the first cell, this time holding lblTo.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control142()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control143();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblTo();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control144();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51174,
                        222,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before txtAppToDt in the fourth cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control146()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51480,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the application to-date box stored in txtAppToDt, with the same inputDate class
        /// and nine-character cap as the from-date box.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAppToDt()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAppToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAppToDt";
            @__ctrl.CssClass = "inputDate";
            @__ctrl.MaxLength = 9;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51538,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar extender for txtAppToDt, using the same dd-MMM-yy format as the from-date
        /// extender so both boxes hold text of the same shape.
        /// </summary>
        [DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtAppToDt_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtAppToDt_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAppToDt_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            // imagebtn2 is the id of the image input written by __BuildControl__control147, not a
            // server control ID.
            @__ctrl.PopupButtonID = "imagebtn2";
            @__ctrl.TargetControlID = "txtAppToDt";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51631,
                        362,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes the to-date calendar icon as a plain image input with id imagebtn2, styled like
        /// the AppFrom icon.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control147()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            <input id=\"imagebtn2\" src=\"../Images/dates.gif\" style=\"border: 0; heigh" +
                    "t: 15px; width: 18px\"\r\n                                                            t" +
                    "ype=\"image\" />\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51993,
                        281,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fourth cell of trappdate with zero left padding, unlike the 35 pixels on the
        /// from-date cell, holding whitespace, txtAppToDt, its extender and the imagebtn2 icon.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control145()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 0px");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control146();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltxtAppToDt();
            @__parser.AddParsedSubObject(@__ctrl2);
            AjaxControlToolkit.CalendarExtender @__ctrl3 = this.__BuildControltxtAppToDt_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51450,
                        829,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a cell collection with four cells in order: from caption, from-date box, to
        /// caption, to-date box. It receives the collection rather than the row, and the row
        /// renders its cells in collection order, so the Add order here is the column order in the
        /// browser.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control135(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control136();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control139();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControl__control142();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.__BuildControl__control145();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the trappdate row holding the application date filters and stores it in the
        /// trappdate field. As an HTML server control it gets no ApplyStyleSheetSkin call, unlike
        /// the web controls in this file.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrappdate()
        {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trappdate = @__ctrl;
            @__ctrl.ID = "trappdate";
            // The cells go straight into this row's own Cells collection, so each one becomes a
            // child of the row.
            this.__BuildControl__control135(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        49925,
                        2409,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace only.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control148()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        " +
                    "        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52334,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that opens the Label4 cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control151()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52497,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the resignation from-date caption and stores it in the Label4 field.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Resignation From Date";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52555,
                        79,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows Label4 inside its cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control152()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52634,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a LabelWidth cell around Label4, laid out the same way as the application
        /// from-date caption cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control150()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control151();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control152();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52474,
                        219,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before txtLstWrkDtFrm.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control154()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52778,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the resignation from-date box stored in txtLstWrkDtFrm, set up like the
        /// application date boxes: inputDate class and MaxLength 9 to fit a dd-MMM-yy value.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLstWrkDtFrm()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLstWrkDtFrm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLstWrkDtFrm";
            @__ctrl.CssClass = "inputDate";
            @__ctrl.MaxLength = 9;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52836,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar extender for txtLstWrkDtFrm, using the same dd-MMM-yy format as the application
        /// date extenders.
        /// </summary>
        [DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtLstWrkDtFrm_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtLstWrkDtFrm_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLstWrkDtFrm_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            // WrkDtFrm must match the id of the image input written by __BuildControl__control155.
            @__ctrl.PopupButtonID = "WrkDtFrm";
            @__ctrl.TargetControlID = "txtLstWrkDtFrm";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52933,
                        369,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes the WrkDtFrm calendar icon as a plain image input with the same size and border
        /// styling as the other icons.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control155()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            <input id=\"WrkDtFrm\" src=\"../Images/dates.gif\" style=\"border: 0; height" +
                    ": 15px; width: 18px\"\r\n                                                            ty" +
                    "pe=\"image\" />\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53302,
                        280,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a cell padded 34 pixels on the left holding whitespace, txtLstWrkDtFrm, its
        /// extender and the WrkDtFrm icon, in that render order.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control153()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 34px");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control154();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltxtLstWrkDtFrm();
            @__parser.AddParsedSubObject(@__ctrl2);
            AjaxControlToolkit.CalendarExtender @__ctrl3 = this.__BuildControltxtLstWrkDtFrm_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control155();
            @__parser.AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52747,
                        840,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that opens the Label5 cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control157()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53664,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the resignation to-date caption and stores it in the Label5 field.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            // The tag is emitted unencoded and breaks the caption onto two lines; HTML collapses
            // the two spaces after it, so they render as at most one space.
            @__ctrl.Text = "Resignation </br>  To Date";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53722,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows Label5 inside its cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control158()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53806,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a LabelWidth cell around Label5 with the same three-child layout as the other
        /// caption cells.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control156()
        {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control157();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control158();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53641,
                        224,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before txtLstWrkDtTo.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control160()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53949,
                        58,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the resignation to-date box stored in txtLstWrkDtTo, with the inputDate class
        /// and the nine-character cap for dd-MMM-yy.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLstWrkDtTo()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLstWrkDtTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLstWrkDtTo";
            @__ctrl.CssClass = "inputDate";
            @__ctrl.MaxLength = 9;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54007,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar extender for txtLstWrkDtTo, using the same format as the other three date
        /// extenders.
        /// </summary>
        [DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtLstWrkDtTo_CalendarExtender()
        {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtLstWrkDtTo_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLstWrkDtTo_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            // image3 must match the id of the image input written by __BuildControl__control161.
            @__ctrl.PopupButtonID = "image3";
            @__ctrl.TargetControlID = "txtLstWrkDtTo";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54103,
                        365,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes the image input with id image3. The four icon ids in this file (AppFrom,
        /// imagebtn2, WrkDtFrm, image3) are all different, which keeps each extender bound to its
        /// own icon; reusing an id would make two icons ambiguous in the page.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control161()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            " +
                    "            <input id=\"image3\" src=\"../Images/dates.gif\" style=\"border: 0; height" +
                    ": 15px; width: 18px\"\r\n                                                            ty" +
                    "pe=\"image\" />\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54468,
                        278,
                        true});
            return @__ctrl;
        }
    }
}
