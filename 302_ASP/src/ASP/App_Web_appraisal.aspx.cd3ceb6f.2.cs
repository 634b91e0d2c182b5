/*
 * Builds one row of the appraisal page's control tree. The row is made of rating cells and filler
 * cells. Each rating cell is a server-side div with class "divCell appraisalRatingScore" and an
 * inline background color. It holds a caption label over a score label, separated by a literal
 * containing a line break. Each container builder calls its child builders in markup order and
 * appends each result through IParserAccessor.AddParsedSubObject, so call order is render order.
 * Divs and labels are stored in page fields when they are created, which lets other page code fill
 * in captions and scores later. Every builder passes its new control to
 * __PageInspector_SetTraceData before returning it.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using System.Security.Principal;
    using System.Data.OleDb;
    
    
    public partial class pms_appraisal_aspx : global::PMS_Appraisal, System.Web.IHttpHandler {
        
        /// <summary>
        /// Supplies the last of divRatingHead3's five children: a newline plus indentation placed
        /// after the score label, so the div's closing tag starts on its own line in the rendered
        /// HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control135() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A LiteralControl writes its text verbatim. This one holds only a line break and
            // spaces, so changing it alters the HTML layout but adds no element.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            // Every builder in this file ends with this call, passing the control, a null, two
            // integers and a flag. The flag is true for each literal here and false for each div
            // and label. The returned control, not this call, is what the parent appends.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67203, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the rating cell divRatingHead3 as a server control so its attributes and
        /// children stay reachable from code. The cell opened by control157 is written as plain
        /// text instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivRatingHead3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // The field is assigned before any children are added, so it refers to the same
            // instance that is filled and later rendered.
            this.divRatingHead3 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCell appraisalRatingScore");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #2E708F;");
            // The server ID lets FindControl and the page's own code locate this div by the name
            // "divRatingHead3".
            @__ctrl.ID = "divRatingHead3";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control133();
            // The cast exposes AddParsedSubObject, which appends to the div's Controls collection.
            // The five calls below therefore fix the render order: indentation, caption label,
            // line-break literal, score label, indentation.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            // The caption builder also stores its label in a page field. Swapping this call with
            // the score label's call would show the score above the caption.
            __ctrl2 = this.__BuildControllblRatingHead3Disp();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblRatingHead3();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(__ctrl5);
            // Runs after all five children are attached, so the div passed here is already
            // complete.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66630, 645, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new whitespace literal on each call. A control instance can have only one
        /// parent, so each placement needs its own call rather than a shared instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control136() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67275, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Provides the only content of divFillerHead4. Because it is pure whitespace, the filler
        /// div renders with no visible text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control137() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67409, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a spacer cell with class divCellRatingFiller. Unlike the rating cells it gets no
        /// inline style, and its single child is the control137 literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivFillerHead4() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Keeps a page-level reference, so other page code can reach this filler cell after
            // the tree is built.
            this.divFillerHead4 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCellRatingFiller");
            @__ctrl.ID = "divFillerHead4";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control137();
            // Only one child is added, so the filler's rendered content is exactly the control137
            // whitespace.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67341, 140, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that sits between cells; it carries no markup and can be moved without
        /// changing the HTML structure.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control138() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67481, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening indentation inside divRatingHead4, the first of its five children. It is
        /// indented one level deeper than the literals that sit between cells, which matches the
        /// nesting of the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control139() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67728, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of divRatingHead4. Unlike lblRatingHrDisp, no Text is set here,
        /// so the caption stays empty unless the skin or other page code supplies it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRatingHead4Disp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stored before styling, so the field and the child appended by divRatingHead4 are the
            // same object.
            this.lblRatingHead4Disp = @__ctrl;
            // ApplyStyleSheetSkin(this) applies the page's stylesheet-theme skin first. The
            // assignments that follow run afterwards and so override any CssClass the skin sets
            // for this label.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "ratingCaption";
            @__ctrl.ID = "lblRatingHead4Disp";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67798, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Separates caption from score. Its text is a newline, indentation, a raw &lt;br /&gt;, a
        /// newline and indentation, so the score label renders on the line below the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control140() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Appending the empty string leaves the literal text unchanged; all of its content is
            // in the first string.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    <br />\r\n                                                                    " +
                    "");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67885, 146, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the score label of divRatingHead4, styled with class ratingScore rather than the
        /// caption's ratingCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRatingHead4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Assigned before Text and CssClass are set; any later write through lblRatingHead4
            // changes the label that divRatingHead4 renders.
            this.lblRatingHead4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "ratingScore";
            @__ctrl.ID = "lblRatingHead4";
            // The empty Text is assigned after the skin is applied, so any text the skin provides
            // is replaced. The score shows blank until page code writes a value.
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68031, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing indentation inside divRatingHead4, added last so it renders just before the
        /// div's closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control141() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68120, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divRatingHead4. For example, its children render in this order: whitespace,
        /// lblRatingHead4Disp (class ratingCaption, no text set here), &lt;br /&gt;, lblRatingHead4
        /// (class ratingScore, empty text), and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivRatingHead4() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Field assignment comes first so that code holding divRatingHead4 sees the div
            // together with the children added below.
            this.divRatingHead4 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCell appraisalRatingScore");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #A3771A;");
            @__ctrl.ID = "divRatingHead4";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control139();
            // The same parser instance is reused for all five AddParsedSubObject calls; each call
            // appends after the previous child.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblRatingHead4Disp();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblRatingHead4();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(__ctrl5);
            // Traced after the last child is appended, as with the other rating cells.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67547, 645, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between divRatingHead4 and the next filler cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control142() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68192, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Sole child of divFillerHead5; whitespace only, so the spacer renders empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control143() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68326, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds spacer cell divFillerHead5: class divCellRatingFiller, no inline style, one
        /// whitespace child from control143.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivFillerHead5() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Gives page code a handle on this spacer through the field divFillerHead5.
            this.divFillerHead5 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCellRatingFiller");
            @__ctrl.ID = "divFillerHead5";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control143();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68258, 140, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between filler and rating cells; it adds no element to the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control144() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68398, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening indentation of divRatingHead5, added before its caption label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68645, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for divRatingHead5. It gets class ratingCaption and no Text, so its
        /// visible text must come from the skin or from page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRatingHead5Disp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRatingHead5Disp = @__ctrl;
            // Skin first, then explicit properties: the CssClass below takes precedence over a
            // skin value.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "ratingCaption";
            @__ctrl.ID = "lblRatingHead5Disp";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68715, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Line-break literal for divRatingHead5. The raw &lt;br /&gt; pushes lblRatingHead5 below
        /// lblRatingHead5Disp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control146() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    <br />\r\n                                                                    " +
                    "");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68802, 146, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Score label of divRatingHead5, reachable as lblRatingHead5 once built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRatingHead5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRatingHead5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "ratingScore";
            @__ctrl.ID = "lblRatingHead5";
            // Set to the empty string after the skin is applied, so the cell starts with no score
            // text.
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68948, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing indentation inside divRatingHead5, added as its fifth child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control147() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69037, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same five-child layout as divRatingHead3 and divRatingHead4. Only the field, the ID, the
        /// inline background color and the child builders it calls differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivRatingHead5() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Assigned before children are attached, like the other rating cells.
            this.divRatingHead5 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCell appraisalRatingScore");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #B44434;");
            @__ctrl.ID = "divRatingHead5";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control145();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblRatingHead5Disp();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control146();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblRatingHead5();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control147();
            __parser.AddParsedSubObject(__ctrl5);
            // Called once the caption, line break and score are all in place.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68464, 645, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between divRatingHead5 and divFillerHr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control148() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69109, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Only child of divFillerHr, making that spacer visually empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control149() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69240, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds spacer divFillerHr with class divCellRatingFiller. Its single child comes from
        /// control149.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivFillerHr() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Field divFillerHr refers to this instance from here on.
            this.divFillerHr = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCellRatingFiller");
            @__ctrl.ID = "divFillerHr";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control149();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69175, 137, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between divFillerHr and divRatingHr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control150() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69312, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening indentation of divRatingHr, its first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control151() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69556, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label of divRatingHr. Unlike the numbered caption labels, it receives the fixed
        /// text "HR" in its builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRatingHrDisp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRatingHrDisp = @__ctrl;
            // The skin is applied before CssClass and Text, so both explicit values below win over
            // anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "ratingCaption";
            @__ctrl.ID = "lblRatingHrDisp";
            // Set after the skin, so the caption always starts as "HR" unless page code changes it
            // later.
            @__ctrl.Text = "HR";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69626, 94, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Line-break literal of divRatingHr, placing lblRatingHr under the "HR" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control152() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    <br />\r\n                                                                    " +
                    "");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69720, 146, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Score label of divRatingHr, styled ratingScore and starting empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRatingHr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRatingHr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "ratingScore";
            @__ctrl.ID = "lblRatingHr";
            // The explicit empty Text replaces any skin text, leaving the score blank until page
            // code fills lblRatingHr.
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69866, 86, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing indentation inside divRatingHr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control153() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69952, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds rating cell divRatingHr with the standard five children. The caption comes from
        /// lblRatingHrDisp and the score from lblRatingHr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivRatingHr() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divRatingHr = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCell appraisalRatingScore");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #3D5CAC;");
            // Server ID "divRatingHr", matching the field assigned above.
            @__ctrl.ID = "divRatingHr";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control151();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblRatingHrDisp();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblRatingHr();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control153();
            __parser.AddParsedSubObject(__ctrl5);
            // Traced after all children are attached, so the traced div is complete.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69378, 646, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between divRatingHr and div1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control154() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70024, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Sole child of div1; whitespace only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control155() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70148, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds another filler cell with class divCellRatingFiller, stored in field div1 and
        /// given ID "div1". Its only content is control155.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Like the other fillers, the field is set before the child is added.
            this.div1 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCellRatingFiller");
            @__ctrl.ID = "div1";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control155();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70090, 130, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Besides whitespace, this literal carries a raw &lt;/div&gt;. That tag closes a div in
        /// the rendered HTML with no matching server control, and the control tree does not track
        /// this nesting. Moving or removing this literal unbalances the HTML even though the page
        /// still builds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control156() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                                            </div>\r\n                                                             ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70220, 133, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a rating-style cell as literal text, with class "divCell appraisalRatingScore" and
        /// its own inline background color. This cell has no field or ID and cannot be reached from
        /// code. Its content (ratingCaption) and its closing tag (control158) are separate controls
        /// that must follow it in this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control157() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The whole opening tag, including the style attribute, is fixed text. Changing the
            // color means editing this string rather than setting an attribute.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                <div class=\"divCell appraisalRatingScore\" style=\"background-color: #A34A4A;\">\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70400, 213, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label held in field ratingCaption. Its ID and CssClass are both
        /// "ratingCaption", and it gets the fixed text "Wtg. Rating".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlratingCaption() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.ratingCaption = @__ctrl;
            // Applied before CssClass and Text, so the caption's class and text are the ones set
            // below whatever the skin holds.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "ratingCaption";
            @__ctrl.ID = "ratingCaption";
            // This text is set in the builder, so the label shows "Wtg. Rating" even if page code
            // never touches it.
            @__ctrl.Text = "Wtg. Rating";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70613, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds a &lt;br /&gt; after the ratingCaption label and a raw &lt;/div&gt; that closes
        /// the cell opened by control157, followed by indentation for the next cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control158() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The </div> here pairs with the opening tag in control157. Keeping both literals and
            // the label between them in sequence keeps that cell well formed.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    <br />\r\n                                                                </div>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70714, 214, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Sole content of divFillerSelf1, so the spacer renders empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control159() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70996, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds spacer divFillerSelf1 with class divCellRatingFiller and the whitespace child
        /// from control159.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivFillerSelf1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Field assignment gives page code access to this spacer.
            this.divFillerSelf1 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCellRatingFiller");
            @__ctrl.ID = "divFillerSelf1";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control159();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70928, 140, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between divFillerSelf1 and divRatingSelf1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control160() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71068, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening indentation of divRatingSelf1, the first of its three children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control161() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71315, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Score label of divRatingSelf1, with class ratingScore and empty text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRatingSelf1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRatingSelf1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "ratingScore";
            @__ctrl.ID = "lblRatingSelf1";
            // Empty Text assigned after the skin, so no score is shown until page code sets
            // lblRatingSelf1.
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71385, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing indentation of divRatingSelf1, its third and last child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control162() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71474, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a rating cell with only three children: indentation, lblRatingSelf1 and
        /// indentation. It has no caption label and no &lt;br /&gt; literal, so the score label is
        /// its only element content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivRatingSelf1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Stored before children are added, as with the other rating cells.
            this.divRatingSelf1 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCell appraisalRatingScore");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #496F5E;");
            @__ctrl.ID = "divRatingSelf1";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control161();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The first of three appends; lblRatingSelf1 follows directly, with no caption before
            // it.
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblRatingSelf1();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control162();
            __parser.AddParsedSubObject(__ctrl3);
            // Traced once its three children are attached.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71134, 412, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between divRatingSelf1 and divFillerHead11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71546, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Sole child of divFillerHead11, keeping that spacer empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control164() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71681, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds spacer divFillerHead11 with class divCellRatingFiller and one whitespace child
        /// from control164.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivFillerHead11() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // The field divFillerHead11 refers to this instance once assigned.
            this.divFillerHead11 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divCellRatingFiller");
            @__ctrl.ID = "divFillerHead11";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control164();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71612, 141, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that follows divFillerHead11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 71753, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal with the deeper indent used for a cell's first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72001, 70, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Score label lblRatingHead11 with the same settings as lblRatingHead4 and lblRatingHead5:
        /// class ratingScore, and empty Text set after the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRatingHead11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Assigned before its properties are set, so page code using lblRatingHead11 works on
            // the rendered instance.
            this.lblRatingHead11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "ratingScore";
            @__ctrl.ID = "lblRatingHead11";
            // Set to the empty string after ApplyStyleSheetSkin, so the score starts blank.
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72071, 90, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Another fresh whitespace literal; each call returns a new control, so it can be appended
        /// to only one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 72161, 66, true });
            return @__ctrl;
        }
    }
}
